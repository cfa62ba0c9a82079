namespace SellaLor.Model
{
	/// <summary>
	/// 实体类:Admin，管理员
	/// </summary>
	public class Admin
	{
		private int _id;
		private string _adminname;
		private string _adminpwd;
		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// 管理员名
		/// </summary>
		public string AdminName
		{
			get { return _adminname; }
			set { _adminname = value; }
		}
		/// <summary>
		/// 管理员密码（业务层加密后存取）
		/// </summary>
		public string AdminPwd
		{
			get { return _adminpwd; }
			set { _adminpwd = value; }
		}
	}
}
