/*
 * Business layer that reads school information text and school notices through the data-access
 * object from DataAccess.
 */
using System.Data;
using SellaLor.DALFactory;
using System.Web.UI;
using SellaLor.Utility;
using SellaLor.IDAL;

namespace SellaLor.BLL
{
	/// <summary>
	/// SchoolInfo 的摘要说明。
	/// </summary>
	public class SchoolInfo
	{
		private ISchoolInfo dal=DataAccess.CreateSchoolInfo();
		public SchoolInfo()
		{}


		/// <summary>
		/// 获得校园信息，如关于我们，校领导，学院介绍等
		/// </summary>
		/// <param name="infoTitle"></param>
		/// <returns></returns>
		public string getSchoolInfo(string InfoTitle)
		{
			DataTable dt=dal.getSchoolInfo(InfoTitle);
			if (dt.Rows.Count>0)
			{
				// Only the first matching row's InfoContent is returned; when no rows match, the
				// caller gets an empty string.
				return dt.Rows[0]["InfoContent"].ToString();
			}
			else return "";
		}
		/// <summary>
		/// 获得学校公告
		/// （不绑定控件）
		/// </summary>
		/// <returns></returns>
		public DataTable getSchoolGg(int top)
		{
			return dal.getSchoolGg(top);
		}
	}
}
