using System;
namespace SellaLor.Model
{
	/// <summary>
	/// 实体类:Employ，招聘信息
	/// </summary>
	public class Employ
	{
		private int _id;
		private string _jobname;
		private string _jobaddress;
		private string _wages;
		private string _neednum;
		private string _detailorder;
		private DateTime _publisheddate;
		private DateTime _enddate;
		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// 职位名称
		/// </summary>
		public string JobName
		{
			get { return _jobname; }
			set { _jobname = value; }
		}
		/// <summary>
		/// 工作地点
		/// </summary>
		public string JobAddress
		{
			get { return _jobaddress; }
			set { _jobaddress = value; }
		}
		/// <summary>
		/// 薪资待遇（文本）
		/// </summary>
		public string Wages
		{
			get { return _wages; }
			set { _wages = value; }
		}
		/// <summary>
		/// 招聘人数（文本）
		/// </summary>
		public string NeedNum
		{
			get { return _neednum; }
			set { _neednum = value; }
		}
		/// <summary>
		/// 详细要求
		/// </summary>
		public string DetailOrder
		{
			get { return _detailorder; }
			set { _detailorder = value; }
		}
		/// <summary>
		/// 发布日期
		/// </summary>
		public DateTime PublishedDate
		{
			get { return _publisheddate; }
			set { _publisheddate = value; }
		}
		/// <summary>
		/// 截止日期
		/// </summary>
		public DateTime Enddate
		{
			get { return _enddate; }
			set { _enddate = value; }
		}
	}
}
