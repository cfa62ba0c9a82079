namespace SellaLor.Model
{
	/// <summary>
	/// 实体类:Menu，后台菜单
	/// </summary>
	public class Menu
	{
		private int _id;
		private string _funcid;
		private string _funcname;
		private string _refid;
		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// 功能编码
		/// </summary>
		public string FuncID
		{
			get { return _funcid; }
			set { _funcid = value; }
		}
		/// <summary>
		/// 功能名称
		/// </summary>
		public string FuncName
		{
			get { return _funcname; }
			set { _funcname = value; }
		}
		/// <summary>
		/// 父菜单编码（只在新增时写入）
		/// </summary>
		public string RefID
		{
			get { return _refid; }
			set { _refid = value; }
		}
	}
}
