namespace SellaLor.Model
{
	/// <summary>
	/// 实体类:ContentInfo，信息内容
	/// </summary>
	public class ContentInfo
	{
		private int _id;
		private string _title;
		private string _content;
		private string _author;
		private string _addtime;
		private int _classid;
		private string _classname;
		private int _hit;
		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// 标题
		/// </summary>
		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}
		/// <summary>
		/// 内容
		/// </summary>
		public string Content
		{
			get { return _content; }
			set { _content = value; }
		}
		/// <summary>
		/// 作者
		/// </summary>
		public string Author
		{
			get { return _author; }
			set { _author = value; }
		}
		/// <summary>
		/// 添加时间（文本）
		/// </summary>
		public string AddTime
		{
			get { return _addtime; }
			set { _addtime = value; }
		}
		/// <summary>
		/// 所属目录号（ClassDetail的ClassID）
		/// </summary>
		public int ClassID
		{
			get { return _classid; }
			set { _classid = value; }
		}
		/// <summary>
		/// 所属目录名称
		/// </summary>
		public string ClassName
		{
			get { return _classname; }
			set { _classname = value; }
		}
		/// <summary>
		/// 点击量
		/// </summary>
		public int Hit
		{
			get { return _hit; }
			set { _hit = value; }
		}
	}
}
