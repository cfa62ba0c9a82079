using System.Data;
namespace SellaLor.IDAL
{
	/// <summary>
	/// 接口层:Admin，管理员
	/// </summary>
	public interface IAdmin
	{
		/// <summary>
		/// 是否存在该记录；存在时把找到的ID写回model
		/// </summary>
		bool IsExist(ref SellaLor.Model.Admin model);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(SellaLor.Model.Admin model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		int Delete(int id);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		int Update(SellaLor.Model.Admin model);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		SellaLor.Model.Admin GetModel(int id);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetAll();
	}
}
