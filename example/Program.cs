/*
 * Runs one page of the site outside a web server. Main creates an ASP.NET application domain
 * rooted at the site folder under the virtual path /SellaLor. Host, created inside that domain,
 * processes a single request and writes the response to the console.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace SellaLor.Example
{
	/// <summary>
	/// 宿主：在ASP.NET应用程序域中运行一个页面
	/// </summary>
	public class Host : MarshalByRefObject
	{
		public void Run(string page, string query)
		{
			HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, query, Console.Out));
			Console.Out.Flush();
		}
	}

	/// <summary>
	/// 用法：SellaLor.Example.exe 页面 [查询字符串]，把站点目录site/作为虚拟目录/SellaLor运行该页面并输出响应
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			// The two GetDirectoryName calls step from the assembly file to its folder, then to
			// that folder's parent.
			string siteDir = Path.GetDirectoryName(Path.GetDirectoryName(Path.GetFullPath(typeof(Program).Assembly.Location)));
			Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/SellaLor", siteDir);
			// args[0] is required; the query string is optional and defaults to empty.
			host.Run(args[0], args.Length > 1 ? args[1] : "");
		}
	}
}
