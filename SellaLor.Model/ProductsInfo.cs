/*
 * Holds one product's data in plain get/set properties, with no checks or logic. The category
 * appears as an ID plus copies of that category's name and description, which the object keeps
 * independently.
 */
namespace SellaLor.Model
{
	/// <summary>
	/// 实体类:ProductsInfo，产品信息
	/// </summary>
	public class ProductsInfo
	{
		/// <summary>
		/// Unset fields keep their defaults, null for strings and 0 for numbers, so a new object
		/// has ID 0 until one is assigned.
		/// </summary>
		private int _id;
		/// <summary>
		/// A text code separate from the integer ID; nothing here ties the two together.
		/// </summary>
		private string _productid;
		private string _productname;
		private string _productspec;
		private int _productclassid;
		/// <summary>
		/// Setting ProductClassID does not refresh this name or the description, so they can
		/// disagree with the ID.
		/// </summary>
		private string _productclassname;
		private string _imgurl;
		private string _productsummary;
		private string _productintroduction;
		/// <summary>
		/// An int, so only whole amounts fit; no fractional part is stored.
		/// </summary>
		private int _productprice;
		private string _productclassdescription;
		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// 产品编号（文本）
		/// </summary>
		public string ProductID
		{
			get { return _productid; }
			set { _productid = value; }
		}
		/// <summary>
		/// 产品名称
		/// </summary>
		public string ProductName
		{
			get { return _productname; }
			set { _productname = value; }
		}
		/// <summary>
		/// 产品规格（只读）
		/// </summary>
		public string ProductSpec
		{
			get { return _productspec; }
			set { _productspec = value; }
		}
		/// <summary>
		/// 产品类别编号（ProductsClass的ID）
		/// </summary>
		public int ProductClassID
		{
			get { return _productclassid; }
			set { _productclassid = value; }
		}
		/// <summary>
		/// 产品类别名称
		/// </summary>
		public string ProductClassName
		{
			get { return _productclassname; }
			set { _productclassname = value; }
		}
		/// <summary>
		/// 图片地址
		/// </summary>
		public string ImgUrl
		{
			get { return _imgurl; }
			set { _imgurl = value; }
		}
		/// <summary>
		/// 产品简介
		/// </summary>
		public string ProductSummary
		{
			get { return _productsummary; }
			set { _productsummary = value; }
		}
		/// <summary>
		/// 产品详细介绍
		/// </summary>
		public string ProductIntroduction
		{
			get { return _productintroduction; }
			set { _productintroduction = value; }
		}
		/// <summary>
		/// 产品价格
		/// </summary>
		public int ProductPrice
		{
			get { return _productprice; }
			set { _productprice = value; }
		}
		/// <summary>
		/// 产品类别说明（读取时从ProductsClass联查，只读）
		/// </summary>
		public string ProductClassDescription
		{
			get { return _productclassdescription; }
			set { _productclassdescription = value; }
		}
	}
}
