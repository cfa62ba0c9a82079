/*
 * Reads a named cookie from the current request and gives an empty string when the request does
 * not carry it.
 */
using System.Web;

namespace SellaLor.Utility
{
	/// <summary>
	/// Cookie操作
	/// </summary>
	public class Cooikes
	{
		/// <summary>
		/// 读取请求中的cookie值，没有该cookie时返回空字符串
		/// </summary>
		public static string ReadCookie(string cookieName)
		{
			HttpCookie cookie = HttpContext.Current.Request.Cookies[cookieName];
			if (cookie == null)
				return "";
			return cookie.Value;
		}
	}
}
