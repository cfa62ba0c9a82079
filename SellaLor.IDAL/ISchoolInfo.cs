using System.Data;
namespace SellaLor.IDAL
{
	/// <summary>
	/// 接口层:SchoolInfo，学校信息
	/// </summary>
	public interface ISchoolInfo
	{
		/// <summary>
		/// 获取学校信息
		/// </summary>
		DataTable getSchoolInfo(string InfoTitle);
		/// <summary>
		/// 获取学校公告的前top条
		/// </summary>
		DataTable getSchoolGg(int top);
	}
}
