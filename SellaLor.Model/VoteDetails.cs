namespace SellaLor.Model
{
	/// <summary>
	/// 实体类:VoteDetails，投票选项
	/// </summary>
	public class VoteDetails
	{
		private int _id;
		private string _voteitem;
		private int _votenum;
		private int _votetitle;
		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// 选项内容
		/// </summary>
		public string VoteItem
		{
			get { return _voteitem; }
			set { _voteitem = value; }
		}
		/// <summary>
		/// 得票数
		/// </summary>
		public int VoteNum
		{
			get { return _votenum; }
			set { _votenum = value; }
		}
		/// <summary>
		/// 所属投票主体的ID（VoteMaster的ID）
		/// </summary>
		public int VoteTitle
		{
			get { return _votetitle; }
			set { _votetitle = value; }
		}
	}
}
