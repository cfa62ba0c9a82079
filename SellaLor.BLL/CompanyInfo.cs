/*
 * Business layer for company records. Reads go through the data-access object from DataAccess, and
 * the Bind methods hand the resulting DataTable to DataControlHelper to fill a web control.
 */
using System.Data;
using SellaLor.Model;
using SellaLor.DALFactory;
using SellaLor.IDAL;
using System.Web.UI;
using SellaLor.Utility;
using System.Web.UI.WebControls;

namespace SellaLor.BLL
{
	/// <summary>
	/// CompanyInfo 的摘要说明。
	/// </summary>
	public class CompanyInfo
	{
		private ICompanyInfo dal=DataAccess.CreateCompanyInfo();
		public CompanyInfo()
		{}


		/// <summary>
		/// 绑定所有数据
		/// </summary>
		/// <returns></returns>
		public void BindAll(System.Web.UI.WebControls.WebControl wc)
		{
			DataTable dt=dal.GetAll();//获得表数据	
			DataControlHelper.Bind(wc,dt);				
		}
		
		/// <summary>
		/// 获得前几条客户资料
		/// </summary>
		/// <param name="top"></param>
		/// <returns></returns>
		public void BindList(WebControl wc,int top)
		{
			// top is passed straight through, so the data layer's GetList decides how many rows
			// come back.
			DataTable dt=dal.GetList(top);
			DataControlHelper.Bind(wc,dt);				
		}

		/// <summary>
		/// 获得数据实体
		/// </summary>
		public Model.CompanyInfo GetModel(int id)
		{
			return dal.GetModel(id);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(Model.CompanyInfo model)
		{
			return dal.Update(model);
		}
	}
}
