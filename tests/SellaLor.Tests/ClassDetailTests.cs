/*
 * Exercises BLL.ClassDetail, the site's column list, against a real database inside Site.Run. The
 * tests add columns and articles through the business classes. Where no business method writes a
 * value, such as ShowPic or ClassMaster rows, they set it directly with parameterized Helper
 * calls. They then check the row counts, page contents and newest-first order returned by the
 * lookup, paging, search and binding methods. Paging methods take a page size and a zero-based
 * page number.
 */
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using Xunit;

namespace SellaLor.Tests
{
	public class ClassDetailTests
	{
		[Fact]
		public void SiteColumnsAreKeptAndListed()
		{
			Site.Run(() =>
			{
				BLL.ClassDetail columns = new BLL.ClassDetail();
				columns.Add(new Model.ClassDetail { ClassNO = 1, ClassID = 10, ClassName = "News", IsContentInfo = true });
				columns.Add(new Model.ClassDetail { ClassNO = 1, ClassID = 11, ClassName = "Photos" });
				columns.Add(new Model.ClassDetail { ClassNO = 2, ClassID = 20, ClassName = "Notices" });
				Assert.Equal(3, columns.GetAll().Rows.Count);
				// GetListByClassNO(1) must return only the two columns with ClassNO 1, and
				// GetListByTop(2) must return exactly two rows.
				Assert.Equal(2, columns.GetListByClassNO(1).Rows.Count);
				Assert.Equal(2, columns.GetListByTop(2).Rows.Count);
				// IDs are expected to be 1, 2 and 3 in insertion order, so GetModel(1) is News.
				Model.ClassDetail model = columns.GetModel(1);
				Assert.Equal(new object[] { 1, 10, "News", true }, new object[] { model.ClassNO, model.ClassID, model.ClassName, model.IsContentInfo });
				Assert.False(columns.GetModel(2).IsContentInfo);
				// A missing ID must give a model with ID 0 rather than an exception.
				Assert.Equal(0, columns.GetModel(4).ID);
				// No database file may stay open after these reads, so GetModel must close its
				// reader.
				Assert.Equal(0, Site.OpenDatabaseFiles());
				model.ClassName = "Events";
				Assert.Equal(1, columns.Update(model));
				Assert.Equal("Events", columns.GetModel(1).ClassName);
				// No code writes ShowPic: it is site content.
				AccessDAL.Helper.DB_ExecuteNonQuery("update ClassDetail set ShowPic=? where ID=?", AccessDAL.Helper.Param(true), AccessDAL.Helper.Param(2));
				GridView grid = new GridView();
				columns.BindContentInfoWithPic(grid);
				// Only rows with ShowPic set are listed, so the grid shows Photos alone.
				Assert.Equal(1, grid.Rows.Count);
				Assert.Contains("<td>Photos</td>", Site.Html(grid));
				grid = new GridView();
				// BindList with 3 must yield only the Notices row.
				columns.BindList(grid, 3);
				Assert.Contains("<td>Notices</td>", Site.Html(grid));
				Assert.Equal(1, grid.Rows.Count);
				grid = new GridView();
				columns.BindTopList(grid, 1);
				Assert.Equal(1, grid.Rows.Count);
				// Removing ID 2 takes Photos out, so the later BindAll shows Events but not
				// Photos.
				Assert.Equal(1, columns.Delete(2));
				grid = new GridView();
				columns.BindAll(grid);
				string html = Site.Html(grid);
				Assert.Contains("<td>Events</td>", html);
				Assert.DoesNotContain("<td>Photos</td>", html);
			});
		}

