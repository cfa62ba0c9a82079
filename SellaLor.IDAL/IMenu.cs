using System.Data;
namespace SellaLor.IDAL
{
	/// <summary>
	/// 接口层:Menu，后台菜单
	/// </summary>
	public interface IMenu
	{
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		SellaLor.Model.Menu GetMode(int id);
		/// <summary>
		/// 新增加一个记录
		/// </summary>
		int Add(SellaLor.Model.Menu model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		int Delete(string funcID);
		/// <summary>
		/// 检索全部的信息
		/// </summary>
		DataTable GetAll();
		/// <summary>
		/// 根据给定的模块编码检索功能的列表
		/// </summary>
		DataTable GetList(string funcID);
	}
}
