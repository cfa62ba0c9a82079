/*
 * Reads and writes rows of the Admin table through the static Helper, which opens a fresh OleDb
 * connection for each statement. Names and passwords are sent as positional parameters, while
 * integer IDs are written into the SQL text. IsExist checks a name and password pair and, on a
 * match, writes the found ID back into the caller's model.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Web;
using SellaLor.IDAL;
namespace SellaLor.AccessDAL
{
	/// <summary>
	/// 数据访问类:Admin
	/// </summary>
	public class Admin:IAdmin
	{
        /// <summary>
        /// Each method replaces this builder before using it, so it holds only the last statement
        /// built and carries nothing between calls.
        /// </summary>
        StringBuilder strSql;
		public Admin()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool IsExist(ref SellaLor.Model.Admin model)
		{
            bool IsExist = false;
            strSql = new StringBuilder();
            //管理员是否存在？
            strSql.Append("select ID from Admin where AdminName=? and AdminPwd=?");
            // Helper returns null both when no row matches and when the value is DBNull, so null
            // here means no Admin row has this exact name and password. If several rows match, the
            // first row's ID is taken.
            object cmdResult = Helper.DB_ExecuteScalar(strSql.ToString(), Helper.Param(model.AdminName), Helper.Param(model.AdminPwd));
            if (cmdResult != null)
            {
                // The ID goes back through the ref model, so the caller learns which account
                // matched.
                model.ID = Convert.ToInt32(cmdResult);
                IsExist = true;
            }
            else
            {
                IsExist = false;
            }
            return IsExist;

		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(SellaLor.Model.Admin model)
		{
            strSql = new StringBuilder();
            strSql.Append("insert into  Admin(AdminName,AdminPwd)values");
            strSql.Append("(?,?)");
            // Returns the row count from ExecuteNonQuery, which is 1 when the insert succeeds.
            return Helper.DB_ExecuteNonQuery(strSql.ToString(), Helper.Param(model.AdminName), Helper.Param(model.AdminPwd));
             
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int  Delete(int id)
		{
            strSql = new StringBuilder();
            strSql.Append("delete from Admin");
            strSql.Append(" where ID =" + id);
            // Returns 0 when no row has this ID.
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(SellaLor.Model.Admin model)
		{
            strSql = new StringBuilder();
            strSql.Append("update Admin set ");
            strSql.Append("AdminName=?,"+
                "AdminPwd=?");
            strSql.Append(" where ID="+model.ID);
            // The two parameters bind by position to the two ? marks, name first. An ID that
            // matches no row updates nothing and returns 0.
            return Helper.DB_ExecuteNonQuery(strSql.ToString(), Helper.Param(model.AdminName), Helper.Param(model.AdminPwd)); 
		}

        public SellaLor.Model.Admin GetModel(int id)
        {
            strSql = new StringBuilder();
            strSql.Append("select * from Admin ");
            strSql.Append(" where ID =" + id);
            OleDbDataReader dr = Helper.ExecuteOdr(strSql.ToString());
            SellaLor.Model.Admin model = new SellaLor.Model.Admin();
            // For a unique ID at most one row comes back, and if none does, the model is returned
            // as newly constructed. The ordinals assume the table's columns run ID, AdminName,
            // AdminPwd.
            while(dr.Read())
            {
                model.ID=Convert.ToInt32(dr[0]);
                model.AdminName=dr[1].ToString();
                model.AdminPwd=dr[2].ToString();
            }
            dr.Close();
            return model;
        }


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetAll()
		{
            strSql = new StringBuilder();
            strSql.Append("select * from Admin");
            return Helper.Fill(strSql.ToString());
		}

		#endregion  BasicMethod
		#region  ExtensionMethod

		#endregion  ExtensionMethod
	}
}
