/*
 * Keeps visitor feedback in the Feed table. A submission is inserted with ten positional
 * parameters, and a reply is later written into the same row by ID. Lists and counts cover either
 * all rows or only those whose Contactor equals a given string. Results come back in table order
 * or with the highest ID first. Each call goes through Helper with a connection of its own.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using SellaLor.IDAL;
namespace SellaLor.AccessDAL
{
	/// <summary>
	/// 数据访问类:Feedback
	/// </summary>
	public class Feed:IFeed
	{
        StringBuilder strSql;
		public Feed()
		{}
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(SellaLor.Model.Feed model)
		{
            strSql = new StringBuilder();
            strSql.Append("insert into Feed(FeedTitle,FeedContent,CompanyName,CompanyAddress,Zip,Contactor,Phone,Mobile,Email,AddTime)values");
            strSql.Append("(?,?,?,?,?,?,?,?,?,?)");
            // OleDb binds ? marks by position, so the parameter order must follow the column list
            // above. AddTime also goes through Param and is sent as text.
            return Helper.DB_ExecuteNonQuery(strSql.ToString(), Helper.Param(model.FeedTitle), Helper.Param(model.FeedContent),
                Helper.Param(model.CompanyName), Helper.Param(model.CompanyAddress), Helper.Param(model.Zip),
                Helper.Param(model.Contactor), Helper.Param(model.Phone), Helper.Param(model.Mobile),
                Helper.Param(model.Email), Helper.Param(model.AddTime));
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int  Delete(int id)
		{
            strSql = new StringBuilder();
            strSql.Append("delete from Feed ");
            strSql.Append(" where ID=" + id);
            // Returns 0 when no row has this ID.
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
		}
		/// <summary>
		/// 查询记录数
		/// </summary>
		public int GetRecordCount(string contactor)
		{
            strSql = new StringBuilder();
            strSql.Append("select count (*) from Feed where Contactor=?");
            // Counts only rows whose Contactor equals the whole string exactly.
            return Convert.ToInt32(Helper.DB_ExecuteScalar(strSql.ToString(), Helper.Param(contactor)));
		}
		/// <summary>
		/// 查询记录数
		/// </summary>
		public int GetRecordCount()
		{
            strSql = new StringBuilder();
            strSql.Append("select count (*) from Feed ");
            return Convert.ToInt32(Helper.DB_ExecuteScalar(strSql.ToString()));
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetAll()
		{
			strSql=new StringBuilder();
            strSql.Append("select * from Feed ");
            return Helper.Fill(strSql.ToString());
		}
        /// <summary>
        /// 得到数据列表
        /// </summary>
        public DataTable GetAllDesc()
        {
            strSql = new StringBuilder();
            // Sorting by ID descending puts the highest ID first.
            strSql.Append("select * from Feed order by ID desc");
            return Helper.Fill(strSql.ToString());

        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetListDesc(string contactor)
		{
           
            strSql = new StringBuilder();
            strSql.Append("select * from Feed  where Contactor=? order by ID desc");
            // Uses the same filter as GetList, sorted with the highest ID first.
            return Helper.Fill(strSql.ToString(), Helper.Param(contactor));
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string contactor)
        {

            strSql = new StringBuilder();
            strSql.Append("select * from Feed  where Contactor=?");
            return Helper.Fill(strSql.ToString(), Helper.Param(contactor));
        }
		
		/// <summary>
		/// 回复
		/// </summary>
		public int ReplyFeed(int id, string replyContent)
		{
            strSql = new StringBuilder();
            strSql.Append("update  Feed ");
            strSql.Append("set Reply= ? ");
            // Only Reply changes and the rest of the feedback row is kept. The call returns 0 when
            // the ID is not found.
            strSql.Append("where ID=" + id);

            return Helper.DB_ExecuteNonQuery(strSql.ToString(), Helper.Param(replyContent));
		}
      
		#endregion  BasicMethod
	}
}
