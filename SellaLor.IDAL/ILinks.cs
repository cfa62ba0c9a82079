using System.Data;
namespace SellaLor.IDAL
{
	/// <summary>
	/// 接口层:Links，友情链接
	/// </summary>
	public interface ILinks
	{
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		SellaLor.Model.Links GetModel(int id);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(SellaLor.Model.Links model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		int Delete(int id);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		int Update(SellaLor.Model.Links model);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetAll();
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataTable GetListByTop(int top);
	}
}
