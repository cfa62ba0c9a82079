/*
 * Exercises BLL.NewsClass and BLL.News together. Classes are kept, renamed and deleted. News items
 * are then added, updated, hit and counted, and listed by class, top-N, page and fuzzy search.
 * After the reads, Site.OpenDatabaseFiles is expected to be 0. The second test checks that class 0
 * in BindList resolves to the first remaining news class.
 */
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using Xunit;

namespace SellaLor.Tests
{
	public class NewsTests
	{
		[Fact]
		public void NewsAndClassesAreKeptCountedListedAndSearched()
		{
			Site.Run(() =>
			{
				BLL.NewsClass classes = new BLL.NewsClass();
				foreach (string name in new[] { "Local", "World", "Sport" })
					classes.Add(new Model.NewsClass { ClassName = name });
				classes.Update(new Model.NewsClass { ID = 2, ClassName = "Global" });
				classes.Delete(3);
				Assert.Equal("Global", classes.GetModel(2).ClassName);
				// GetModel for a deleted class still returns a model, with ID 0.
				Assert.Equal(0, classes.GetModel(3).ID);
				Assert.Equal(0, Site.OpenDatabaseFiles());
				Assert.Equal(2, classes.GetAll().Rows.Count);
				Assert.Single(classes.GetListByTop(1).Rows);
				GridView grid = new GridView();
				classes.BindAll(grid);
				Assert.Contains("<td>Local</td>", Site.Html(grid));
				// The same grid is rebound, and BindList(grid, 2) leaves only Global.
				classes.BindList(grid, 2);
				Assert.Contains("<td>Global</td>", Site.Html(grid));
				Assert.Single(grid.Rows);
				classes.BindTopList(grid, 5);
				Assert.Equal(2, grid.Rows.Count);

				BLL.News news = new BLL.News();
				news.Add(new Model.News { NewsTitle = "Alpha", NewsContent = "rain", Author = "Ann", NewsClassID = 1 });
				news.Add(new Model.News { NewsTitle = "Beta", NewsContent = "sun", NewsClassID = 1 });
				news.Add(new Model.News { NewsTitle = "Gamma", NewsContent = "more rain", NewsClassID = 2 });
				news.Add(new Model.News { NewsTitle = "Delta", NewsClassID = 2 });
				// Beta moves to class 2. Once Delta is deleted, class 2 holds Gamma and Beta2, and
				// class 1 holds Alpha.
				news.Update(new Model.News { ID = 2, NewsTitle = "Beta2", Author = "Bo", NewsClassID = 2, NewsClassName = "Global" });
				news.Delete(4);
				// Two hits give Beta2 a Hit of 2.
				news.HitNews(2);
				news.HitNews(2);
				Model.News beta = news.GetMode(2);
				Assert.Equal("Beta2 Bo 2 Global 2", string.Join(" ", beta.NewsTitle, beta.Author, beta.NewsClassID, beta.NewsClassName, beta.Hit));
				Assert.Equal("Ann", news.GetMode(1).Author);
				Assert.Equal(3, news.GetRecordCount());
				Assert.Equal(2, news.GetRecordCount(2));
				Assert.Equal(2, news.BindAll(2).Rows.Count);
				Assert.Equal(2, news.BindList(2).Rows.Count);
				Assert.Equal(2, news.BindList(5, 2).Rows.Count);
				news.BindAll(grid);
				Assert.Contains("<td>Gamma</td>", Site.Html(grid));
				Assert.Equal(3, grid.Rows.Count);
				// Three items at two per page leave one item on page 2.
				news.BindAll(grid, new Wuqi.Webdiyer.AspNetPager { PageSize = 2, CurrentPageIndex = 2 });
				Assert.Single(grid.Rows);
				news.BindList(grid, 1, 2);
				Assert.Single(grid.Rows);
				news.BindList(grid, 1);
				Assert.Contains("<td>Alpha</td>", Site.Html(grid));
				Assert.Single(grid.Rows);
				// Alpha and Gamma both contain rain in their content.
				Assert.Equal(2, news.FuzzySearch("rain").Rows.Count);
				Assert.Equal(1, news.GetFuzzySearchCount("Beta"));
				news.BindFuzzySearch(grid, "Gam");
				Assert.Contains("<td>Gamma</td>", Site.Html(grid));
				Assert.Single(grid.Rows);
			});
		}

		[Fact]
		public void BindListTopTakesTheFirstNewsClassForZero()
		{
			Site.Run(() =>
			{
				BLL.NewsClass classes = new BLL.NewsClass();
				foreach (string name in new[] { "Gone", "First", "Other" })
					classes.Add(new Model.NewsClass { ClassName = name });
				// Deleting Gone makes First, ID 2, the first remaining class. So BindList(5, 0)
				// returns only In2, while an explicit class 3 returns In3.
				classes.Delete(1);
				BLL.News news = new BLL.News();
				for (int id = 1; id <= 3; id++)
					news.Add(new Model.News { NewsTitle = "In" + id, NewsClassID = id });
				DataTable first = news.BindList(5, 0);
				Assert.Equal("In2", Assert.Single(first.Rows.Cast<DataRow>())["NewsTitle"]);
				DataTable other = news.BindList(5, 3);
				Assert.Equal("In3", Assert.Single(other.Rows.Cast<DataRow>())["NewsTitle"]);
			});
		}
	}
}
