using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Web;
using System.Web.Hosting;
using System.Web.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SellaLor.Tests
{
	/// <summary>
	/// Hosts the project's site settings in ASP.NET, as the example does, and runs each test inside
	/// a request of that application, on an empty database.
	/// </summary>
	public class Site : MarshalByRefObject
	{
		private static Site host;

		public static void Run(Action test)
		{
			Run(test, null);
		}

		public static void Run(Action test, string cookie)
		{
			if (host == null)
			{
				// CodeBase, not Location: the runner may load the tests from a shadow copy.
				string dir = Path.GetDirectoryName(new Uri(typeof(Site).Assembly.CodeBase).LocalPath);
				string siteDir = Path.Combine(dir, "site");
				Directory.CreateDirectory(Path.Combine(siteDir, "bin"));
				Directory.CreateDirectory(Path.Combine(siteDir, "App_Data"));
				foreach (string dll in Directory.GetFiles(dir, "*.dll"))
					File.Copy(dll, Path.Combine(siteDir, "bin", Path.GetFileName(dll)), true);
				host = (Site)ApplicationHost.CreateApplicationHost(typeof(Site), "/SellaLor", siteDir);
			}
			host.RunInRequest(test, cookie);
		}

		public void RunInRequest(Action test, string cookie)
		{
			HttpContext.Current = new HttpContext(new Request(cookie));
			try
			{
				File.Delete(HttpContext.Current.Server.MapPath("~/App_Data/SellaLor.mdb"));
				test();
			}
			catch (Exception e)
			{
				// Assertion exceptions are not serializable, so only their text crosses the domains.
				throw new Exception(e.ToString());
			}
			finally
			{
				HttpContext.Current = null;
			}
		}

		/// <summary>
		/// The HTML of a bound control, such as a GridView given to a Bind method.
		/// </summary>
		public static string Html(Control control)
		{
			StringWriter writer = new StringWriter();
			control.RenderControl(new HtmlTextWriter(writer));
			return writer.ToString();
		}

		/// <summary>
		/// How many of this process's open files are the site's database: a connection left open
		/// keeps one.
		/// </summary>
		public static int OpenDatabaseFiles()
		{
			string database = HttpContext.Current.Server.MapPath("~/App_Data/SellaLor.mdb");
			byte[] target = new byte[4096];
			int count = 0;
			foreach (string fd in Directory.GetFiles("/proc/self/fd"))
			{
				int length = readlink(fd, target, target.Length);
				if (length > 0 && Encoding.UTF8.GetString(target, 0, length) == database)
					count++;
			}
			return count;
		}

		[DllImport("libc")]
		private static extern int readlink(string path, byte[] buffer, int size);

		public override object InitializeLifetimeService()
		{
			return null;
		}

		private class Request : SimpleWorkerRequest
		{
			private readonly string cookie;

			public Request(string cookie) : base("Default.aspx", "", new StringWriter())
			{
				this.cookie = cookie;
			}

			public override string GetKnownRequestHeader(int index)
			{
				return index == HeaderCookie ? cookie : base.GetKnownRequestHeader(index);
			}
		}
	}
}
