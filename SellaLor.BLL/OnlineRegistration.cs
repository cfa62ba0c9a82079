/*
 * Business layer for OnlineRegistration records that forwards each operation to the readonly
 * data-access object from DataAccess. The only added step is in BindAll, which loads the whole
 * table and binds it to a web control through DataControlHelper.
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
	/// OnlineRegistration 的摘要说明。
	/// </summary>
	public class OnlineRegistration
	{
		private readonly IOnlineRegistration dal=DataAccess.CreateOnlineRegistration();
		public OnlineRegistration()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获得数据实体
		/// </summary>
		public Model.OnlineRegistration GetModel(int id)
		{
			return dal.GetModel(id);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.OnlineRegistration model)
		{
			return dal.Add(model);
		}
		public int Update(Model.OnlineRegistration model)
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
		public int Delete(Model.OnlineRegistration model)
		{
			// Passes the whole model to the data layer's Delete(model) instead of calling
			// Delete(int) with its ID.
			return dal.Delete(model);
		}

		/// <summary>
		/// 获得所有网上报名人员记录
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
		#endregion  BasicMethod
	}
}
