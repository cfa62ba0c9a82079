using System.Data;
namespace SellaLor.IDAL
{
	/// <summary>
	/// 接口层:CompanyInfo
	/// </summary>
	public interface ICompanyInfo
	{
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetAll();
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataTable GetList(int top);
		/// <summary>
		/// 根据给定的ID得到一个对象实体
		/// </summary>
		SellaLor.Model.CompanyInfo GetModel(int id);
		/// <summary>
		/// 更新数据
		/// </summary>
		int Update(SellaLor.Model.CompanyInfo model);
	}
}
