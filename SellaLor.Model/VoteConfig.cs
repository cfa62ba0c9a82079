using System;
namespace SellaLor.Model
{
	/// <summary>
	/// 实体类:VoteConfig，投票IP记录
	/// </summary>
	public class VoteConfig
	{
		private int _id;
		private string _ip;
		private DateTime _lasttime;
		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// 投票人IP
		/// </summary>
		public string IP
		{
			get { return _ip; }
			set { _ip = value; }
		}
		/// <summary>
		/// 最近一次投票时间
		/// </summary>
		public DateTime LastTime
		{
			get { return _lasttime; }
			set { _lasttime = value; }
		}
	}
}
