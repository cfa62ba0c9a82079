/*
 * Business layer for Employees records. Each method forwards to the readonly data-access object
 * from DataAccess, and BindAll binds the full table to a web control through DataControlHelper.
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
	/// Employees 的摘要说明。
	/// </summary>
	public class Employees
	{
		private readonly IEmployees dal=DataAccess.CreateEmployees();
        public Employees()
		{}
		#region  BasicMethod
		/// <summary>
		/// 获得数据实体
		/// </summary>
		public Model.Employees GetModel(int id)
		{
			return dal.GetModel(id);
		}

		public int Add(Model.Employees model)
		{
			return dal.Add(model);
		}
		
		public int Delete(int id)
		{
			return dal.Delete(id);
		}

		public int Delete(Model.Employees model)
		{
			// This routes through Delete(int), so only model.ID is used and the model's other
			// fields are ignored.
			return Delete(model.ID);
		}
		/// <summary>
		/// 跟新
		/// </summary>
		public int Update(Model.Employees model)
		{
			return dal.Update(model);
		}
     	/// <summary>
		/// 获取所有员工信息
		/// </summary>
		/// <returns></returns>
		public DataTable GetAll()
		{
			return dal.GetAll();
		}
		/// <summary>
		/// 根据员工id获得员工信息
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public DataTable GetList(int  id)
		{
			// Unlike GetModel, the result comes back as a DataTable, which can be bound straight
			// to a list control.
			return dal.GetList(id);
		}
		/// <summary>
		/// 绑定所有数据（不分页）
		/// </summary>
		public void BindAll(WebControl wc)
		{
			DataTable dt=dal.GetAll();//获得表数据	
			DataControlHelper.Bind(wc,dt);				
		}
		#endregion  BasicMethod
	}
}
