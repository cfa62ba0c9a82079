/*
 * Gives pages a business-layer entry point for surveys. Every call is forwarded to the IVoteMaster
 * object that DataAccess.CreateVoteMaster returns when the instance is built. BindAll adds one
 * step on top: it loads all rows and binds them to a web control.
 */
using System.Data;
using SellaLor.Model;
using SellaLor.DALFactory;
using SellaLor.IDAL;
using System.Web.UI;
using SellaLor.Utility;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

namespace SellaLor.BLL 
{
	/// <summary>
	/// VoteMaster 的摘要说明。
	/// </summary>
	public class VoteMaster
	{
		private IVoteMaster dal=DataAccess.CreateVoteMaster();

		#region 构造器
		public VoteMaster()
		{			
		}
		#endregion

		#region  BasicMethod

		public int Add(Model.VoteMaster model)
		{
			return dal.Add(model);
		}
		public int Delete(int id)
		{
			return dal.Delete(id);
		}

		public int Delete(Model.VoteMaster model)
		{
			// Only the model's ID is used.
			return Delete(model.ID);
		}

		/// <summary>
		/// 获得首页显示的投票内容
		/// </summary>
		/// <returns>VoteMaster实体</returns>
		public Model.VoteMaster GetModel(int voteMasterID)
		{
			return dal.GetModel(voteMasterID);
		}

		
		/// <summary>
		/// 对指定的调查进行投选
		/// </summary>
		/// <param name="id">所要投票的</param>
		public int Vote(int id)
		{
		   return dal.Vote(id);
		}

		
		/// <summary>
		/// 更新调查，主要是显示在用户端
		/// </summary>
		/// <param name="model">VoteMaster实体对象</param>
		public void Update(Model.VoteMaster model)
		{
			// The data layer's result is dropped, so callers cannot tell whether a row changed.
			dal.Update(model);
		}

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
			DataTable dt=GetAll();//获得表数据	
			// Bind sets the DataSource on grid-like or list-like controls and then calls DataBind.
			DataControlHelper.Bind(wc,dt);				
		}
		
		#endregion  BasicMethod
	}
}
