/*
 * Business layer for Employ records that forwards each operation to the readonly data-access
 * object created by DataAccess. BindAll loads the full table and hands it to DataControlHelper to
 * fill a web control.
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
	/// Employ 的摘要说明。
	/// </summary>
	public class Employ
	{
        private readonly IEmploy dal=DataAccess.CreateEmploy();
		public Employ()
		{}
		#region  BasicMethod
		#region ADD功能
		public int Add(Model.Employ model)
		{
			return dal.Add(model);
		}
		#endregion

		#region UPDATE功能
		public int Update(Model.Employ model)
		{
			return dal.Update(model);
		}
		#endregion

		#region 删除数据
		public int Delete(int id)
		{
			return dal.Delete(id);
		}

		public int Delete(Model.Employ model)
		{
			// This overload passes the whole model to the data layer's own Delete(model) rather
			// than routing through Delete(int) with the model's ID.
			return dal.Delete(model);
		}
		#endregion

		#region 获取数据

		/// <summary>
		/// 获得所有招聘
		/// </summary>
		/// <returns></returns>
		public DataTable GetAll()
		{
			return dal.GetAll();
		}

		/// <summary>
		/// 绑定所有数据
		/// </summary>
		/// <param name="wc"></param>
		public void BindAll(WebControl wc)
		{
			DataTable dt=dal.GetAll();//获得表数据	
			DataControlHelper.Bind(wc,dt);				
		}
		#endregion

		#region 根据编号获得招聘信息
		

		/// <summary>
		/// 根据编号获得招聘信息
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public Model.Employ GetModel(int id)
		{
			return dal.GetModel(id);
		}
		#endregion

		#endregion
	}
}
