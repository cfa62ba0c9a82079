namespace SellaLor.Model
{
	/// <summary>
	/// 实体类:Employees，应聘人员信息
	/// </summary>
	public class Employees
	{
		private int _id;
		private string _job;
		private string _name;
		private string _sex;
		private string _marrary;
		private string _borth;
		private string _college;
		private string _degree;
		private string _profession;
		private string _graduatedate;
		private string _domicile;
		private string _educationexp;
		private string _workexp;
		private string _phone;
		private string _mobile;
		private string _email;
		private string _addr;
		private string _zip;
		private string _high;
		private string _isadmitted;
		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// 应聘职位
		/// </summary>
		public string Job
		{
			get { return _job; }
			set { _job = value; }
		}
		/// <summary>
		/// 姓名
		/// </summary>
		public string Name
		{
			get { return _name; }
			set { _name = value; }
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
		/// 婚姻状况
		/// </summary>
		public string Marrary
		{
			get { return _marrary; }
			set { _marrary = value; }
		}
		/// <summary>
		/// 出生日期
		/// </summary>
		public string Borth
		{
			get { return _borth; }
			set { _borth = value; }
		}
		/// <summary>
		/// 毕业院校
		/// </summary>
		public string College
		{
			get { return _college; }
			set { _college = value; }
		}
		/// <summary>
		/// 学历
		/// </summary>
		public string Degree
		{
			get { return _degree; }
			set { _degree = value; }
		}
		/// <summary>
		/// 专业
		/// </summary>
		public string profession
		{
			get { return _profession; }
			set { _profession = value; }
		}
		/// <summary>
		/// 毕业时间
		/// </summary>
		public string GraduateDate
		{
			get { return _graduatedate; }
			set { _graduatedate = value; }
		}
		/// <summary>
		/// 户籍
		/// </summary>
		public string Domicile
		{
			get { return _domicile; }
			set { _domicile = value; }
		}
		/// <summary>
		/// 教育经历
		/// </summary>
		public string EducationExp
		{
			get { return _educationexp; }
			set { _educationexp = value; }
		}
		/// <summary>
		/// 工作经历
		/// </summary>
		public string WorkExp
		{
			get { return _workexp; }
			set { _workexp = value; }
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
		/// 地址
		/// </summary>
		public string Addr
		{
			get { return _addr; }
			set { _addr = value; }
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
		/// 身高（只在新增时写入）
		/// </summary>
		public string High
		{
			get { return _high; }
			set { _high = value; }
		}
		/// <summary>
		/// 是否录用（只在新增时写入）
		/// </summary>
		public string ISadmitted
		{
			get { return _isadmitted; }
			set { _isadmitted = value; }
		}
	}
}
