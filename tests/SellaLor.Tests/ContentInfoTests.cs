/*
 * Exercises BLL.ContentInfo and BLL.ContentInfoWithPic end to end. Articles are added, then
 * counted overall and per class, hit, read back with GetMode and updated. They are also listed by
 * class, top-N, page and fuzzy search, and deleted. Every assert relies on IDs numbered 1, 2, 3 in
 * insertion order. Grid checks look for cell text in Site.Html of the bound GridView. The last
 * test checks that fuzzy search looks in both title and content and accepts an apostrophe in the
 * term.
 */
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using Xunit;

namespace SellaLor.Tests
{
	public class ContentInfoTests
	{
		[Fact]
		public void ArticlesAreKeptCountedAndListed()
		{
			Site.Run(() =>
			{
				BLL.ContentInfo articles = new BLL.ContentInfo();
				articles.Add(new Model.ContentInfo { Title = "A", Content = "a", Author = "Li", AddTime = "2024-01-01", ClassID = 1, ClassName = "News" });
				articles.Add(new Model.ContentInfo { Title = "B", Content = "b", Author = "Wu", AddTime = "2024-01-02", ClassID = 1, ClassName = "News" });
				articles.Add(new Model.ContentInfo { Title = "C", Content = "c", ClassID = 2, ClassName = "Notices" });
				Assert.Equal(3, articles.GetRecordCount());
				// A and B are in class 1 and C is in class 2, so the count for class 1 is 2.
				Assert.Equal(2, articles.GetRecordCount(1));
				// Two hits raise B's Hit to 2, which the array comparison below expects.
				articles.HitContentInfo(2);
				articles.HitContentInfo(2);
				Model.ContentInfo b = articles.GetMode(2);
				Assert.Equal(new object[] { "B", "b", "Wu", "2024-01-02", 1, "News", 2 }, new object[] { b.Title, b.Content, b.Author, b.AddTime, b.ClassID, b.ClassName, b.Hit });
				b.Title = "B2";
				// Moving B to class 2 leaves only A in class 1 and puts B2 and C in class 2. The
				// BindAll(1) and BindList(2) counts below depend on this.
				b.ClassID = 2;
				Assert.Equal(1, articles.Update(b));
				Assert.Equal("B2", articles.GetMode(2).Title);
				Assert.Equal(1, articles.BindAll(1).Rows.Count);
				Assert.Equal(2, articles.BindList(2).Rows.Count);
				// A news class is added so it gets ID 1. BindList(5, 0) then returns only A, the
				// one article still in class 1.
				new BLL.NewsClass().Add(new Model.NewsClass { ClassName = "First" });
				Assert.Equal("A", Assert.Single(articles.BindList(5, 0).Rows.Cast<DataRow>())["Title"]);
				GridView grid = new GridView();
				// Only A remains in class 1, so a single row is bound.
				articles.BindList(grid, 1, 2);
				Assert.Single(grid.Rows.Cast<GridViewRow>());
				grid = new GridView();
				articles.BindList(grid, 2);
				Assert.Contains("<td>B2</td>", Site.Html(grid));
				Assert.Equal(2, grid.Rows.Count);
				// Delete returns the affected row count, 1 for removing A.
				Assert.Equal(1, articles.Delete(1));
				grid = new GridView();
				articles.BindAll(grid);
				Assert.DoesNotContain("<td>A</td>", Site.Html(grid));
				grid = new GridView();
				// B2 and C remain. With one row per page, page 2 holds only C.
				articles.BindAll(grid, new Wuqi.Webdiyer.AspNetPager { PageSize = 1, CurrentPageIndex = 2 });
				Assert.Contains("<td>C</td>", Site.Html(grid));
				Assert.Single(grid.Rows.Cast<GridViewRow>());
			});
		}

