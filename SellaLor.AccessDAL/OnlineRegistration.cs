/*
 * Stores and reads online registration rows by building Access SQL text and passing it to Helper.
 * Add, Update and both Delete overloads return Helper.DB_ExecuteNonQuery's result unchanged,
 * GetAll returns Helper.Fill's DataTable, and GetModel copies one row from Helper.ExecuteOdr's
 * reader into a model. Each method puts a fresh StringBuilder into the shared strSql field before
 * appending, so the field only ever holds the latest statement. Text values pass through Escape
 * and then sit between single quotes, while ID, date and boolean values are concatenated in their
 * default string form.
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
    /// 数据访问类:OnlineRegistration
    /// </summary>
    public class OnlineRegistration:IOnlineRegistration
    {
        /// <summary>
        /// Shared by every method, but each one assigns a new builder first, so no text carries
        /// over from an earlier call.
        /// </summary>
        StringBuilder strSql=null;

        #region OnlineRegistration 成员

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(SellaLor.Model.OnlineRegistration model)
        {
            strSql = new StringBuilder();

            strSql.Append("insert into OnlineRegistration (Name,Address,Sex,Phone,EMail,DetailOrder,PublishedDate,IsAdmitted) values");
            // Values follow the order of the column list above. PublishedDate is quoted in its
            // default DateTime text, and IsAdmitted goes in unquoted as True or False. A value
            // such as it's is written as 'it''s'.
            strSql.Append("('" + Escape(model.Name) + "','" + Escape(model.Address) + "','" + Escape(model.Sex) + "','" + Escape(model.Phone) + "','" + Escape(model.EMail) + "','" + Escape(model.DetailOrder) + "','" + model.PublishedDate + "'," + model.IsAdmitted + ")");

            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 更新一行记录
        /// </summary>
        public int Update(SellaLor.Model.OnlineRegistration model)
        {

            strSql = new StringBuilder();
            strSql.Append("UPDATE [OnlineRegistration] ");
            // Every column of the row with this ID is overwritten, so the model must carry the
            // full current record. A null string field is written as '' because Escape keeps null
            // and string concatenation renders it empty. Unlike in Add, IsAdmitted is placed
            // inside quotes here.
            strSql.Append("SET [Name] = '" + Escape(model.Name) + "', [Address] = '" + Escape(model.Address) + "', [Sex] = '" + Escape(model.Sex) + "', [Phone] = '" + Escape(model.Phone) + "', [EMail] = '" + Escape(model.EMail) + "', [DetailOrder] = '" + Escape(model.DetailOrder) + "', [PublishedDate] = '" + model.PublishedDate + "', [IsAdmitted] = '" + model.IsAdmitted + "' WHERE [ID] = " + model.ID + "");

            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 删除一行记录
        /// </summary>
        public int Delete(int id)
        {

            strSql = new StringBuilder();
            strSql.Append("DELETE FROM [OnlineRegistration] ");
            strSql.Append("WHERE [ID] = " + id);
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 删除一行记录
        /// </summary>
        public int Delete(SellaLor.Model.OnlineRegistration model)
        {
            strSql = new StringBuilder();
            strSql.Append("DELETE FROM [OnlineRegistration] ");
            // Only model.ID decides which row goes; the other fields are ignored.
            strSql.Append("WHERE [ID] = " + model.ID + "");
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 取回所有数据
        /// </summary>
        public DataTable GetAll()
        {
            strSql = new StringBuilder();
            strSql.Append("select * from OnlineRegistration");
            return Helper.Fill(strSql.ToString());
        }
        /// <summary>
        /// Maps columns by position, from 0 (ID) through 8 (IsAdmitted), so it depends on the
        /// table's column order. When no row matches, the model comes back with its default values.
        /// </summary>
        public Model.OnlineRegistration GetModel(int id)
        {
            strSql = new StringBuilder();
            strSql.Append("select * from OnlineRegistration " );
            strSql.Append(" where ID=" + id );
            OleDbDataReader odr = Helper.ExecuteOdr(strSql.ToString());
            SellaLor.Model.OnlineRegistration model = new SellaLor.Model.OnlineRegistration();
            try
            {
                if (odr.Read())
                {
                    model.ID = Convert.ToInt32(odr[0]);
                    model.Name = odr[1].ToString();
                    model.Address = odr[2].ToString();
                    model.Sex = odr[3].ToString();
                    model.Phone = odr[4].ToString();
                    model.EMail = odr[5].ToString();
                    model.DetailOrder = odr[6].ToString();
                    model.PublishedDate =Convert.ToDateTime(odr[7]);
                    model.IsAdmitted = Convert.ToBoolean(odr[8]);
                }
            }
            finally
            {
                // The finally block closes the reader even when one of the conversions above
                // throws.
                odr.Close();
            }
            return model;

        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string Escape(string value)
        {
            // Doubles every single quote so the text stays inside one quoted SQL literal, for
            // example it's becomes it''s. Null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
