using System;
using System.Data;
using System.Net.Mail;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using Wuqi.Webdiyer;

using SellaLor.Model;
using SellaLor.DALFactory;
using SellaLor.IDAL;
using SellaLor.Utility;



namespace SellaLor.BLL
{
	/// <summary>
	/// Feed 的摘要说明。
	/// </summary>
	public class Feed
	{
        #region 构造器
		public Feed()
		{			
		}
		#endregion

		#region BasicMethod   

        private IFeed dal=DataAccess.CreateFeed();
		/// <summary>
		/// 添加一条在线交流
		/// </summary>
		/// <param name="model">在线交流Model</param>
		/// <returns></returns>
		public int Add(SellaLor.Model.Feed model)
		{
            return dal.Add(model);
		}

		/// <summary>
		/// 删除一条在在线交流
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public int Delete(int id)
		{
			return dal.Delete(id);
		}
		
		/// <summary>
		/// 获得记录数
		/// </summary>
		/// <returns></returns>
		public int GetRecordCount(string contactor)
		{
			return dal.GetRecordCount(contactor);
		}

		/// <summary>
		/// 获得所有数据记录数
		/// </summary>
		/// <returns></returns>
		public int GetRecordCount()
		{
			return dal.GetRecordCount();
		}

		/// <summary>
		///获得所有的在线交流并按ID desc
		/// </summary>
		/// <returns></returns>
		public DataTable GetAllDesc()
		{
			 return dal.GetAllDesc();
		}
		/// <summary>
		/// 获取一个客户的投诉信息
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public DataTable GetList(String contactor)
		{
			return dal.GetList(contactor);
		}
	    /// <summary>
		/// 分页绑定获去所有客户投诉建议，倒叙（管理员端，分页 ）
		/// </summary>
		/// <param name="wc"></param>
		/// <param name="pager"></param>
		/// <returns></returns>
		public void BindAllDesc(WebControl wc,AspNetPager pager)
		{
			DataTable dt=dal.GetAllDesc();//获得表数据
			PagedDataSource pds=new PagedDataSource();
			pds.AllowPaging=true;
      pds.PageSize=pager.PageSize;
			pds.CurrentPageIndex=pager.CurrentPageIndex-1;
			pds.DataSource=dt.DefaultView;
			DataControlHelper.Bind(wc,pds);
		}


		/// <summary>
		/// 获得所有指定联系人的客户投诉与建议，倒叙（管理员端）
		/// </summary>
		/// <param name="wc"></param>
		/// <param name="contactor"></param>
		public void BindListDesc(WebControl wc,string contactor,AspNetPager pager)
		{
	    DataTable dt=dal.GetListDesc(contactor);
			PagedDataSource pds=new PagedDataSource();
			pds.AllowPaging=true;
      pds.PageSize=pager.PageSize;
			pds.CurrentPageIndex=pager.CurrentPageIndex-1;
			pds.DataSource=dt.DefaultView;
			DataControlHelper.Bind(wc,pds);							
		}

		
		/// <summary>
		/// 回复一条客户投诉建议
		/// </summary>
		/// <param name="id">客户投诉建议的ID</param>
		/// <param name="replyContent">回复内容</param>
		/// <returns></returns>
		public int ReplyFeed(int id,string replyContent)
		{
			return dal.ReplyFeed(id,replyContent);
		}


		#endregion  BasicMethod
	}
}
