/*
 * Business layer for Links records that forwards each call unchanged to the data-access object
 * from DataAccess. It holds no other state and binds no controls itself, so callers bind the
 * returned DataTables.
 */
using System.Data;
using SellaLor.Model;
using SellaLor.DALFactory;
using System.Web.UI;
using SellaLor.Utility;
using System.Web.UI.WebControls;
using SellaLor.IDAL;

namespace SellaLor.BLL
{
	/// <summary>
	/// Links 的摘要说明。
	/// </summary>
	public class Links
	{
		private ILinks dal=DataAccess.CreateLinks();
		public Links()
		{
		}
		#region  BasicMethod
		/// <summary>
		/// 获得数据实体
		/// </summary>
		public Model.Links GetModel(int id)
		{
			return dal.GetModel(id);
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.Links model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(int id)
		{
			return dal.Delete(id);
		}
		public int Delete(Model.Links model)
		{
			// Only model.ID is used, because this overload routes through Delete(int).
			return Delete(model.ID);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(Model.Links model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 获得所有友情链接
		/// </summary>
		/// <returns></returns>
		public DataTable GetAll()
		{
			return dal.GetAll();
		}

		/// <summary>
		/// 获得前几条友情链接
		/// </summary>
		/// <param name="top"></param>
		/// <returns></returns>
		public DataTable GetListByTop(int top)
		{
			// top is passed straight to the data layer, which applies the row limit.
			return dal.GetListByTop(top);
		}

		#endregion  BasicMethod
	}
}
