namespace SellaLor.Model
{
	/// <summary>
	/// 实体类:Feed，客户投诉与建议（在线交流）
	/// </summary>
	public class Feed
	{
		private string _feedtitle;
		private string _feedcontent;
		private string _companyname;
		private string _companyaddress;
		private string _zip;
		private string _contactor;
		private string _phone;
		private string _mobile;
		private string _email;
		private string _addtime;
		/// <summary>
		/// 标题
		/// </summary>
		public string FeedTitle
		{
			get { return _feedtitle; }
			set { _feedtitle = value; }
		}
		/// <summary>
		/// 内容
		/// </summary>
		public string FeedContent
		{
			get { return _feedcontent; }
			set { _feedcontent = value; }
		}
		/// <summary>
		/// 公司名称
		/// </summary>
		public string CompanyName
		{
			get { return _companyname; }
			set { _companyname = value; }
		}
		/// <summary>
		/// 公司地址
		/// </summary>
		public string CompanyAddress
		{
			get { return _companyaddress; }
			set { _companyaddress = value; }
		}
		/// <summary>
		/// 邮编
		/// </summary>
		public string Zip
		{
			get { return _zip; }
			set { _zip = value; }
		}
		/// <summary>
		/// 联系人
		/// </summary>
		public string Contactor
		{
			get { return _contactor; }
			set { _contactor = value; }
		}
		/// <summary>
		/// 电话
		/// </summary>
		public string Phone
		{
			get { return _phone; }
			set { _phone = value; }
		}
		/// <summary>
		/// 手机
		/// </summary>
		public string Mobile
		{
			get { return _mobile; }
			set { _mobile = value; }
		}
		/// <summary>
		/// 电子邮件
		/// </summary>
		public string Email
		{
			get { return _email; }
			set { _email = value; }
		}
		/// <summary>
		/// 添加时间（文本）
		/// </summary>
		public string AddTime
		{
			get { return _addtime; }
			set { _addtime = value; }
		}
	}
}
