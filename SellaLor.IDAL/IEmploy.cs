using System.Data;
namespace SellaLor.IDAL
{
	/// <summary>
	/// 接口层:Employ，招聘
	/// </summary>
	public interface IEmploy
	{
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(SellaLor.Model.Employ model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		int Update(SellaLor.Model.Employ model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		int Delete(int id);
		/// <summary>
		/// 删除一条数据，只用到model.ID
		/// </summary>
		int Delete(SellaLor.Model.Employ model);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetAll();
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		SellaLor.Model.Employ GetModel(int id);
	}
}
