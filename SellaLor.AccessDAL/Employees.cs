/*
 * Stores and reads employee records in the Employees table of an Access database through OLE DB.
 * Each method writes its SQL into the strSql builder and passes it to Helper, using ExecuteOdr for
 * a single model, Fill for tables, and DB_ExecuteNonQuery for insert, update and delete. Every
 * model field except ID is passed through Escape before being placed inside a quoted literal.
 */
using System;
using System.Data;
using System.Text;
using SellaLor.IDAL;
using SellaLor.Model;
using System.Data.OleDb;


namespace SellaLor.AccessDAL
{
    /// <summary>
    /// 数据访问类：员工信息
    /// </summary>
    public class Employees : IEmployees
    {
        StringBuilder strSql = null;
        #region IEmployees 成员

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SellaLor.Model.Employees GetModel(int id)
        {

            strSql = new StringBuilder();
            strSql.Append("select * from [Employees] ");
            strSql.Append(" where ID=" + id);
            // Values are read by position 0 to 17, so the assignments below depend on the table's
            // column order. High and ISadmitted are not copied into the model here.
            OleDbDataReader odr = Helper.ExecuteOdr(strSql.ToString());
            SellaLor.Model.Employees model = new SellaLor.Model.Employees();

            // If no row matches, every field stays at its default; the method never returns null.
            if (odr.Read())
            {
                model.ID = Convert.ToInt32(odr[0]);
                model.Job = odr[1].ToString();
                model.Name = odr[2].ToString();
                model.Sex = odr[3].ToString();
                model.Marrary = odr[4].ToString();
                model.Borth = odr[5].ToString();
                model.College = odr[6].ToString();
                model.Degree = odr[7].ToString();
                model.profession = odr[8].ToString();
                model.GraduateDate = odr[9].ToString();
                model.Domicile = odr[10].ToString();
                model.EducationExp = odr[11].ToString();
                model.WorkExp = odr[12].ToString();
                model.Phone = odr[13].ToString();
                model.Mobile = odr[14].ToString();
                model.Email = odr[15].ToString();
                model.Addr = odr[16].ToString();
                model.Zip = odr[17].ToString();
            }
            odr.Close();

            return model;



        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(SellaLor.Model.Employees model)
        {

            strSql = new StringBuilder();
            // Nineteen columns are listed, followed by nineteen quoted values in the same order; a
            // new column must be added to both lists at the same position.
            strSql.Append("insert into Employees(Job,Name,Sex,Marrary,Borth,High,College,Degree,profession,GraduateDate,Domicile,EducationExp,WorkExp,Phone,Mobile,Email,Addr,Zip,ISadmitted)values('"
            + Escape(model.Job) + "','" + Escape(model.Name) + "','" + Escape(model.Sex) + "','" + Escape(model.Marrary) + "','" + Escape(model.Borth) + "','" + Escape(model.High) + "','" + Escape(model.College) + "','"
            + Escape(model.Degree) + "','" + Escape(model.profession) + "','" + Escape(model.GraduateDate) + "','" + Escape(model.Domicile) + "','" + Escape(model.EducationExp) + "','" + Escape(model.WorkExp) + "','"
            + Escape(model.Phone) + "','" + Escape(model.Mobile) + "','" + Escape(model.Email) + "','" + Escape(model.Addr) + "','" + Escape(model.Zip) + "','" + Escape(model.ISadmitted) + "')");

            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(SellaLor.Model.Employees model)
        {

            strSql = new StringBuilder();
            // Sets every column written by Add except ISadmitted, which keeps its stored value.
            strSql.Append("UPDATE [Employees] ");
            strSql.Append("  SET [Job] = '" + Escape(model.Job) + "', [Name] = '" + Escape(model.Name) + "', [Sex] = '" + Escape(model.Sex) + "',[Degree] ='"
            + Escape(model.Degree) + "', [Marrary] = '" + Escape(model.Marrary) + "',Borth='" + Escape(model.Borth) + "',High='" + Escape(model.High) + "',College='" + Escape(model.College) + "',profession='" + Escape(model.profession) + "',GraduateDate='"
            + Escape(model.GraduateDate) + "',Domicile='" + Escape(model.Domicile) + "',EducationExp='" + Escape(model.EducationExp) + "',WorkExp='"
            + Escape(model.WorkExp) + "',Phone='" + Escape(model.Phone) + "',Mobile='" + Escape(model.Mobile) + "',Email='" + Escape(model.Email) + "',Addr='"
            + Escape(model.Addr) + "',Zip='" + Escape(model.Zip) + "'");
            // model.ID selects the row; an ID that matches no row changes nothing.
            strSql.Append(" WHERE [ID] =" + model.ID + " ");

            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(int id)
        {

            strSql = new StringBuilder();
            strSql.Append("Delete from [Employees]");
            strSql.Append(" where ID=" + id);

            return Helper.DB_ExecuteNonQuery(strSql.ToString());

        }

        /// <summary>
        /// 得到数据列表
        /// </summary>
        public DataTable GetAll()
        {

            strSql = new StringBuilder();
            strSql.Append("SELECT * FROM [Employees]");

            return Helper.Fill(strSql.ToString());

        }

        /// <summary>
        /// 得到数据集
        /// </summary>
        public DataTable GetList(int id)
        {

            strSql = new StringBuilder();
            strSql.Append("select * from [Employees]");
            strSql.Append(" where ID=" + id);
            // Returns the same row as GetModel, but as a DataTable, which is empty when the ID
            // does not exist.
            return Helper.Fill(strSql.ToString());
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string Escape(string value)
        {
            // Doubles single quotes, so it's becomes it''s and stays inside its literal; null
            // stays null and adds nothing to the SQL text.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
