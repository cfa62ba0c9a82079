namespace SellaLor.Model
{
	/// <summary>
	/// 实体类:ClassDetail，栏目下的目录
	/// </summary>
	public class ClassDetail
	{
		private int _id;
		private int _classno;
		private int _classid;
		private string _classname;
		private bool _iscontentinfo;
		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// 所属栏目号（ClassMaster的ClassNO）
		/// </summary>
		public int ClassNO
		{
			get { return _classno; }
			set { _classno = value; }
		}
		/// <summary>
		/// 目录号，ContentInfo.ClassID指向它
		/// </summary>
		public int ClassID
		{
			get { return _classid; }
			set { _classid = value; }
		}
		/// <summary>
		/// 目录名称
		/// </summary>
		public string ClassName
		{
			get { return _classname; }
			set { _classname = value; }
		}
		/// <summary>
		/// 是否信息模型目录（用于生成菜单）
		/// </summary>
		public bool IsContentInfo
		{
			get { return _iscontentinfo; }
			set { _iscontentinfo = value; }
		}
	}
}
