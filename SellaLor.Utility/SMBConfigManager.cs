/*
 * Loads the site's SellaLor.Config from disk on every call and returns the nodes matching an
 * XPath. MapPath needs a current HTTP request.
 */
using System.Web;
using System.Xml;

namespace SellaLor.Utility
{
	/// <summary>
	/// 读取网站根目录下的配置文件SellaLor.Config
	/// </summary>
	public class SMBConfigManager
	{
		public static XmlNodeList GetNodes(string xpath)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(HttpContext.Current.Server.MapPath("~/SellaLor.Config"));
			return doc.SelectNodes(xpath);
		}
	}
}
