/*
 * Business layer for ProductsClass records. It forwards CRUD calls to the data-access object from
 * DataAccess and binds either all rows or a top-N list to a web control through DataControlHelper.
 */
using System.Data;
using SellaLor.DALFactory;
using System.Web.UI;
using SellaLor.Utility;
using System.Web.UI.WebControls;
using SellaLor.IDAL;

namespace SellaLor.BLL
{
	/// <summary>
	/// ProductsClass 的摘要说明。
	/// </summary>
	public class ProductsClass
	{
		private IProductsClass dal=DataAccess.CreateProductsClass();
		public ProductsClass()
		{}
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.ProductsClass model)
		{
			return dal.Add(model);
		}

		public int Update(Model.ProductsClass model)
		{
			return dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(int id)
		{
			return dal.Delete(id);
		}
		public int Delete(Model.ProductsClass model)
		{
			// Passes the whole model to the data layer's Delete(model), not to Delete(int).
			return dal.Delete(model);
		}
		/// <summary>
		/// 获得一个对象实体
		/// </summary>
		public Model.ProductsClass GetModel(int id)
		{
			return dal.GetModel(id);
		}
		/// <summary>
		/// 获得所有产品类别信息
		/// </summary>
		/// <returns></returns>
		public DataTable GetAll()
		{
			return dal.GetAll();
		}

		public void BindAll(WebControl wc)
		{
			DataTable dt=dal.GetAll();//获得表数据	
			DataControlHelper.Bind(wc,dt);				
		}
		public DataTable GetListByTop(int top)
		{
			return dal.GetListByTop(top);
		}

		public void BindListByTop(WebControl wc,int top)
		{
			// This uses this class's GetListByTop, so the bound rows are exactly what a caller of
			// GetListByTop gets for the same top.
			DataTable dt=GetListByTop(top);
			DataControlHelper.Bind(wc,dt);
		}

		#endregion  BasicMethod

		
	}
}
