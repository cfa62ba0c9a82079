using System.Data;
namespace SellaLor.IDAL
{
	/// <summary>
	/// 接口层:Feed，客户投诉与建议
	/// </summary>
	public interface IFeed
	{
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(SellaLor.Model.Feed model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		int Delete(int id);
		/// <summary>
		/// 查询指定联系人的记录数
		/// </summary>
		int GetRecordCount(string contactor);
		/// <summary>
		/// 查询记录数
		/// </summary>
		int GetRecordCount();
		/// <summary>
		/// 得到数据列表，按ID倒序
		/// </summary>
		DataTable GetAllDesc();
		/// <summary>
		/// 获得指定联系人的数据列表，按ID倒序
		/// </summary>
		DataTable GetListDesc(string contactor);
		/// <summary>
		/// 获得指定联系人的数据列表
		/// </summary>
		DataTable GetList(string contactor);
		/// <summary>
		/// 回复
		/// </summary>
		int ReplyFeed(int id, string replyContent);
	}
}
