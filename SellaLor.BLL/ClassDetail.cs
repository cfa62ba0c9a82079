using System.Data;
using SellaLor.DALFactory;
using System.Web.UI;
using SellaLor.Utility;
using System.Web.UI.WebControls;
using SellaLor.IDAL;

namespace SellaLor.BLL
{
	/// <summary>
	/// ClassDetail 的摘要说明。
	/// </summary>
	public class ClassDetail
	{
		private IClassDetail dal=DataAccess.CreateClassDetail();
		 public ClassDetail()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获得数据实体
		/// </summary>
		public Model.ClassDetail GetModel(int id)
		{
			return dal.GetModel(id);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.ClassDetail model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(Model.ClassDetail model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(int id)
		{
			return dal.Delete(id);
		}

		public int Delete(Model.ClassDetail model)
		{
			return dal.Delete(model);
		}
		
		/// <summary>
		/// 获得所有系列信息（与值无关）
		/// </summary>
		/// <returns></returns>
		public DataTable GetAll()
		{
			return dal.GetAll();
		}

		/// <summary>
		/// 获得所有产品系列的信息及说明（类别值不为0）
		/// </summary>
		/// <returns></returns>
		public DataTable GetContentInfo()
		{
			return dal.GetListByContentInfo();
		}

		/// <summary>
		/// 根据类别值获得类别信息
		/// </summary>
		/// <param name="classNO"></param>
		/// <returns></returns>
		public DataTable GetListByClassNO(int classNO)
		{
			return dal.GetListByClassNO(classNO);
		}

		/// <summary>
		/// 按desc字段 获得前top个新闻,返回DataTable
		/// </summary>
		/// <param name="top"></param>
		/// <returns></returns>
		public DataTable GetListByTop(int top)
		{
			return dal.GetListByTop(top);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public void BindAll(WebControl wc)
		{
			DataTable dt=dal.GetAll();//获得表数据
			DataControlHelper.Bind(wc,dt);
		}

		public void BindContentInfo(WebControl wc)
		{
			DataTable dt=dal.GetListByContentInfo();//获得表数据
			DataControlHelper.Bind(wc,dt);
		}

		public void BindContentInfoWithPic(WebControl wc)
		{
			DataTable dt=dal.GetListByContentInfoWithPic();//获得表数据
			DataControlHelper.Bind(wc,dt);
		}

		/// <summary>
		/// 根据类别值判断类别并绑定
		/// </summary>
		/// <param name="wc"></param>
		/// <param name="id"></param>
		public void BindList(WebControl wc,int id)
		{
			DataTable dt=dal.GetList(id);//获得表数据
			DataControlHelper.Bind(wc,dt);
		}

		public void BindTopList(WebControl wc,int top)
		{
			DataTable dt=GetListByTop(top);
			DataControlHelper.Bind(wc,dt);
		}

		/// <summary>
		/// 获得前几条公告
		/// </summary>
		/// <param name="ClassName"></param>
		/// <param name="top"></param>
		/// <returns></returns>
		public DataTable GetConentInfo(string className,int top)
		{			
			return dal.GetContentInfo(className, top);//获得 相关数据
		}


		/// <summary>
		/// 获得新闻类别信息（不与值关联，如img_news）
		/// </summary>
		/// <returns></returns>
		public DataTable GetClassMaster()
		{
			return dal.GetClassMaster();
		}

		public DataTable GetClassDetail(string classNo)
		{
			return dal.GetClassDetail(classNo);
		}

		public DataTable GetClassDetail(string classNo,int pagesize,int curpage)
		{
			return dal.GetClassDetail(classNo,pagesize,curpage);
		}

		/// <summary>
		/// 根据新闻类别及相关信息-----相关对象分页
		/// </summary>
		/// <param name="classId"></param>
		/// <param name="pagesize"></param>
		/// <param name="curpage"></param>
		/// <returns></returns>
		public DataTable ContentInfo(string classId,int pagesize,int curpage)
		{
			return dal.ContentInfo(classId,pagesize,curpage);
		}

		/// <summary>
		/// 获得相关对象表的某一标题
		/// </summary>
		/// <param name="classId"></param>
		/// <returns></returns>
		public DataTable GetTitle(string classId)
		{
			return dal.GetTitle(classId);
		}
		
		/// <summary>
		/// 根据系列表的相关对象编号获得详细信息
		/// </summary>
		/// <param name="Id"></param>
		/// <returns></returns>
		public DataTable GetContentInfo(string Id)
		{
			return dal.GetContentInfo(Id);
		}

		/// <summary>
		/// 获得相关对象的个数
		/// </summary>
		/// <param name="classNo"></param>
		/// <returns></returns>
		public int GetCount(string classNo)
		{
			return dal.GetCount(classNo);
		}

		/// <summary>
		/// 获得系列相关新闻的记录条数
		/// </summary>
		/// <param name="classId"></param>
		/// <returns></returns>
		public int GetCounts(string classId)
		{
			return dal.GetCounts(classId);
		}

		/// <summary>
		/// 多表查询
		/// </summary>
		/// <param name="query"></param>
		/// <param name="pagesize"></param>
		/// <param name="curpage"></param>
		/// <returns></returns>
		public DataTable SelectAll(string query,int pagesize,int curpage)
		{
			return dal.SelectAll(query,pagesize,curpage);
		}


		/// <summary>
		/// 获得多表查询的条数
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public int SelectCount(string query)
		{
			 return dal.SelectCount(query);
		}

		/// <summary>
		///获得相关对象（图片）详细信息
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public DataTable GetContentInfoWithPic(string ID)
		{
			return dal.GetContentInfoWithPic(ID);
		}
		#endregion  BasicMethod
	}
}
