/*
 * Tracks which IP addresses have voted and when, using VoteConfig rows of IP and LastTime. IsExist
 * checks for any row for an IP, and IsExistByDateDiff checks for one whose LastTime is more than
 * one day back. Add and ResetLastDate stamp LastTime with the database's Now(). The two GetList
 * overloads return open readers, so the caller must close them.
 */
using System;
using System.Text;
using System.Web;
using System.Data.OleDb;
using SellaLor.IDAL;

using SellaLor.Model;
namespace SellaLor.AccessDAL
{
    /// <summary>
    /// 数据访问类
    /// </summary>
    public class VoteConfig : IVoteConfig
    {
        StringBuilder strSql = null;
        public VoteConfig()
        { }
        #region  BasicMethod
        /// <summary>
        /// 判断是否已经被禁票
        /// </summary>
        public bool IsExist(string ip)
        {
            bool IsVote = false;
            strSql = new StringBuilder();
            strSql.Append("select * from VoteConfig where IP=?");
            OleDbDataReader dr = Helper.ExecuteOdr(strSql.ToString(), Helper.Param(ip));
            // Any row for the IP is enough, and its columns are not read.
            if (dr.Read())
            {
                IsVote = true;
            }
            dr.Close();
            return IsVote;
        }

        /// <summary>
        /// 根据日期差为1判断是否已经被禁票
        /// </summary>
        public bool IsExistByDateDiff(string ip)
        {
            bool IsVote = false;
            strSql = new StringBuilder();
            strSql.Append("select * from VoteConfig where IP=?");
            // datediff counts day boundaries. A LastTime two calendar days before today gives 2
            // and matches; a LastTime of yesterday gives 1 and does not.
            strSql.Append(" and datediff('d',LastTime,Now()) > 1 ");
            OleDbDataReader dr = Helper.ExecuteOdr(strSql.ToString(), Helper.Param(ip));
            if (dr.Read())
            {
                IsVote = true;
            }
            dr.Close();
            return IsVote;
        }

        /// <summary>
        /// 获得数据列表，调用者负责关闭
        /// </summary>
        public OleDbDataReader GetList(string strSql)
        {
            // Helper opens the reader with CloseConnection, so the reader keeps its connection
            // open until it is closed.
            return Helper.ExecuteOdr(strSql);
        }
        /// <summary>
        /// 获得一条投票记录，调用者负责关闭
        /// </summary>
        public OleDbDataReader GetList(int id)
        {
            // The id is sent as text through Param, like every other value.
            return Helper.ExecuteOdr("select * from VoteConfig where ID=?", Helper.Param(id));
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(SellaLor.Model.VoteConfig model)
        {
            strSql = new StringBuilder();
            // LastTime comes from the database clock, not from the model.
            strSql.Append("insert into VoteConfig(IP,LastTime)values(?,Now())");
            return Helper.DB_ExecuteNonQuery(strSql.ToString(), Helper.Param(model.IP));
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(string strSql)
        {
            return Helper.DB_ExecuteNonQuery(strSql);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        private int Update(string strSql, params OleDbParameter[] parms)
        {
            return Helper.DB_ExecuteNonQuery(strSql, parms);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(SellaLor.Model.VoteConfig model)
        {
            string strSql = "update VoteConfig set IP=?, LastTime=? where ID=" + model.ID;
            // LastTime goes through Param, so a DateTime is sent as its current-culture text.
            return Update(strSql, Helper.Param(model.IP), Helper.Param(model.LastTime));
        }
        /// <summary>
        /// 重置投票记录,请求下次投票时间至避投后第2天
        /// </summary>
        public int ResetLastDate(string ip)
        {
            strSql = new StringBuilder();
            // Every row with this IP gets the current time, and the return value is how many rows
            // were updated.
            strSql.Append("update VoteConfig set LastTime=Now() where IP=?");
            return Update(strSql.ToString(), Helper.Param(ip));
        }

        #endregion  BasicMethod

    }
}
