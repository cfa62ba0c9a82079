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
	/// VoteDetails 的摘要说明。
	/// </summary>
	public class VoteDetails
	{
		private readonly IVoteDetails dal=DataAccess.CreateVoteDetails();
        #region 构造器
		public VoteDetails()
		{			
		}
		#endregion

		#region  BasicMethod

		/// <summary>
		/// 增加一条选项
		/// </summary>
		/// <param name="model">投票选项Model对象</param>
		public int Add(SellaLor.Model.VoteDetails model)
		{
			return dal.Add(model);
		}

		
		/// <summary>
		/// 查找到指定的投票题目的ID通过选项名称
		/// </summary>
		/// <param name="id">投票问题对应的投票Master的ID标识</param>
		public int GetIDByVoteTitle(string voteTitle)
		{
			return dal.GetIDByVoteTitle(voteTitle);
		}

		/// <summary>
		/// 当前指定ID的投票选项的绑定到指定的WebControl上
		/// </summary>
		/// <param name="wc">用于绑定的WebControl</param>
		/// <param name="voteMasterID">投票选项对应的投票标识ID</param>
		public void BindList(WebControl wc,int voteMasterID)
		{
			DataTable dt=dal.GetList(voteMasterID);//获得表数据
			DataControlHelper.Bind(wc,dt);
		}
		/// <summary>
		/// 对指定的投票选项进行投选
		/// </summary>
		/// <param name="id">所要投票的选项</param>
		public int Vote(int id)
		{
			return dal.Vote(id);
		}


		/// <summary>
		/// 更新投票选项，主要是进行投票
		/// </summary>
		/// <param name="model">VoteDetails实体对象</param>
		public void Update(Model.VoteDetails model)
		{
			dal.Update(model);
		}

		#endregion  BasicMethod
	}
}