		[Fact]
		public void ColumnContentIsBrowsedCountedAndSearched()
		{
			Site.Run(() =>
			{
				AccessDAL.Helper.DB_ExecuteNonQuery("insert into ClassMaster(ClassNO,ClassName) values(?,?)", AccessDAL.Helper.Param(1), AccessDAL.Helper.Param("About"));
				AccessDAL.Helper.DB_ExecuteNonQuery("insert into ClassMaster(ClassNO,ClassName) values(?,?)", AccessDAL.Helper.Param(2), AccessDAL.Helper.Param("School"));
				BLL.ClassDetail columns = new BLL.ClassDetail();
				columns.Add(new Model.ClassDetail { ClassNO = 1, ClassID = 10, ClassName = "News", IsContentInfo = true });
				columns.Add(new Model.ClassDetail { ClassNO = 2, ClassID = 20, ClassName = "Notices", IsContentInfo = true });
				BLL.ContentInfo articles = new BLL.ContentInfo();
				articles.Add(new Model.ContentInfo { Title = "Old", Content = "x", AddTime = "2024-01-01", ClassID = 10 });
				articles.Add(new Model.ContentInfo { Title = "New", Content = "y", AddTime = "2024-01-03", ClassID = 10 });
				articles.Add(new Model.ContentInfo { Title = "Mid", Content = "x", AddTime = "2024-01-02", ClassID = 10 });
				articles.Add(new Model.ContentInfo { Title = "Exam", Content = "x", AddTime = "2024-01-04", ClassID = 20 });
				new BLL.ContentInfoWithPic().Add(new Model.ContentInfoWithPic { Title = "Campus", ImgUrl = "c.jpg", ClassID = 10 });

				// GetClassMaster lists the two ClassMaster rows inserted above.
				Assert.Equal(2, columns.GetClassMaster().Rows.Count);
				DataTable detail = columns.GetClassDetail("2");
				Assert.Equal("Notices", Assert.Single(detail.Rows.Cast<DataRow>())["ClassName"]);
				// Class 10 holds Old, New and Mid, which sort newest first by AddTime as New, Mid,
				// Old. Page 0 of size 2 is therefore New and Mid, and page 1 is Old alone. Each
				// row also carries the ClassMaster name in cn.
				DataTable page = columns.GetClassDetail("1", 2, 0);
				Assert.Equal(new[] { "New", "Mid" }, page.Rows.Cast<DataRow>().Select(r => (string)r["Title"]));
				Assert.Equal("About", page.Rows[0]["cn"]);
				Assert.Equal("Old", Assert.Single(columns.GetClassDetail("1", 2, 1).Rows.Cast<DataRow>())["Title"]);
				Assert.Equal("Notices", columns.GetTitle("20").Rows[0]["ClassName"]);
				// GetContentInfo("2") must return New as its first row.
				Assert.Equal("New", columns.GetContentInfo("2").Rows[0]["Title"]);
				// GetCount("1") must be 3, and GetCounts("20") must be 1, the Exam article.
				Assert.Equal(3, columns.GetCount("1"));
				Assert.Equal(1, columns.GetCounts("20"));
				// SelectAll takes a raw WHERE condition. Content='x' matches Old, Mid and Exam,
				// listed newest first. A page size of 2 with page 1 skips the first two and leaves
				// Old.
				Assert.Equal(new[] { "Exam", "Mid", "Old" }, columns.SelectAll("Content='x'", 5, 0).Rows.Cast<DataRow>().Select(r => (string)r["Title"]));
				Assert.Equal("Old", Assert.Single(columns.SelectAll("Content='x'", 2, 1).Rows.Cast<DataRow>())["Title"]);
				Assert.Equal(3, columns.SelectCount("Content='x'"));
				// The picture article is found through "1", and its ImgUrl must come back.
				Assert.Equal("c.jpg", columns.GetContentInfoWithPic("1").Rows[0]["ImgUrl"]);
			});
		}

		[Fact]
		public void OnlyContentInfoColumnsAreListed()
		{
			Site.Run(() =>
			{
				BLL.ClassDetail columns = new BLL.ClassDetail();
				columns.Add(new Model.ClassDetail { ClassNO = 1, ClassID = 10, ClassName = "News", IsContentInfo = true });
				columns.Add(new Model.ClassDetail { ClassNO = 1, ClassID = 11, ClassName = "Links", IsContentInfo = false });
				BLL.ContentInfo articles = new BLL.ContentInfo();
				articles.Add(new Model.ContentInfo { Title = "A", AddTime = "2024-01-01", ClassID = 10 });
				articles.Add(new Model.ContentInfo { Title = "C", AddTime = "2024-01-03", ClassID = 10 });
				articles.Add(new Model.ContentInfo { Title = "B", AddTime = "2024-01-02", ClassID = 10 });
				articles.Add(new Model.ContentInfo { Title = "L", AddTime = "2024-01-04", ClassID = 11 });
				// Only columns with IsContentInfo true are listed, so Links is left out.
				Assert.Equal("News", Assert.Single(columns.GetContentInfo().Rows.Cast<DataRow>())["ClassName"]);
				// GetConentInfo returns the newest articles of the named column, cut to the count,
				// so C and B are returned out of A, B and C.
				Assert.Equal(new[] { "C", "B" }, columns.GetConentInfo("News", 2).Rows.Cast<DataRow>().Select(r => (string)r["Title"]));
				// Links has an article, but its column is not a content column, so nothing comes
				// back.
				Assert.Empty(columns.GetConentInfo("Links", 5).Rows);
			});
		}

		[Fact]
		public void ColumnPagesAreNewestFirstAndCutAtThePageSize()
		{
			Site.Run(() =>
			{
				BLL.ContentInfo articles = new BLL.ContentInfo();
				// Other belongs to class 20 and must not appear in the class 10 pages.
				articles.Add(new Model.ContentInfo { Title = "Other", AddTime = "2024-01-09", ClassID = 20 });
				articles.Add(new Model.ContentInfo { Title = "C", AddTime = "2024-01-03", ClassID = 10 });
				articles.Add(new Model.ContentInfo { Title = "A", AddTime = "2024-01-01", ClassID = 10 });
				articles.Add(new Model.ContentInfo { Title = "B", AddTime = "2024-01-02", ClassID = 10 });
				BLL.ClassDetail columns = new BLL.ClassDetail();
				// curpage 0 is the first page (the DAL's branch without skipping); curpage 1 the next one.
				Assert.Equal(new[] { "C", "B" }, columns.ContentInfo("10", 2, 0).Rows.Cast<DataRow>().Select(r => (string)r["Title"]));
				// Three class 10 articles with page size 2 leave only A for page 1.
				Assert.Equal(new[] { "A" }, columns.ContentInfo("10", 2, 1).Rows.Cast<DataRow>().Select(r => (string)r["Title"]));
			});
		}
	}
}
