// Stand-in for the third-party pager control Wuqi.Webdiyer.AspNetPager, which no package
// registry here serves. It holds only what the business layer reads: the page size and the
// current page, numbered from 1.
namespace Wuqi.Webdiyer
{
	public class AspNetPager
	{
		private int pageSize = 10;
		private int currentPageIndex = 1;

		public int PageSize
		{
			get { return pageSize; }
			set { pageSize = value; }
		}

		/// <summary>
		/// 当前页，从1开始
		/// </summary>
		public int CurrentPageIndex
		{
			get { return currentPageIndex; }
			set { currentPageIndex = value; }
		}
	}
}
