/*
 * Business layer for administrator accounts. Each method forwards to the data-access object that
 * DataAccess builds once per instance. The methods that handle a password run it through
 * Text.EncryptPwd first, so the data layer only ever sees the encrypted form.
 */
using System.Data;
using SellaLor.Model;
using SellaLor.DALFactory;
using System.Web.UI;
using SellaLor.Utility;
using System.Web.UI.WebControls;
using SellaLor.IDAL;

namespace SellaLor.BLL
{
	/// <summary>
	/// Admin 的摘要说明。
	/// </summary>
	public class Admin
	{
		private IAdmin dal=DataAccess.CreateAdmin();
		public Admin()
		{}
		#region  BasicMethod
		
		/// <summary>
		/// 是否存在记录
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public bool IsExist(Model.Admin model)
		{
			//加密
			model.AdminPwd=Text.EncryptPwd(model.AdminPwd);
			// The ref lets the data layer reassign the model, but that only changes this parameter
			// and not the caller's variable. The caller's object still holds the encrypted
			// password afterwards.
			return dal.IsExist(ref model);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.Admin model)
		{
			//加密
			model.AdminPwd=Text.EncryptPwd(model.AdminPwd);//加密后的密码发生变化
			return dal.Add(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(int id)
		{
			return dal.Delete(id);
		}
		public int Delete(Model.Admin model)
		{
			return Delete(model.ID);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(Model.Admin model)
		{
			//加密
			model.AdminPwd=Text.EncryptPwd(model.AdminPwd);
			return dal.Update(model);
		}
		/// <summary>
		/// 根据管理员id获得管理员信息
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public Model.Admin GetModel(int id)
		{
			return dal.GetModel(id);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetAll()
		{
			return dal.GetAll();
		}

		#endregion  BasicMethod

	}
}
