using SellaLor.Model;
using SellaLor.DALFactory;
using SellaLor.IDAL;
using System.Web.UI;
using SellaLor.Utility;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace SellaLor.BLL
{
	/// <summary>
	/// VoteConfig 的摘要说明。
	/// </summary>
	public class VoteConfig
	{
		private readonly IVoteConfig dal=DataAccess.CreateVoteConfig();

		#region 构造器
		public VoteConfig()
		{			
		}
		#endregion

		#region  BasicMethod

		public OleDbDataReader GetList(int id)
		{
			return dal.GetList(id);
		}

		
		/// <summary>
		/// 增加投票记录
		/// </summary>
		/// <param name="model">投票记录实体对象</param>
		public void Add(SellaLor.Model.VoteConfig model)
		{
			dal.Add(model);
		}	

		
		/// <summary>
		/// 更新投票记录
		/// </summary>
		/// <param name="model">VoteConfig实体对象</param>
		public void Update(SellaLor.Model.VoteConfig model)
		{
			dal.Update(model);
		}

		

		/// <summary>
		/// 检查Ip是否已经存在根据IP
		/// </summary>
		/// <param name="IP"></param>
		/// <returns></returns>
		public bool CheckIP(string IP)
		{
			return dal.IsExist(IP);
		}
		/// <summary>
		/// //有条项存在则根据时间差进行投票
		/// </summary>
		/// <param name="ip"></param>
		/// <returns></returns>
		public bool CheckTime(string ip)
		{
			return dal.IsExistByDateDiff(ip);
		}
		/// <summary>
		/// 根据IP范围重置最近一次投票时间
		/// </summary>
		/// <param name="ip"></param>
		/// <returns></returns>
		public int ResetLastDate(string ip)
		{
			return dal.ResetLastDate(ip);
		}

		#endregion  BasicMethod

	}
}
