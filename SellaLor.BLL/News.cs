using System;
using System.Data;
using System.Data.OleDb;

using SellaLor.DALFactory;
using SellaLor.IDAL;
using System.Web.UI;
using SellaLor.Utility;
using System.Web.UI.WebControls;
using Wuqi.Webdiyer;
namespace SellaLor.BLL
{
	/// <summary>
	/// News 的摘要说明。
	/// </summary>
	public class News
	{
		private INews dal=DataAccess.CreateNews();

		public News()
		{}
		
		#region  BasicMethod

		/// <summary>
		/// 获得数据实体
		/// </summary>
		public SellaLor.Model.News GetMode(int id)
		{
			return dal.GetMode(id);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(SellaLor.Model.News model)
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
		/// 更新一条数据
		/// </summary>
		public int Update(SellaLor.Model.News model)
		{			
			return dal.Update(model);
		}

		public int HitNews(int id)
		{
			return dal.HitNews(id);
		}

		 public int GetRecordCount()
		 {
            return dal.GetRecordCount();
		 }

		 public int GetRecordCount(int newsClassId)
		 {
			return dal.GetRecordCount(newsClassId);
		}
		/// <summary>
		/// 根据指定的newsclassid得到相应的新闻数据表，用于分页和客户界面
		/// </summary>
		/// <param name="newsClassID"></param>
		/// <returns></returns>
		 public DataTable BindAll(int newsClassID)
		 {  
			return dal.GetList(newsClassID);
		 }


		/// <summary>
		/// 获得所有新闻并绑定到控件（后台管理）
		/// </summary>
		/// <param name="wc"></param>
		public void BindAll(WebControl wc)
		{
			DataTable dt=dal.GetAll();//获得表数据	
			DataControlHelper.Bind(wc,dt);				
		}
		
		/// <summary>
		/// 获得所有新闻到DataGrid,并分页数据（后台）
		/// </summary>
		/// <param name="wc"></param>
		public void BindAll(WebControl wc,AspNetPager pager)
		{
			DataTable dt=dal.GetAll();//获得表数据
			PagedDataSource pds=new PagedDataSource();
			pds.AllowPaging=true;
      pds.PageSize=pager.PageSize;
			pds.CurrentPageIndex=pager.CurrentPageIndex-1;
			pds.DataSource=dt.DefaultView;
			DataControlHelper.Bind(wc,pds);				
		}

		
		/// <summary>
		/// 按desc字段 获得前top个新闻,返回DataTable
		/// </summary>
		/// <param name="top"></param>
		/// <returns></returns>
		public DataTable BindList(int top)
		{
			return dal.GetListByTop(top);
		}
		/// <summary>
		/// 从指定的newClassID中,按desc字段 获得前top个新闻,返回DataTable
		/// </summary>
		/// <param name="top"></param>
		/// <param name="newsClassID"></param>
		/// <returns></returns>
		public DataTable BindList(int top,int newsClassID)
		{
			//如果没有传入新闻类别ID 则取第一个类别
			if (newsClassID==0)
			{
				INewsClass dalNewsClass=DataAccess.CreateNewsClass();
				DataTable dtNC=dalNewsClass.GetListByTop(1);
				if (dtNC.Rows.Count>0)
				{
					newsClassID=Convert.ToInt32(dtNC.Rows[0]["ID"]);
				}
			}
			return dal.GetList(top,newsClassID);
		}

		/// <summary>
		/// 按desc字段 获得指定新闻类别下的前top个新闻并绑定到控件（后台or客户）
		/// </summary>
		/// <param name="wc"></param>
		/// <param name="top"></param>
		/// <param name="NewsClassId"></param>
		public void BindList(WebControl wc,int top, int newsClassId)
		{
			System.Data.DataTable dt=dal.GetList(top, newsClassId);//获得表数据
			DataControlHelper.Bind(wc,dt);
		}
		/// <summary>
		/// 获得各个新闻类别下的新闻并绑定到控件（后台界面）
		/// </summary>
		/// <param name="wc"></param>
		/// <param name="top"></param>
		public void BindList(WebControl wc, int newsClassId)
		{
			System.Data.DataTable dt=dal.GetList(newsClassId);//获得表数据
			DataControlHelper.Bind(wc,dt);
		}
		
		/// <summary>
		/// 标题，内容，出处，记者，责任编辑模糊查询，ACCESS自动中文模糊查询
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
		#endregion  BasicMethod
	}
}
