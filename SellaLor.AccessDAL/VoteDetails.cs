/*
 * Manages vote options in VoteDetails. Each option is linked to a VoteMaster row through the
 * numeric VoteTitle column, and its count is held in VoteNum. Add and GetList use that numeric
 * link, and GetIDByVoteTitle turns a VoteMaster title into the ID the link needs. All updates go
 * through Update(string), which runs the given SQL text as is.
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
	/// 数据访问类:调查详细表，即投票表
	/// </summary>
	internal class VoteDetails:IVoteDetails
	{
        StringBuilder strSql = null;
        public int Add(SellaLor.Model.VoteDetails model)
        {
            strSql = new StringBuilder();
            strSql.Append("insert into VoteDetails(VoteItem,VoteTitle)values");
            // VoteTitle is unquoted because it holds the VoteMaster ID, the same value GetList
            // filters on.
            strSql.Append("('" + Escape(model.VoteItem) + "'," + model.VoteTitle + ")");

            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }


        public int GetIDByVoteTitle(string voteTitle)
        {
            strSql = new StringBuilder();
            strSql.Append("select ID from VoteMaster ");
            strSql.Append(" where VoteTitle='" + Escape(voteTitle) + "'");
            // Queries VoteMaster, not VoteDetails. A null scalar becomes 0 through
            // Convert.ToInt32.
            return Convert.ToInt32(Helper.DB_ExecuteScalar(strSql.ToString()));
        }

        public DataTable GetList(int voteMasterID)
        {
            strSql = new StringBuilder();
            strSql.Append("select * from VoteDetails ");
            strSql.Append("where VoteTitle=" + voteMasterID);
            return Helper.Fill(strSql.ToString());
        }

        public int Update(string strSql)
        {

            return Helper.DB_ExecuteNonQuery(strSql);
        }

        public int Update(SellaLor.Model.VoteDetails model)
        {

            // Overwrites item text, count and link for the row with the model's ID.
            string sql = "update VoteDetails set VoteItem ='" + Escape(model.VoteItem) + "', VoteNum =" + model.VoteNum + ", VoteTitle =" + model.VoteTitle + " where ID=" + model.ID;

            return this.Update(sql);
        }
        /// <summary>
        /// 点击一个投票后，更新该投票的数量
        /// </summary>
        public int Vote(int id)
        {
            strSql = new StringBuilder();
            // The increment happens inside the statement, so the code never reads the old count.
            strSql.Append("update VoteDetails set VoteNum = VoteNum + 1 ");
            strSql.Append(" where ID =" + id);
            return Update(strSql.ToString());
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
	}
}
