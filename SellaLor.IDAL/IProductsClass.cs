using System.Data;
namespace SellaLor.IDAL
{
	/// <summary>
	/// 接口层:ProductsClass，产品类别
	/// </summary>
	public interface IProductsClass
	{
		/// <summary>
		/// 添加
		/// </summary>
		int Add(SellaLor.Model.ProductsClass model);
		/// <summary>
		/// 修改
		/// </summary>
		int Update(SellaLor.Model.ProductsClass model);
		/// <summary>
		/// 删除
		/// </summary>
		int Delete(int id);
		/// <summary>
		/// 删除
		/// </summary>
		int Delete(SellaLor.Model.ProductsClass model);
		/// <summary>
		/// 查询
		/// </summary>
		SellaLor.Model.ProductsClass GetModel(int id);
		/// <summary>
		/// 查询表里前top项
		/// </summary>
		DataTable GetListByTop(int top);
		/// <summary>
		/// 查询所有
		/// </summary>
		DataTable GetAll();
	}
}
