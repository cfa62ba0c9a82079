using System.Data;
namespace SellaLor.IDAL
{
	/// <summary>
	/// 接口层:ClassDetail，内容模块
	/// </summary>
	public interface IClassDetail
	{
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		SellaLor.Model.ClassDetail GetModel(int id);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(SellaLor.Model.ClassDetail model);
		/// <summary>
		/// 修改
		/// </summary>
		int Update(SellaLor.Model.ClassDetail model);
		/// <summary>
		/// 删除
		/// </summary>
		int Delete(int id);
		/// <summary>
		/// 删除
		/// </summary>
		int Delete(SellaLor.Model.ClassDetail model);
		/// <summary>
		/// 查询所有
		/// </summary>
		DataTable GetAll();
		/// <summary>
		/// 根据ID查询
		/// </summary>
		DataTable GetList(int id);
		/// <summary>
		/// 根据栏目号查询该栏目下的所有目录
		/// </summary>
		DataTable GetListByClassNO(int classNO);
		/// <summary>
		/// 获取信息模型的目录，用于生成菜单
		/// </summary>
		DataTable GetListByContentInfo();
		/// <summary>
		/// 返回带图片的信息内容目录
		/// </summary>
		DataTable GetListByContentInfoWithPic();
		/// <summary>
		/// 查询表里前top项
		/// </summary>
		DataTable GetListByTop(int top);
		/// <summary>
		/// 根据栏目目录检索内容页面
		/// </summary>
		DataTable GetContentInfo(string className, int top);
		/// <summary>
		/// 获取所有栏目
		/// </summary>
		DataTable GetClassMaster();
		/// <summary>
		/// 获取栏目下的目录
		/// </summary>
		DataTable GetClassDetail(string classNo);
		/// <summary>
		/// 根据classno分页列出该类别中的所有内容
		/// </summary>
		DataTable GetClassDetail(string classNo, int pagesize, int curpage);
		/// <summary>
		/// 分页列出目录下的信息
		/// </summary>
		DataTable ContentInfo(string classId, int pagesize, int curpage);
		/// <summary>
		/// 获取目录名称
		/// </summary>
		DataTable GetTitle(string classId);
		/// <summary>
		/// 根据ID获取信息
		/// </summary>
		DataTable GetContentInfo(string ID);
		/// <summary>
		/// 获取栏目下的信息条数
		/// </summary>
		int GetCount(string classNo);
		/// <summary>
		/// 获取该类别下的所有信息条数
		/// </summary>
		int GetCounts(string classId);
		/// <summary>
		/// 查询服务,传入分页的参数
		/// </summary>
		DataTable SelectAll(string query, int pagesize, int curpage);
		/// <summary>
		/// 查询服务，获得查询记录条数
		/// </summary>
		int SelectCount(string query);
		/// <summary>
		/// 根据ID获取带图信息
		/// </summary>
		DataTable GetContentInfoWithPic(string ID);
	}
}
