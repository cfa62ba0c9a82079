namespace SellaLor.Model
{
	/// <summary>
	/// 实体类:CompanyInfo，公司（学校）信息
	/// </summary>
	public class CompanyInfo
	{
		private int _id;
		private string _infotitle;
		private string _infocontent;
		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// 信息标题
		/// </summary>
		public string InfoTitle
		{
			get { return _infotitle; }
			set { _infotitle = value; }
		}
		/// <summary>
		/// 信息内容
		/// </summary>
		public string InfoContent
		{
			get { return _infocontent; }
			set { _infocontent = value; }
		}
	}
}
