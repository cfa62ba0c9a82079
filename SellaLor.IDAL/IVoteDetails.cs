using System.Data;
namespace SellaLor.IDAL
{
	/// <summary>
	/// 接口层:VoteDetails，调查详细表，即投票表
	/// </summary>
	public interface IVoteDetails
	{
		/// <summary>
		/// 增加一条选项
		/// </summary>
		int Add(SellaLor.Model.VoteDetails model);
		/// <summary>
		/// 根据投票题目查找投票主体的ID
		/// </summary>
		int GetIDByVoteTitle(string voteTitle);
		/// <summary>
		/// 获得指定投票主体下的选项
		/// </summary>
		DataTable GetList(int voteMasterID);
		/// <summary>
		/// 更新投票选项
		/// </summary>
		int Update(SellaLor.Model.VoteDetails model);
		/// <summary>
		/// 点击一个投票后，更新该投票的数量
		/// </summary>
		int Vote(int id);
	}
}
