using System.Data;
namespace SellaLor.IDAL
{
	/// <summary>
	/// 接口层:ContentInfoWithPic
	/// </summary>
	public interface IContentInfoWithPic
	{
		/// <summary>
		/// 取得一个传过来ID的实体
		/// </summary>
		SellaLor.Model.ContentInfoWithPic GetMode(int id);
		/// <summary>
		/// 新增一条数据
		/// </summary>
		int Add(SellaLor.Model.ContentInfoWithPic model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		int Delete(int id);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		int Update(SellaLor.Model.ContentInfoWithPic model);
		/// <summary>
		/// 增加一次浏览量
		/// </summary>
		int HitContentInfoWithPic(int id);
		/// <summary>
		/// 查询记录数
		/// </summary>
		int GetRecordCount();
		/// <summary>
		/// 查询指定栏目下的记录数
		/// </summary>
		int GetRecordCount(int ClassId);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetAll();
		/// <summary>
		/// 获得指定栏目下的数据列表
		/// </summary>
		DataTable GetList(int ClassId);
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataTable GetListByTop(int top);
		/// <summary>
		/// 获得指定栏目下的前几行数据
		/// </summary>
		DataTable GetList(int top, int ClassId);
		/// <summary>
		/// 模糊查询（适合中英文）
		/// </summary>
		DataTable FuzzySearch(string keyword);
		/// <summary>
		/// 根据指定的类名返回图文列表
		/// </summary>
		DataTable GetContentInfoWithPic(string className, int top);
	}
}
