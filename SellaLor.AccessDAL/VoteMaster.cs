/*
 * Stores survey headers in VoteMaster (ID, VoteTitle, VoteSum) and counts votes on them. Writes
 * are built as text and run through Helper.DB_ExecuteNonQuery, either directly or through
 * Update(string), which executes any statement passed to it. GetModel reads one row through
 * Helper.ExecuteOdr, and GetAll fills a table. The class has no access modifier, so it is internal
 * to this assembly.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SellaLor.Model;

namespace SellaLor.AccessDAL
{
    /// <summary>
    /// This class is a data access object for the VoteMaster. It contains methods
    /// that interact directly with the database.
    /// </summary>
    class VoteMaster: SellaLor.IDAL.IVoteMaster

	{

        //字符串累加对象
        private StringBuilder strSql = null;

        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region IVoteMaster 成员
        /// <summary>
        /// 添加一个投票主体
        /// </summary>
        public int Add(SellaLor.Model.VoteMaster model)
        {
            strSql = new StringBuilder();
            strSql.Append("insert into VoteMaster(VoteTitle,VoteSum)values");
            // VoteSum is written as a bare number, so a new survey starts from whatever count the
            // model holds.
            strSql.Append("('" + Escape(model.VoteTitle) + "'," + model.VoteSum + ")");
            return Helper.DB_ExecuteNonQuery(strSql.ToString());

        }
        /// <summary>
        /// 删除指定ID的投票主体
        /// </summary>
        public int Delete(int id)
        {
            strSql = new StringBuilder();
            strSql.Append("delete from VoteMaster where ID=" + id);
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }
        /// <summary>
        /// 获得投票主体列表
        /// </summary>
        public DataTable GetAll()
        {
            strSql = new StringBuilder();
            strSql.Append("SELECT * FROM [VoteMaster] ");


            return Helper.Fill(strSql.ToString());
        }
        /// <summary>
        /// 根据指定的ID检索投票主的的信息
        /// </summary>
        public SellaLor.Model.VoteMaster GetModel(int voteMasterID)
        {

            strSql = new StringBuilder();
            SellaLor.Model.VoteMaster model = new SellaLor.Model.VoteMaster();
            strSql.Append("select * from VoteMaster ");
            strSql.Append("where ID=" + voteMasterID);
            OleDbDataReader odr = Helper.ExecuteOdr(strSql.ToString());

            //给投票主体对象赋值
            if (odr.Read())
            {
                // The (int) casts unbox directly, so the columns must arrive as Int32. Any other
                // numeric type or a database null throws InvalidCastException, unlike the Convert
                // calls used in the other classes.
                model.ID = (int)odr[0];
                model.VoteTitle = odr[1].ToString();
                model.VoteSum = (int)odr[2];

            }


            // When no row matched, the model returned below keeps its default values.
            odr.Close();
            return model;
        }
        /// <summary>
        /// 更新记录
        /// </summary>
        public int Update(string strSql)
        {
            return Helper.DB_ExecuteNonQuery(strSql);
        }
        public int Update(SellaLor.Model.VoteMaster model)
        {
            // This local strSql hides the field of the same name. The statement sets both data
            // columns of the row with the model's ID.
            string strSql = "update VoteMaster Set VoteSum=" + model.VoteSum + ", VoteTitle='" + Escape(model.VoteTitle) + "' where ID=" + model.ID;
            return Update(strSql);
        }
        /// <summary>
        /// 投票，投票+1
        /// </summary>
        public int Vote(int id)
        {
            strSql = new StringBuilder();
            // VoteSum grows by one inside the database statement, with no read of the current
            // value in code.
            strSql.Append("update VoteMaster set VoteSum = VoteSum + 1 ");
            strSql.Append("where ID=" + id);
            return Update(strSql.ToString());
        }
        #endregion

    }
}
