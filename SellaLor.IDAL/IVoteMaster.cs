using System.Data;
namespace SellaLor.IDAL
{
	/// <summary>
	/// 接口层:VoteMaster，投票主体
	/// </summary>
	public interface IVoteMaster
	{
		/// <summary>
		/// 添加一个投票主体
		/// </summary>
		int Add(SellaLor.Model.VoteMaster model);
		/// <summary>
		/// 删除指定ID的投票主体
		/// </summary>
		int Delete(int id);
		/// <summary>
		/// 获得投票主体列表
		/// </summary>
		DataTable GetAll();
		/// <summary>
		/// 根据指定的ID检索投票主体的信息
		/// </summary>
		SellaLor.Model.VoteMaster GetModel(int voteMasterID);
		/// <summary>
		/// 更新投票主体
		/// </summary>
		int Update(SellaLor.Model.VoteMaster model);
		/// <summary>
		/// 投票，投票+1
		/// </summary>
		int Vote(int id);
	}
}
