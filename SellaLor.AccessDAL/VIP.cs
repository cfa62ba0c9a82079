/*
 * Reads and writes member rows in the VIP table and answers the existence checks used for sign-in,
 * name and email lookups and password changes. Queries are built as text, mostly in the shared
 * strSql field, though ChangePwd and GetUserIDByUserName use local strings. They run through
 * Helper: DB_ExecuteNonQuery for writes, Fill for tables, DB_ExecuteScalar for single values and
 * ExecuteOdr for single rows. The IsExist overloads decide existence from whether a scalar query
 * returns a non-null value, and IsExist(ref model) also writes the found ID back into the caller's
 * model. Passwords are stored and compared exactly as passed in.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SellaLor.Model;

namespace SellaLor.AccessDAL
{
    /// <summary>
    /// This class is a data access object for the VIP. It contains methods
    /// that interact directly with the database.
    /// </summary>
    public class VIP:SellaLor.IDAL.IVIP
    {
        //字符串累加对象
        private StringBuilder strSql = null;

        public VIP() { }

        /// <summary>
        /// Doubles single quotes so a value stays inside its quoted literal. Every text field
        /// written or compared below goes through it.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region IVIP 成员

        /// <summary>
        /// 检索某个会员的基本信息
        /// </summary>
        public SellaLor.Model.VIP GetModel(int id)
        {
            strSql = new StringBuilder();
            strSql.Append("select * from VIP where ID=");
            strSql.Append(id);
            SellaLor.Model.VIP model = new SellaLor.Model.VIP();
            OleDbDataReader odr = Helper.ExecuteOdr(strSql.ToString());

            // Maps fourteen columns by position, from 0 (ID) through 13 (Mobile), so the table's
            // column order must match. An unknown id yields a model with default values.
            if (odr.Read())
            {
                model.ID = Convert.ToInt32(odr[0]);
                model.UserName = odr[1].ToString();
                model.Password = odr[2].ToString();
                model.PwdProblem = odr[3].ToString();
                model.PwdKey = odr[4].ToString();
                model.Sex = odr[5].ToString();
                model.Email = odr[6].ToString();
                model.CompanyWeb = odr[7].ToString();
                model.CompanyName = odr[8].ToString();
                model.ReceivAddress = odr[9].ToString();
                model.Consignee = odr[10].ToString();
                model.Zip = odr[11].ToString();
                model.Phone = odr[12].ToString();
                model.Mobile = odr[13].ToString();

            }
            odr.Close();
            return model;
        }
        /// <summary>
        /// 新增加一个会员
        /// </summary>
        public int Add(SellaLor.Model.VIP model)
        {

            strSql = new StringBuilder();
            // The thirteen values appended below follow this column order exactly. ID is not
            // supplied.
            strSql.Append("insert into VIP([UserName],[Password],PwdProblem,PwdKey,Sex,Email,CompanyWeb,CompanyName,ReceivAddress,Consignee,Zip,Phone,Mobile)values");
            strSql.Append("('" + Escape(model.UserName) + "','" + Escape(model.Password) + "','" + Escape(model.PwdProblem) + "','" + Escape(model.PwdKey) + "'");
            strSql.Append(",'" + Escape(model.Sex) + "','" + Escape(model.Email) + "','" + Escape(model.CompanyWeb) + "','" + Escape(model.CompanyName) + "'");
            strSql.Append(",'" + Escape(model.ReceivAddress) + "','" + Escape(model.Consignee) + "','" + Escape(model.Zip) + "','" + Escape(model.Phone) + "','" + Escape(model.Mobile) + "')");
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }
        /// <summary>
        /// 按指定的行检索会员信息
        /// </summary>
        private DataTable GetList(string strSql)
        {
            // Runs already-built query text; the parameter hides the strSql field of the same
            // name.
            return Helper.Fill(strSql);
        }
        /// <summary>
        /// 根据指定的起始和截至ID检索Member的信息
        /// </summary>
        public DataTable GetList(int id1, int id2)
        {
            strSql = new StringBuilder();
            // BETWEEN includes both ends, so id1 5 and id2 7 return IDs 5, 6 and 7. If id1 is
            // larger than id2, no rows match.
            strSql.Append("select * from VIP where ID between " + id1 + " and " + id2 + " ");
            return GetList(strSql.ToString());
        }
        /// <summary>
        /// 更新会员的基本信息
        /// </summary>
        public int Update(SellaLor.Model.VIP model)
        {
            strSql = new StringBuilder();
            // Every column is overwritten for the matching ID, password included, so the model
            // must hold the full current record. Null strings become empty text.
            strSql.Append("update VIP set [UserName]='" + Escape(model.UserName) + "',[Password]='" + Escape(model.Password) + "',PwdProblem='" + Escape(model.PwdProblem) + "',PwdKey='" + Escape(model.PwdKey) + "'");
            strSql.Append(",Sex='" + Escape(model.Sex) + "',Email='" + Escape(model.Email) + "',CompanyWeb='" + Escape(model.CompanyWeb) + "',CompanyName='" + Escape(model.CompanyName) + "'");
            strSql.Append(",ReceivAddress='" + Escape(model.ReceivAddress) + "',Consignee='" + Escape(model.Consignee) + "',Zip='" + Escape(model.Zip) + "',Phone='" + Escape(model.Phone) + "',Mobile='" + Escape(model.Mobile) + "'");
            strSql.Append(" where ID=" + model.ID + "");
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }
        /// <summary>
        /// 按指定的ID删除资料
        /// </summary>
        public int Delete(int id)
        {
            strSql = new StringBuilder();
            strSql.Append("delete from VIP where ID=" + id);
            return Helper.DB_ExecuteNonQuery(strSql.ToString());
        }
        /// <summary>
        /// 检索全部会员的信息
        /// </summary>
        public DataTable GetAll()
        {
            strSql = new StringBuilder();
            strSql.Append("select * from VIP");
            return Helper.Fill(strSql.ToString());
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>  
        private bool IsExistBySQL(string strSql)
        {
            // Any non-null scalar counts as a match, whatever its value. With a select * query,
            // the scalar is the first column of the first row.
            bool result = false;
            object cmdResult = Helper.DB_ExecuteScalar(strSql);
            if (cmdResult != null)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Looks up the ID for an exact UserName and Password pair. On a match, the ID is copied
        /// into model.ID so the caller can load the full record. With no match, the model is left
        /// as it was.
        /// </summary>
        public bool IsExist(ref SellaLor.Model.VIP model)
        {
            bool result = false;
            strSql = new StringBuilder();
            strSql.Append("select ID from VIP where UserName='" + Escape(model.UserName) + "' and [Password]='" + Escape(model.Password) + "'");
            object cmdResult = Helper.DB_ExecuteScalar(strSql.ToString());
            if (cmdResult != null)
            {
                model.ID = Convert.ToInt32(cmdResult);

                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }
        public bool IsExist(string userName)
        {
            strSql = new StringBuilder();
            // Matches on the user name alone, ignoring password and email.
            strSql.Append("select * from VIP where UserName='" + Escape(userName) + "'");
            return IsExistBySQL(strSql.ToString());
        }
        public bool IsExist(string userName, string email)
        {
            strSql = new StringBuilder();
            strSql.Append("select ID from VIP where Email='" + Escape(email) + "' and UserName='" + Escape(userName) + "'");
            return IsExistBySQL(strSql.ToString());
        }
        public bool IsExist(string userName, string email, string pwdKey)
        {
            strSql = new StringBuilder();
            // The key, email and user name must all match the same row for a true result.
            strSql.Append("select ID from VIP where PwdKey='" + Escape(pwdKey) + "'and Email='" + Escape(email) + "' and UserName='" + Escape(userName) + "'");
            return IsExistBySQL(strSql.ToString());
        }

        /// <summary>
        /// 直接修改用户的密码
        /// </summary>
        public int ChangePwd(int UserID, string NewPwd)
        {
            // Writes the new password to the row with this ID and returns
            // Helper.DB_ExecuteNonQuery's result.
            string strSql = "update VIP set [Password]='" + Escape(NewPwd) + "' where [ID]=" + UserID;
            return Helper.DB_ExecuteNonQuery(strSql);
        }
        /// <summary>
        /// 修改用户的密码
        /// </summary>
        public void ChangePwd(string UserName, string NewPwd)
        {
            // The name is first turned into an ID and the update runs by that ID. The update's
            // result is discarded.
            int UserID = GetUserIDByUserName(UserName);
            ChangePwd(UserID, NewPwd);
        }

        /// <summary>
        /// 修改会员的密码，返回OK则表示成功，如果为NoOldPwd则表示输入的旧密码不对
        /// </summary>
        public string ChangePwd(string UserName, string NewPwd, string OldPwd)
        {
            string result = "";
            string strSql = "select ID from VIP where UserName='" + Escape(UserName) + "' and [Password]='" + Escape(OldPwd) + "'";
            OleDbDataReader odr = Helper.ExecuteOdr(strSql);
            bool found = odr.Read();
            // The reader is only used to learn whether a row exists, and it is closed before
            // ChangePwd below runs its own commands.
            odr.Close();
            if (found)
            {
                // The old password has matched, so the change goes through ChangePwd(UserName,
                // NewPwd), which looks the ID up again by name.
                ChangePwd(UserName, NewPwd);
                result = "OK";
            }
            else
            {
                result = "NoOldPwd";
            }
            return result;
        }
        public int GetUserIDByUserName(string UserName)
        {
            string strsql = "select ID from VIP where UserName='" + Escape(UserName) + "'";
            // Convert.ToInt32 turns a null scalar into 0 instead of throwing.
            return Convert.ToInt32(Helper.DB_ExecuteScalar(strsql));
        }

        #endregion
    }
}
