namespace SellaLor.Model
{
	/// <summary>
	/// 实体类:Links，友情链接
	/// </summary>
	public class Links
	{
		private int _id;
		private string _linkname;
		private string _linkurl;
		private string _logourl;
		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// 链接名称
		/// </summary>
		public string LinkName
		{
			get { return _linkname; }
			set { _linkname = value; }
		}
		/// <summary>
		/// 链接地址
		/// </summary>
		public string LinkUrl
		{
			get { return _linkurl; }
			set { _linkurl = value; }
		}
		/// <summary>
		/// Logo图片地址
		/// </summary>
		public string LogoUrl
		{
			get { return _logourl; }
			set { _logourl = value; }
		}
	}
}
