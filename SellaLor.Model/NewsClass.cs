namespace SellaLor.Model
{
	/// <summary>
	/// 实体类:NewsClass，新闻类别
	/// </summary>
	public class NewsClass
	{
		private int _id;
		private string _classname;
		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// 类别名称
		/// </summary>
		public string ClassName
		{
			get { return _classname; }
			set { _classname = value; }
		}
	}
}
