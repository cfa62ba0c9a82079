using System.Data;
namespace SellaLor.IDAL
{
	/// <summary>
	/// 接口层:ProductsInfo，产品信息
	/// </summary>
	public interface IProductsInfo
	{
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(SellaLor.Model.ProductsInfo model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		int Delete(int id);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		int Update(SellaLor.Model.ProductsInfo model);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		SellaLor.Model.ProductsInfo GetModel(int id);
		/// <summary>
		/// 查询记录数
		/// </summary>
		int GetRecordCount();
		/// <summary>
		/// 查询某类别下的记录数
		/// </summary>
		int GetRecordCount(int productClassID);
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataTable GetListByTop(int top);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetAll();
		/// <summary>
		/// 获得某类别下的数据列表
		/// </summary>
		DataTable GetList(int productClassID);
		/// <summary>
		/// 模糊查询（适合中英文）
		/// </summary>
		DataTable FuzzySearch(string keyword);
	}
}
