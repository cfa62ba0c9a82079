using System.Data.OleDb;
namespace SellaLor.IDAL
{
	/// <summary>
	/// 接口层:VoteConfig，投票IP记录
	/// </summary>
	public interface IVoteConfig
	{
		/// <summary>
		/// 获得一条投票记录，调用者负责关闭返回的OleDbDataReader
		/// </summary>
		OleDbDataReader GetList(int id);
		/// <summary>
		/// 判断是否已经被禁票
		/// </summary>
		bool IsExist(string ip);
		/// <summary>
		/// 根据日期差判断是否已经被禁票
		/// </summary>
		bool IsExistByDateDiff(string ip);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(SellaLor.Model.VoteConfig model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		int Update(SellaLor.Model.VoteConfig model);
		/// <summary>
		/// 重置投票记录的最近投票时间
		/// </summary>
		int ResetLastDate(string ip);
	}
}
