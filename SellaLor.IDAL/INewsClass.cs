using System.Data;
namespace SellaLor.IDAL
{
	/// <summary>
	/// 接口层:NewsClass，产品、新闻等类别
	/// </summary>
	public interface INewsClass
	{
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		SellaLor.Model.NewsClass GetModel(int id);
		/// <summary>
		/// 增加
		/// </summary>
		int Add(SellaLor.Model.NewsClass model);
		/// <summary>
		/// 修改
		/// </summary>
		int Update(SellaLor.Model.NewsClass model);
		/// <summary>
		/// 删除
		/// </summary>
		int Delete(int id);
		/// <summary>
		/// 删除
		/// </summary>
		int Delete(SellaLor.Model.NewsClass model);
		/// <summary>
		/// 查询所有的产品、新闻等类别
		/// </summary>
		DataTable GetAll();
		/// <summary>
		/// 根据ID查询类别
		/// </summary>
		DataTable GetList(int id);
		/// <summary>
		/// 查询表里前top项
		/// </summary>
		DataTable GetListByTop(int top);
	}
}
