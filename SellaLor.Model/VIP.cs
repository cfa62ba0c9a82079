namespace SellaLor.Model
{
	/// <summary>
	/// 实体类:VIP，会员
	/// </summary>
	public class VIP
	{
		private int _id;
		private string _username;
		private string _password;
		private string _pwdproblem;
		private string _pwdkey;
		private string _sex;
		private string _email;
		private string _companyweb;
		private string _companyname;
		private string _receivaddress;
		private string _consignee;
		private string _zip;
		private string _phone;
		private string _mobile;
		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// 用户名
		/// </summary>
		public string UserName
		{
			get { return _username; }
			set { _username = value; }
		}
		/// <summary>
		/// 密码（业务层加密后存取）
		/// </summary>
		public string Password
		{
			get { return _password; }
			set { _password = value; }
		}
		/// <summary>
		/// 密码提示问题
		/// </summary>
		public string PwdProblem
		{
			get { return _pwdproblem; }
			set { _pwdproblem = value; }
		}
		/// <summary>
		/// 密码提示答案
		/// </summary>
		public string PwdKey
		{
			get { return _pwdkey; }
			set { _pwdkey = value; }
		}
		/// <summary>
		/// 性别
		/// </summary>
		public string Sex
		{
			get { return _sex; }
			set { _sex = value; }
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
		/// 公司网址
		/// </summary>
		public string CompanyWeb
		{
			get { return _companyweb; }
			set { _companyweb = value; }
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
		/// 收货地址
		/// </summary>
		public string ReceivAddress
		{
			get { return _receivaddress; }
			set { _receivaddress = value; }
		}
		/// <summary>
		/// 收货人
		/// </summary>
		public string Consignee
		{
			get { return _consignee; }
			set { _consignee = value; }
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
	}
}
