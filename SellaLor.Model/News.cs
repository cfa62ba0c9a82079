namespace SellaLor.Model
{
	/// <summary>
	/// 实体类:News，新闻公告
	/// </summary>
	public class News
	{
		private int _id;
		private string _newstitle;
		private string _newscontent;
		private string _author;
		private string _addtime;
		private int _newsclassid;
		private string _newsclassname;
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
		/// 新闻标题
		/// </summary>
		public string NewsTitle
		{
			get { return _newstitle; }
			set { _newstitle = value; }
		}
		/// <summary>
		/// 新闻内容
		/// </summary>
		public string NewsContent
		{
			get { return _newscontent; }
			set { _newscontent = value; }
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
		/// 新闻类别编号（NewsClass的ID）
		/// </summary>
		public int NewsClassID
		{
			get { return _newsclassid; }
			set { _newsclassid = value; }
		}
		/// <summary>
		/// 新闻类别名称
		/// </summary>
		public string NewsClassName
		{
			get { return _newsclassname; }
			set { _newsclassname = value; }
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
