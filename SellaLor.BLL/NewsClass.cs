/*
 * Business layer for NewsClass records. CRUD calls forward to the data-access object from
 * DataAccess. The Bind methods fetch a DataTable (all rows, a GetList by id, or a top-N list) and
 * pass it to DataControlHelper to fill a web control.
 */
using System.Data;
using SellaLor.DALFactory;
using SellaLor.IDAL;
using System.Web.UI;
using SellaLor.Utility;
using System.Web.UI.WebControls;
using Wuqi.Webdiyer;

namespace SellaLor.BLL
{
	/// <summary>
	/// NewsClass 的摘要说明。
	/// </summary>
	public class NewsClass
	{
		private INewsClass dal=DataAccess.CreateNewsClass();
		public NewsClass()
		{			
		}
		public SellaLor.Model.NewsClass GetModel(int id)
		{
			return dal.GetModel(id);
		}		
		public int Add(SellaLor.Model.NewsClass model)
		{
			return dal.Add(model);
		}
		public int Update(SellaLor.Model.NewsClass model)
		{
  		        return dal.Update(model);
		}		
		public int Delete(int id)
		{
			return dal.Delete(id);
		}
		public int Delete(SellaLor.Model.NewsClass model)
		{
			return dal.Delete(model);
		}
		/// <summary>
		/// 获取所有新闻类别
		/// </summary>
		/// <returns></returns>
		public DataTable GetAll()
		{
			return dal.GetAll();
		}
		public DataTable GetListByTop(int top)
		{
			return dal.GetListByTop(top);
		}
		/// <summary>
		/// 绑定所有新闻类别
		/// </summary>
		/// <param name="wc"></param>
		public void BindAll(WebControl wc)
		{
			DataTable dt=dal.GetAll();//获得表数据	
			DataControlHelper.Bind(wc,dt);				
		}
		
		public void BindList(WebControl wc,int id)
		{
			System.Data.DataTable dt=dal.GetList(id);//获得表数据
			DataControlHelper.Bind(wc,dt);
		}

		public void BindTopList(WebControl wc, int top)
		{
			// This goes through this class's GetListByTop rather than the data layer directly, so
			// both paths return the same rows for the same top.
			DataTable dt=GetListByTop(top);
			DataControlHelper.Bind(wc,dt);
		}

	}
}
