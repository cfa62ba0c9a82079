/*
 * Stores job postings in the Employ table: add, update, delete by ID or by model, list all, and
 * load one into a model. Insert and update send the seven job fields as positional parameters in
 * the same order. The row ID is written into the SQL text.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using SellaLor.IDAL;
using SellaLor.Model;
using System.Data.OleDb;
namespace SellaLor.AccessDAL
{
    /// <summary>
    /// 数据访问类:招聘
    /// </summary>
    public class Employ : IEmploy
    {
        #region Instance

        /// <summary>
        /// Replaced at the start of every method, so it holds only the latest statement.
        /// </summary>
        StringBuilder strSql = null;

        #endregion

        #region Constructs

        public Employ()
        {
        }

        #endregion

        #region Methods

        public int Add(SellaLor.Model.Employ model)
        {
            strSql = new StringBuilder();
            strSql.Append("insert into Employ (JobName,JobAddress,Wages,NeedNum,DetailOrder,PublishedDate,Enddate) values");
            strSql.Append("(?,?,?,?,?,?,?)");
            // Every value goes through Helper.Param, including the two DateTime fields. Each is
            // therefore sent as its current-culture text form.
            return Helper.DB_ExecuteNonQuery(strSql.ToString(), Helper.Param(model.JobName), Helper.Param(model.JobAddress),
                Helper.Param(model.Wages), Helper.Param(model.NeedNum), Helper.Param(model.DetailOrder),
                Helper.Param(model.PublishedDate), Helper.Param(model.Enddate));
        }

        public int Update(SellaLor.Model.Employ model)
        {
            strSql = new StringBuilder();
            strSql.Append("UPDATE [Employ] ");
            strSql.Append("SET [JobName] = ?, [JobAddress] = ?, [Wages] = ?, [NeedNum] = ?, [DetailOrder] = ?, [PublishedDate] = ?, [Enddate] = ? ");
            // An ID that matches no row updates nothing, and the call returns 0.
            strSql.Append("WHERE [ID] = " + model.ID + " ");
            return Helper.DB_ExecuteNonQuery(strSql.ToString(), Helper.Param(model.JobName), Helper.Param(model.JobAddress),
                Helper.Param(model.Wages), Helper.Param(model.NeedNum), Helper.Param(model.DetailOrder),
                Helper.Param(model.PublishedDate), Helper.Param(model.Enddate));
        }

        public int Delete(int id)
        {
            strSql = new StringBuilder();
            strSql.Append("DELETE FROM [Employ] ");
            strSql.Append("WHERE [ID] = " + id + " ");
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// Only model.ID is used, so this deletes the same row as Delete(model.ID).
        /// </summary>
        public int Delete(SellaLor.Model.Employ model)
        {
            strSql = new StringBuilder();
            strSql.Append("DELETE FROM [Employ] ");
            strSql.Append("WHERE [ID] = " + model.ID + " ");
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }

        public DataTable GetAll()
        {
            strSql = new StringBuilder();
            strSql.Append("select * from Employ");
            return Helper.Fill(strSql.ToString());
        }

        public SellaLor.Model.Employ GetModel(int id)
        {
            strSql = new StringBuilder();
            strSql.Append("select * from Employ ");
            strSql.Append(" where ID=" + id);
            OleDbDataReader dr = Helper.ExecuteOdr(strSql.ToString());
            SellaLor.Model.Employ model = new SellaLor.Model.Employ();
            // At most one row is read; if there is none, the model is returned as newly
            // constructed.
            if (dr.Read())
            {
                model.ID = Convert.ToInt32(dr[0]);
                model.JobName = dr[1].ToString();
                model.JobAddress = dr[2].ToString();
                model.Wages = dr[3].ToString();
                model.NeedNum = dr[4].ToString();
                model.DetailOrder = dr[5].ToString();
                // Convert.ToDateTime throws InvalidCastException on DBNull, so both date columns
                // must hold values for any row loaded here.
                model.PublishedDate = Convert.ToDateTime(dr[6]);
                model.Enddate = Convert.ToDateTime(dr[7]);
            }
            dr.Close();
            return model;
        }

        #endregion
    }
}
