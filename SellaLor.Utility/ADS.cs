/*
 * Reads ad slots from the site configuration. GetADNode selects the first sellalor/ads/ad node
 * whose position attribute equals the given number, ISADEnable checks that node's enable flag, and
 * GetAD writes the node's text into a div as HTML.
 */
using System.Web.UI.HtmlControls;
using System.Xml;

namespace SellaLor.Utility
{
	/// <summary>
	/// 广告位：SellaLor.Config中的sellalor/ads/ad节点，position为位置，enable为是否启用，内容为广告的HTML
	/// </summary>
	public class ADS
	{
		private static XmlNode GetADNode(int position)
		{
			XmlNodeList nodes = SMBConfigManager.GetNodes("sellalor/ads/ad[@position='" + position + "']");
			return nodes.Count > 0 ? nodes[0] : null;
		}

		/// <summary>
		/// 该位置的广告是否启用
		/// </summary>
		public static bool ISADEnable(int position)
		{
			XmlNode node = GetADNode(position);
			// Only the exact lowercase text true enables a slot. A missing node or missing
			// attribute counts as disabled.
			return node != null && node.Attributes["enable"] != null && node.Attributes["enable"].Value == "true";
		}

		/// <summary>
		/// 把该位置的广告内容放入div
		/// </summary>
		public static void GetAD(HtmlGenericControl div, int position)
		{
			XmlNode node = GetADNode(position);
			// With no node for the position, the div keeps its existing content.
			if (node != null)
				div.InnerHtml = node.InnerText;
		}
	}
}
