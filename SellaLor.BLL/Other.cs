/*
 * Page helpers backed by SMBConfigManager settings: slide image paths and links kept in two shared
 * static arrays, tab page numbers, ad placement, and the member name behind a login cookie.
 * GetSlideImgUrl must run before any page reads img or url, and every request sees the values from
 * the last load.
 */
using System;
using System.Security.Cryptography;

using System.Net.Sockets;
using System.Xml;

using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SellaLor.BLL;
using SellaLor.DALFactory;
using SellaLor.Utility;
using SellaLor.IDAL;
using System.Web.SessionState;
namespace SellaLor.BLL
{
	/// <summary>
	/// Other 的摘要说明。
	/// </summary>
	public class Other
	{
		public Other()
		{
		}

		/// <summary>
		/// 从Configuration中读取图片路径
		/// </summary>
		public static string[] img=new string[5];//定义图片数组
		public static string[] url=new string[5];//定义url数组
		public static  void  GetSlideImgUrl()
		{
			//从SellaLor.Config中读取配置			
			//读取幻灯片图片路径并给数组赋值
            XmlNodeList imgNodes=SMBConfigManager.GetNodes("sellalor/slide/img/value");
            int i=0;
			for(;i<imgNodes.Count;i++)
			{
				img[i]="admin/images/slide/"+imgNodes[i].InnerText;//将路径存入数组文件

			}
 
			//读取链接url
            XmlNodeList urlNodes=SMBConfigManager.GetNodes("sellalor/slide/url/value");
			// Each loop overwrites slots from index 0 up to its own node count and leaves any
			// later slots as they were.
			i=0;
			for(;i<urlNodes.Count;i++)
			{
				url[i]=urlNodes[i].InnerText;
			}
		}

		/// <summary>
		/// 获取标签栏页面编号
		/// </summary>
		/// <returns></returns>
		public string[] GetTabIds()
		{
			string[] tabArray=new string[5];
            XmlNodeList tabNodes=SMBConfigManager.GetNodes("sellalor/tabs/tab");
			// Only the first four tab nodes are copied, into indexes 0 to 3.
			tabArray[0]=tabNodes.Item(0).InnerText;
			tabArray[1]=tabNodes.Item(1).InnerText;
			tabArray[2]=tabNodes.Item(2).InnerText;
			tabArray[3]=tabNodes.Item(3).InnerText;
			return tabArray;
		}

		public void GetAD(int ADposition,HtmlGenericControl ADdiv)
		{
			if (ADS.ISADEnable(ADposition))
			{
				ADS.GetAD(ADdiv,ADposition); 
				// This runs only when the position is enabled; it fills the div and clears its
				// display style so the div is shown.
				ADdiv.Style.Add("display","");
			}
		}

		/// <summary>
		/// 读取cooikes并获得用户名
		/// </summary>
		/// <returns></returns>
		public string GetUserNameByCookie(string cookieName)
		{
			Model.VIP vip=null;
			string cookieVal= Cooikes.ReadCookie(cookieName);//获得cookie用户ID值,
			try
			{
				int id=Convert.ToInt32(cookieVal);
				IVIP dal=DataAccess.CreateVIP();
				vip=dal.GetModel(id);
			}
			catch
			{
				// A cookie value that is not a number, or a lookup that throws, yields an empty
				// user name.
				return "";
			}
			return vip.UserName; 
		}
	}
}
