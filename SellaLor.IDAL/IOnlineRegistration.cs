using System.Data;
namespace SellaLor.IDAL
{
	/// <summary>
	/// 接口层:OnlineRegistration，网上报名
	/// </summary>
	public interface IOnlineRegistration
	{
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(SellaLor.Model.OnlineRegistration model);
		/// <summary>
		/// 更新一行记录
		/// </summary>
		int Update(SellaLor.Model.OnlineRegistration model);
		/// <summary>
		/// 删除一行记录
		/// </summary>
		int Delete(int id);
		/// <summary>
		/// 删除一行记录
		/// </summary>
		int Delete(SellaLor.Model.OnlineRegistration model);
		/// <summary>
		/// 取回所有数据
		/// </summary>
		DataTable GetAll();
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		SellaLor.Model.OnlineRegistration GetModel(int id);
	}
}