		[Fact]
		public void PictureArticlesAreKeptCountedAndListed()
		{
			Site.Run(() =>
			{
				BLL.ContentInfoWithPic pics = new BLL.ContentInfoWithPic();
				pics.Add(new Model.ContentInfoWithPic { Title = "Gate", Content = "old gate", Author = "Li", AddTime = "2024-01-01", ClassID = 5, ClassName = "Campus", ImgUrl = "gate.jpg" });
				pics.Add(new Model.ContentInfoWithPic { Title = "Lake", Content = "lake", ClassID = 5, ClassName = "Campus", ImgUrl = "lake.jpg" });
				pics.Add(new Model.ContentInfoWithPic { Title = "Team", Content = "gate team", ClassID = 6, ClassName = "Staff", ImgUrl = "team.jpg" });
				Assert.Equal(3, pics.GetRecordCount());
				Assert.Equal(2, pics.GetRecordCount(5));
				// One hit, expected as Hit 1 in the comparison below.
				pics.HitContentInfoWithPic(1);
				Model.ContentInfoWithPic gate = pics.GetMode(1);
				Assert.Equal(new object[] { "Gate", "old gate", "Li", "2024-01-01", 5, "Campus", 1, "gate.jpg" },
					new object[] { gate.Title, gate.Content, gate.Author, gate.AddTime, gate.ClassID, gate.ClassName, gate.Hit, gate.ImgUrl });
				// gate was read back first and edited in place. So Update changes only the title
				// and image, and content, time and class name keep their values.
				gate.Title = "Gate2";
				gate.ImgUrl = "gate2.jpg";
				Assert.Equal(1, pics.Update(gate));
				gate = pics.GetMode(1);
				Assert.Equal(new object[] { "Gate2", "old gate", "2024-01-01", "Campus", "gate2.jpg" }, new object[] { gate.Title, gate.Content, gate.AddTime, gate.ClassName, gate.ImgUrl });
				Assert.Equal(2, pics.BindAll(5).Rows.Count);
				Assert.Equal(2, pics.BindList(2).Rows.Count);
				// Gate matches through its content and Team through its content, so the count is
				// 2.
				Assert.Equal(2, pics.GetFuzzySearchCount("gate"));
				Assert.Equal("Lake", Assert.Single(pics.FuzzySearch("lak").Rows.Cast<DataRow>())["Title"]);
				// ClassDetail rows are inserted directly, marking Campus with ShowPic True and
				// Staff with False. GetContentInfoWithPic then returns one Campus picture and
				// nothing for Staff, even when 5 are asked for.
				foreach (string[] c in new[] { new[] { "5", "Campus", "True" }, new[] { "6", "Staff", "False" } })
					AccessDAL.Helper.DB_ExecuteNonQuery("insert into ClassDetail(ClassNO,ClassID,ClassName,ShowPic) values(1,?,?,?)",
						AccessDAL.Helper.Param(c[0]), AccessDAL.Helper.Param(c[1]), AccessDAL.Helper.Param(c[2]));
				Assert.Equal("Gate2", Assert.Single(pics.GetContentInfoWithPic("Campus", 1).Rows.Cast<DataRow>())["Title"]);
				Assert.Empty(pics.GetContentInfoWithPic("Staff", 5).Rows);
				GridView grid = new GridView();
				pics.BindList(grid, 6);
				Assert.Contains("<td>team.jpg</td>", Site.Html(grid));
				// Deleting Lake leaves Gate2 and Team. With one row per page, page 2 holds Team.
				Assert.Equal(1, pics.Delete(2));
				grid = new GridView();
				pics.BindAll(grid, new Wuqi.Webdiyer.AspNetPager { PageSize = 1, CurrentPageIndex = 2 });
				Assert.Contains("<td>Team</td>", Site.Html(grid));
				Assert.Single(grid.Rows.Cast<GridViewRow>());
			});
		}

		[Fact]
		public void FuzzySearchMatchesTitleOrContent()
		{
			Site.Run(() =>
			{
				BLL.ContentInfo articles = new BLL.ContentInfo();
				// Apple pie matches pple by title and Lunch by content, while Rock matches
				// neither.
				articles.Add(new Model.ContentInfo { Title = "Apple pie", Content = "sweet", ClassID = 1 });
				articles.Add(new Model.ContentInfo { Title = "Lunch", Content = "an apple", ClassID = 1 });
				articles.Add(new Model.ContentInfo { Title = "Rock", Content = "rock'n'roll", ClassID = 1 });
				Assert.Equal(2, articles.FuzzySearch("pple").Rows.Count);
				Assert.Equal(2, articles.GetFuzzySearchCount("pple"));
				GridView grid = new GridView();
				articles.BindFuzzySearch(grid, "pple");
				string html = Site.Html(grid);
				Assert.Contains("<td>Apple pie</td>", html);
				Assert.Contains("<td>Lunch</td>", html);
				Assert.DoesNotContain("<td>Rock</td>", html);
				// A term containing an apostrophe still finds Rock through its content instead of
				// failing.
				Assert.Equal("Rock", Assert.Single(articles.FuzzySearch("k'n").Rows.Cast<DataRow>())["Title"]);
				Assert.Equal(0, articles.GetFuzzySearchCount("pear"));
			});
		}
	}
}
