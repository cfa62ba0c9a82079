/*
 * Keeps product category rows (ID, ClassName, Description) in the ProductsClass table. Each method
 * rebuilds the shared strSql builder, fills in escaped text or raw integers, and hands the text to
 * Helper.DB_ExecuteNonQuery, Helper.Fill or Helper.ExecuteOdr. Delete(model) routes to
 * Delete(int), so both removals run the same statement.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using SellaLor.IDAL;
using SellaLor.Model;

namespace SellaLor.AccessDAL
{
	/// <summary>
	/// 产品类别数据访问类。
	/// </summary>
	public class ProductsClass:SellaLor.IDAL.IProductsClass
	{
		StringBuilder strSql = null;
 
        #region IProductsClass 成员


        /// <summary>
        /// 添加
        /// </summary>
        public int Add(SellaLor.Model.ProductsClass model)
        {
            strSql = new StringBuilder();
            strSql.Append("insert into  ProductsClass (ClassName,Description)values");
            // Both values are escaped and quoted. ID is not supplied.
            strSql.Append("('" + Escape(model.ClassName) + "','" + Escape(model.Description) + "')");
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int Update(SellaLor.Model.ProductsClass model)
        {
            strSql = new StringBuilder();
            strSql.Append("update ProductsClass set ");
            strSql.Append("ClassName='" + Escape(model.ClassName) + "'");
            strSql.Append(" ,Description='" + Escape(model.Description) + "'");
            strSql.Append(" where ID=" + model.ID);
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int Delete(int id)
        {
            strSql = new StringBuilder();
            strSql.Append("delete from ProductsClass ");
            strSql.Append(" where ID=" + id);
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int Delete(SellaLor.Model.ProductsClass model)
        {
            // Only the ID decides which row is removed; the other model fields are not checked.
            return Delete(model.ID);
        }

        /// <summary>
        /// 查询
        /// </summary>
        public SellaLor.Model.ProductsClass GetModel(int id)
        {
            strSql = new StringBuilder();
            strSql.Append("select * from ProductsClass ");
            strSql.Append(" where ID=" + id);
            // Columns are read by position: 0 is ID, 1 is ClassName and 2 is Description. With no
            // matching row the model keeps its default values.
            OleDbDataReader odr = Helper.ExecuteOdr(strSql.ToString());
            SellaLor.Model.ProductsClass model = new   SellaLor.Model.ProductsClass();
            if (odr.Read())
            {
                model.Description = odr[2].ToString();
                model.ClassName = odr[1].ToString();
                model.ID = Convert.ToInt32(odr[0]);
            }
            odr.Close();

            return model;
        }

        /// <summary>
        /// 查询表里前top项
        /// </summary>
        public DataTable GetListByTop(int top)
        {
            strSql = new StringBuilder();
            // top is inserted as a bare number, so 5 gives select top 5 * from ProductsClass. With
            // no ORDER BY, the database decides which rows come first.
            strSql.Append("select top " + top + " * from ProductsClass");
            return Helper.Fill(strSql.ToString());
        }
        public DataTable GetAll()
        {
            strSql = new StringBuilder();
            strSql.Append("select * from ProductsClass");
            return Helper.Fill(strSql.ToString());
        }


        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string Escape(string value)
        {
            // Each ' becomes '' so the value stays inside its quoted literal; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
