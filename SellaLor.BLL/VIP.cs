/*
 * Business layer for member (VIP) accounts. Lookups, existence checks, registration, updates and
 * password changes all forward to the data-access object from DataAccess. Every path that stores
 * or compares a password first runs it through Text.EncryptPwd, and Login reuses IsExist for its
 * check.
 */
using System.Data;
using SellaLor.Model;
using SellaLor.DALFactory;
using System.Web.UI;
using SellaLor.Utility;
using System.Web.UI.WebControls;
using SellaLor.IDAL;
using System.Web;
using System.Web.Security;

namespace SellaLor.BLL
{
	/// <summary>
	/// VIP 的摘要说明。
	/// </summary>
	public class VIP
	{
        private IVIP dal=DataAccess.CreateVIP();
		#region  BasicMethod

		/// <summary>
		/// 根据VIP的编号得到VIP的实体
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public Model.VIP GetModel(int id)
		{
			return dal.GetModel(id);
		}
     	/// <summary>
		/// 获取所有会员信息
		/// </summary>
		/// <returns></returns>
		public DataTable GetAll()
		{
			return dal.GetAll();
		}
		/// <summary>
		/// 根据vip id获得vip信息
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public DataTable GetList(int id1,int id2)
		{
			return dal.GetList(id1,id2);
		}
		public DataTable GetList(int id)
		{
			// Passes the same id as both arguments, so GetList(7) calls GetList(7, 7).
			return this.GetList(id,id);
		}

		/// <summary>
		/// 判断VIP是否存在
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public bool IsExist(Model.VIP model)
		{
			//加密
			model.Password=Text.EncryptPwd(model.Password);
			// The caller's model keeps the encrypted password after this call. Any ref
			// reassignment by the data layer reaches only this parameter.
			return dal.IsExist(ref model);
		}

		/// <summary>
		/// 判断某个用名是否存在
		/// </summary>
		/// <param name="userName"></param>
		/// <returns></returns>
		public bool IsExist(string userName)
		{
			return dal.IsExist(userName);
		}
	/// <summary>
		/// 根据用户名和邮箱判断用户是否存在
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="email"></param>
		/// <returns></returns>
		public bool IsExist(string userName,string email)
		{
			return dal.IsExist(userName,email);
		}
		/// <summary>
		/// 根据用户名,邮箱,密码提示key判断用户是否存在
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="email"></param>
		/// <param name="pwdKey"></param>
		/// <returns></returns>
		public bool IsExist(string userName,string email,string pwdKey)
		{
			return dal.IsExist(userName,email,pwdKey);
		}

		/// <summary>
		/// 添加VIP
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public int Add(Model.VIP model)
		{
			//加密
			model.Password=Text.EncryptPwd(model.Password);
			// The caller's model now holds the encrypted password, so passing the same instance to
			// Update afterwards would encrypt that value again.
			return dal.Add(model);
		}
		/// <summary>
		/// 更新VIP
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public int Update(Model.VIP model)
		{
			//加密
			model.Password=Text.EncryptPwd(model.Password);
			return dal.Update(model);
		}
		/// <summary>
		/// 删除VIP
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public int Delete(int id)
		{
			return dal.Delete(id);
		}
		public int Delete(Model.VIP model)
		{
			return Delete(model.ID);
		}
    
		/// <summary>
		/// 根据用户的ID修改此用户密码
		/// </summary>
		/// <param name="UserID"></param>
		/// <param name="NewPwd"></param>
		/// <returns></returns>
		public int ChangePwd(int UserID,string NewPwd)
		{
			NewPwd=Text.EncryptPwd(NewPwd);
			// Only the new password is encrypted here, and no old-password check is made, unlike
			// the overload that takes a user name.
			return dal.ChangePwd(UserID,NewPwd);
		}	

		/// <summary>
		/// 根据用户的UserName修改此用户密码,首先检查旧密码是否正确，如正确则更改，否则返回“旧密码输入不正确”
		/// </summary>
		/// <param name="UserName"></param>
		/// <param name="NewPwd"></param>
		/// <param name="OldPwd"></param>
		/// <returns></returns>
		public string ChangePwd(string UserName,string NewPwd,string OldPwd)
		{
			NewPwd=Text.EncryptPwd(NewPwd);
			OldPwd=Text.EncryptPwd(OldPwd);
			// Both passwords are encrypted, so the data layer compares the old one and stores the
			// new one in the same form that Add writes. The data layer's string result is passed
			// back unchanged.
			return dal.ChangePwd(UserName,NewPwd,OldPwd);
		}

		public int GetUserIDByUserName(string userName)
		{
			return dal.GetUserIDByUserName(userName);  
		}

		/// <summary>
		/// 生成随机密码
		/// </summary>
		/// <returns></returns>
		public string GetNewPwd()
		{			
			// Returns a 12-character password with no minimum count of non-alphanumeric
			// characters. Nothing is saved here; ChangePwd encrypts the value when it is stored.
			return Membership.GeneratePassword(12,0);
		}

		/// <summary>
		/// 登录
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="pwd"></param>
		public bool Login(string userName,string pwd)
		{
			Model.VIP  model=new Model.VIP();
			model.UserName=userName;
			model.Password=pwd;
            // A fresh model is built so that the encryption inside IsExist changes no object the
            // caller holds.
            return IsExist(model);//IsExist中会加密密码
		}


		#endregion  BasicMethod
	}
}
