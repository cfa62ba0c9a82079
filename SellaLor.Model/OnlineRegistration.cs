using System;
namespace SellaLor.Model
{
	/// <summary>
	/// 实体类:OnlineRegistration，网上报名
	/// </summary>
	public class OnlineRegistration
	{
		private int _id;
		private string _name;
		private string _address;
		private string _sex;
		private string _phone;
		private string _email;
		private string _detailorder;
		private DateTime _publisheddate;
		private bool _isadmitted;
		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get { return _id; }
			set { _id = value; }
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
		/// 地址
		/// </summary>
		public string Address
		{
			get { return _address; }
			set { _address = value; }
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
		/// 电话
		/// </summary>
		public string Phone
		{
			get { return _phone; }
			set { _phone = value; }
		}
		/// <summary>
		/// 电子邮件
		/// </summary>
		public string EMail
		{
			get { return _email; }
			set { _email = value; }
		}
		/// <summary>
		/// 报名说明
		/// </summary>
		public string DetailOrder
		{
			get { return _detailorder; }
			set { _detailorder = value; }
		}
		/// <summary>
		/// 报名日期
		/// </summary>
		public DateTime PublishedDate
		{
			get { return _publisheddate; }
			set { _publisheddate = value; }
		}
		/// <summary>
		/// 是否录取
		/// </summary>
		public bool IsAdmitted
		{
			get { return _isadmitted; }
			set { _isadmitted = value; }
		}
	}
}
