namespace SellaLor.Model
{
	/// <summary>
	/// 实体类:ProductsClass，产品类别
	/// </summary>
	public class ProductsClass
	{
		private int _id;
		private string _classname;
		private string _description;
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
		/// <summary>
		/// 类别说明
		/// </summary>
		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}
	}
}
