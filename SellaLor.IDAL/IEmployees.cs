using System.Data;
namespace SellaLor.IDAL
{
	/// <summary>
	/// 接口层:Employees，员工信息
	/// </summary>
	public interface IEmployees
	{
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		SellaLor.Model.Employees GetModel(int id);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(SellaLor.Model.Employees model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		int Update(SellaLor.Model.Employees model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		int Delete(int id);
		/// <summary>
		/// 得到数据列表
		/// </summary>
		DataTable GetAll();
		/// <summary>
		/// 根据ID得到数据集
		/// </summary>
		DataTable GetList(int id);
	}
}
