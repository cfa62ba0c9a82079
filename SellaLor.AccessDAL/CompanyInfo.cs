/*
 * Reads CompanyInfo rows and rewrites only their InfoContent, running each query through Helper.
 * GetList returns just the ID and InfoTitle columns of the first top rows. GetModel maps the first
 * three columns by position into a model.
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
	/// 数据访问类:CompanyInfo
	/// </summary>
	public class CompanyInfo:ICompanyInfo
	{
        StringBuilder strSql;
		public CompanyInfo()
		{}
		#region  BasicMethod


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetAll()
		{
            strSql = new StringBuilder();
            strSql.Append("select * from CompanyInfo ");
            return Helper.Fill(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataTable GetList(Int32 top)
		{
            strSql = new StringBuilder();
            strSql.Append("SELECT ");
            // The count is written into the SQL text; for example, top 5 gives "SELECT TOP 5
            // ID,InfoTitle FROM CompanyInfo".
            strSql.Append("TOP "+top);
            strSql.Append(" ID,InfoTitle FROM CompanyInfo");
            return Helper.Fill(strSql.ToString());
		}

		/// <summary>
		/// 根据给定的ID得到一个对象实体
		/// </summary>
		public SellaLor.Model.CompanyInfo GetModel(int id)
		{
            SellaLor.Model.CompanyInfo model = new SellaLor.Model.CompanyInfo();
            strSql = new StringBuilder();
            strSql.Append("select * from CompanyInfo");
            strSql.Append(" where ID=" + id);
            OleDbDataReader dr = Helper.ExecuteOdr(strSql.ToString());
            if (dr.Read())
            {
                // This is a direct cast, so column 0 must come back as Int32; any other numeric
                // type throws InvalidCastException.
                model.ID=(int)dr[0];
                model.InfoTitle = dr[1].ToString();
                model.InfoContent = dr[2].ToString();
            }
            dr.Close();
            return model;
        
		}

		/// <summary>
		/// 更新数据
		/// </summary>
		public int Update(SellaLor.Model.CompanyInfo model)
		{
            strSql = new StringBuilder();
            // Only InfoContent changes, and InfoTitle keeps its stored value.
            strSql.Append("update CompanyInfo set InfoContent=? where ID=" + model.ID);
            return Helper.DB_ExecuteNonQuery(strSql.ToString(), Helper.Param(model.InfoContent));
		}

		#endregion  BasicMethod
	}
}
