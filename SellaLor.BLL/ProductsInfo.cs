using System;
using System.Data;
using SellaLor.Model;
using SellaLor.DALFactory;
using SellaLor.IDAL;
using System.Web.UI;
using SellaLor.Utility;
using System.Web.UI.WebControls;
using Wuqi.Webdiyer;

namespace SellaLor.BLL
{
	/// <summary>
	/// ProductsInfo 的摘要说明。
	/// </summary>
	public class ProductsInfo
	{
        private IProductsInfo dal=DataAccess.CreateProductsInfo();
		#region 构造器
		public ProductsInfo()
		{}
		#endregion 构造器
		
		#region  BasicMethod
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(SellaLor.Model.ProductsInfo model)
		{			
			return dal.Add(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(int id)
		{
			return dal.Delete(id);
		}

		/// <summary>
		/// 保存（更新）数据
		/// </summary>
		public int Update(SellaLor.Model.ProductsInfo model)
		{
			return dal.Update(model);
		}
		/// <summary>
		/// 获得一实体对象
		/// </summary>
		public SellaLor.Model.ProductsInfo GetModel(int id)
		{
			return dal.GetModel(id);
		}

		public int GetRecordCount()
		{
			return dal.GetRecordCount();
		}


		public int GetRecordCount(int productClassId)
		{
			return dal.GetRecordCount(productClassId);
		}
		public DataTable GetListByTop(int top)
		{
			return dal.GetListByTop(top);
		}

		/// <summary>
		/// 获取指定产品类别ID下的所有产品
		/// </summary>
		/// <param name="productClassID"></param>
		/// <returns></returns>
		public DataTable GetList(int productClassID)
		{
			//如果没有传入则找出默认第一个代理的类别
			if (productClassID==0)
			{
				IProductsClass dalProductClass=DataAccess.CreateProductsClass();
				DataTable dt=dalProductClass.GetListByTop(1);
				if(dt.Rows.Count>0)
				{
					productClassID=Convert.ToInt32(dt.Rows[0]["ID"]);
				}
			}
			return dal.GetList(productClassID);

		}


		/// <summary>
		/// 绑定所有数据 （后台）
		/// </summary>
		/// <param name="wc"></param>
		public void BindAll(WebControl wc)
		{
			DataTable dt=dal.GetAll();//获得表数据	
			DataControlHelper.Bind(wc,dt);				
		}
		/// <summary>
		/// 绑定所有数据（后台,分页）
		/// </summary>
		/// <param name="wc"></param>
		public void BindAll(WebControl wc,AspNetPager pager)
		{

			DataTable dt=dal.GetAll();//获得表数据	
			PagedDataSource pds=new PagedDataSource();
			pds.AllowPaging=true;
      pds.PageSize=pager.PageSize;
			pds.CurrentPageIndex=pager.CurrentPageIndex-1;
			pds.DataSource=dt.DefaultView;//注意，这里不是dt，而是dt.defaulview
			DataControlHelper.Bind(wc,pds);	
		}
		
		/// <summary>
		/// 按照各个类别绑定 （前台）
		/// </summary>
		/// <param name="wc"></param>
		/// <param name="productClassID"></param>
		public void BindList(WebControl wc,int productClassID)
		{
			DataTable dt=dal.GetList(productClassID);//获得表数据
			DataControlHelper.Bind(wc,dt);
		}
		
		
		
		/// <summary>
		/// 标题，次标题，介绍，资料，发布者，详细资料模糊查询，ACCESS自动中文模糊查询
		/// </summary>
		/// <param name="keyword"></param>
		/// <returns></returns>
		public DataTable FuzzySearch(string keyword)
		{
			return dal.FuzzySearch(keyword);
		}

		/// <summary>
		/// 模糊查询，并绑定到datagrid
		/// </summary>
		/// <param name="wc"></param>
		/// <param name="keyword"></param>
		public void BindFuzzySearch(WebControl wc,string keyword)
		{
			DataTable dt=FuzzySearch(keyword);
			DataControlHelper.Bind(wc,dt);
		}

		/// <summary>
		/// 模糊相关资讯记录条数
		/// </summary>
		/// <param name="keyword"></param>
		/// <returns></returns>
		public int GetFuzzySearchCount(string keyword)
		{
			return FuzzySearch(keyword).Rows.Count;
		}

		#endregion
		
	}
}
