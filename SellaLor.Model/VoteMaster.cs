namespace SellaLor.Model
{
	/// <summary>
	/// 实体类:VoteMaster，投票主体（调查题目）
	/// </summary>
	public class VoteMaster
	{
		private int _id;
		private string _votetitle;
		private int _votesum;
		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// 投票题目
		/// </summary>
		public string VoteTitle
		{
			get { return _votetitle; }
			set { _votetitle = value; }
		}
		/// <summary>
		/// 投票总数
		/// </summary>
		public int VoteSum
		{
			get { return _votesum; }
			set { _votesum = value; }
		}
	}
}
