using System.Data;
namespace SellaLor.IDAL
{
	/// <summary>
	/// 接口层:News，新闻公告
	/// </summary>
	public interface INews
	{
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		SellaLor.Model.News GetMode(int id);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(SellaLor.Model.News model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		int Delete(int id);
		/// <summary>
		/// 更新记录
		/// </summary>
		int Update(SellaLor.Model.News model);
		/// <summary>
		/// 查看次数加1
		/// </summary>
		int HitNews(int id);
		/// <summary>
		/// 返回资料的总记录数
		/// </summary>
		int GetRecordCount();
		/// <summary>
		/// 返回某类别的总记录数
		/// </summary>
		int GetRecordCount(int newsClassId);
		/// <summary>
		/// 获得全部的清单
		/// </summary>
		DataTable GetAll();
		/// <summary>
		/// 返回某类别的全部数据
		/// </summary>
		DataTable GetList(int newsClassId);
		/// <summary>
		/// 返回指定行数的全部清单
		/// </summary>
		DataTable GetListByTop(int top);
		/// <summary>
		/// 返回某类别的指定行数的全部清单
		/// </summary>
		DataTable GetList(int top, int newsClassId);
		/// <summary>
		/// 按指定关键字模糊查询
		/// </summary>
		DataTable FuzzySearch(string keyword);
	}
}
