/*
 * Manages category rows in the NewsClass table of an Access database through OLE DB. Each SQL
 * statement is built in the strSql builder and sent through Helper, with ClassName escaped by
 * Escape before being quoted. Reads go through the private GetList(string) or straight to
 * ExecuteOdr, and changes go through DB_ExecuteNonQuery.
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
	/// 产品、新闻等类别管理数据访问类。
	/// </summary>
	public class NewsClass:INewsClass
	{
		StringBuilder strSql = null;
        #region INewsClass 成员
        /// <summary>
        /// 查询
        /// </summary>
        public SellaLor.Model.NewsClass GetModel(int id)
        {
            strSql = new StringBuilder();
            strSql.Append("select *  from NewsClass ");
            strSql.Append("where ID=" + id);
            Model.NewsClass model=new Model.NewsClass();
            // Columns are read by position as ID and ClassName; the (int) cast needs column 0 to
            // hold an Int32, or it throws InvalidCastException.
            OleDbDataReader odr = Helper.ExecuteOdr(strSql.ToString());
            // An unknown ID returns a model with default values, not null.
            if (odr.Read())
            {
                model.ID = (int)odr[0];
                model.ClassName = odr[1].ToString();
            }
            odr.Close();

            return model;
        }

        /// <summary>
        /// 根据字符串查询获取记录集
        /// </summary>
        private DataTable GetList(string strSql)
        {
            // The strSql parameter hides the field of the same name, so the text passed in is what
            // runs.
            return Helper.Fill(strSql);
        }

        /// <summary>
        /// 增加
        /// </summary>
        public int Add(SellaLor.Model.NewsClass model)
        {
            strSql = new StringBuilder();
            strSql.Append("insert into  NewsClass (ClassName)values");
            strSql.Append("('" + Escape(model.ClassName) + "')");

            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int Update(SellaLor.Model.NewsClass model)
        {
            strSql = new StringBuilder();
            strSql.Append("update NewsClass ");
            // ClassName is the only column changed; the row is chosen by model.ID.
            strSql.Append("set ClassName='" + Escape(model.ClassName) + "'");
            strSql.Append("where ID=" + model.ID);

            return  Helper.DB_ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int Delete(int id)
        {
            strSql = new StringBuilder();
            strSql.Append("delete from NewsClass ");
            strSql.Append("where ID=" + id);
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int Delete(SellaLor.Model.NewsClass model)
        {
            // Only model.ID is used; the other fields are ignored.
            return Delete(model.ID);
        }

        /// <summary>
        /// 查询所有的产品、新闻等类别
        /// </summary>
        public DataTable GetAll()
        {
            strSql = new StringBuilder("SELECT  * FROM [NewsClass]");
            return GetList(strSql.ToString());
        }

        /// <summary>
        /// 根据ID查询类别
        /// </summary>
        public DataTable GetList(int id)
        {
            strSql = new StringBuilder("SELECT  * FROM [NewsClass]");
            strSql.Append(" where ID="  + id );
            return GetList(strSql.ToString());
        }

        /// <summary>
        /// 查询表里前top项
        /// </summary>
         public DataTable GetListByTop(int top)
        {
            strSql = new StringBuilder();
            // top 3 gives select top 3 * from NewsClass; with no ORDER BY, the database chooses
            // which rows.
            strSql.Append("select top " + top + " * ");
            strSql.Append("from NewsClass");
            return GetList(strSql.ToString());
        }
         #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string Escape(string value)
        {
            // Doubling quotes keeps the value inside its literal: a'b becomes a''b; null stays
            // null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
