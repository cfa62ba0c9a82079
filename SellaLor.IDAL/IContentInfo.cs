using System.Data;
namespace SellaLor.IDAL
{
	/// <summary>
	/// 接口层:ContentInfo
	/// </summary>
	public interface IContentInfo
	{
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		SellaLor.Model.ContentInfo GetMode(int id);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(SellaLor.Model.ContentInfo model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		int Delete(int id);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		int Update(SellaLor.Model.ContentInfo model);
		/// <summary>
		/// 点击一个信息后，更新点击量
		/// </summary>
		int HitContentInfo(int id);
		/// <summary>
		/// 获取所有信息的总数
		/// </summary>
		int GetRecordCount();
		/// <summary>
		/// 获取指定栏目下的所有信息总数
		/// </summary>
		int GetRecordCount(int ClassId);
		/// <summary>
		/// 查询所有信息
		/// </summary>
		DataTable GetAll();
		/// <summary>
		/// 根据类别查询信息
		/// </summary>
		DataTable GetList(int ClassId);
		/// <summary>
		/// 查询指定的前TOP项数据
		/// </summary>
		DataTable GetListByTop(int top);
		/// <summary>
		/// 获取指定栏目下的前top条信息
		/// </summary>
		DataTable GetList(int top, int ClassId);
		/// <summary>
		/// 根据关键词查询
		/// </summary>
		DataTable FuzzySearch(string keyword);
	}
}
