/*
 * Tests BLL.Feed. Feedback rows are added, deleted, replied to, counted per contactor and listed
 * newest first. They are read both as DataTables and through GridViews bound with an AspNetPager.
 * The grid asserts read each title from the second cell of the row.
 */
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using Wuqi.Webdiyer;
using Xunit;

namespace SellaLor.Tests
{
	public class FeedTests
	{
		[Fact]
		public void FeedbackIsKeptAndListedNewestFirst()
		{
			Site.Run(() =>
			{
				BLL.Feed feed = new BLL.Feed();
				string[] who = { "Ann", "Bob", "Ann", "Cy" };
				for (int i = 0; i < who.Length; i++)
					feed.Add(new Model.Feed { FeedTitle = "F" + (i + 1), FeedContent = "text", Contactor = who[i], Email = who[i] + "@x", AddTime = "2024-03-05" });
				// Removing F4 leaves F1 to F3, so the descending list starts at F3.
				feed.Delete(4);
				DataTable all = feed.GetAllDesc();
				Assert.Equal(new[] { "F3", "F2", "F1" }, all.Rows.Cast<DataRow>().Select(r => (string)r["FeedTitle"]));
				Assert.Equal("Bob@x", all.Rows[1]["Email"]);
				// The test does not assert GetList's order, so the titles are sorted before
				// comparing.
				Assert.Equal(new[] { "F1", "F3" }, feed.GetList("Ann").Rows.Cast<DataRow>().Select(r => (string)r["FeedTitle"]).OrderBy(t => t));
				GridView grid = new GridView();
				feed.BindListDesc(grid, "Ann", new AspNetPager());
				Assert.Equal(new[] { "F3", "F1" }, grid.Rows.Cast<GridViewRow>().Select(r => r.Cells[1].Text));
			});
		}

		[Fact]
		public void RepliesCountsAndPagesNewestFirst()
		{
			Site.Run(() =>
			{
				BLL.Feed feed = new BLL.Feed();
				string[] who = { "Ann", "Bob", "Ann" };
				for (int i = 0; i < who.Length; i++)
					feed.Add(new Model.Feed { FeedTitle = "F" + (i + 1), Contactor = who[i] });
				// ReplyFeed stores the reply on row 2, Bob's, and returns 1 for the one updated
				// row.
				Assert.Equal(1, feed.ReplyFeed(2, "Thanks"));
				Assert.Equal("Thanks", feed.GetList("Bob").Rows[0]["Reply"]);
				Assert.Equal(2, feed.GetRecordCount("Ann"));
				Assert.Equal(1, feed.GetRecordCount("Bob"));
				Assert.Equal(3, feed.GetRecordCount());
				GridView grid = new GridView();
				// Three rows at page size 2 give F3 and F2 on page 1 and F1 alone on page 2. The
				// same grid is rebound for the second page.
				feed.BindAllDesc(grid, new AspNetPager { PageSize = 2, CurrentPageIndex = 1 });
				Assert.Equal(new[] { "F3", "F2" }, grid.Rows.Cast<GridViewRow>().Select(r => r.Cells[1].Text));
				feed.BindAllDesc(grid, new AspNetPager { PageSize = 2, CurrentPageIndex = 2 });
				Assert.Equal(new[] { "F1" }, grid.Rows.Cast<GridViewRow>().Select(r => r.Cells[1].Text));
			});
		}
	}
}
