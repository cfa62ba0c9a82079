using System.Data;
using Xunit;

namespace SellaLor.Tests
{
	public class NewsTests
	{
		[Fact]
		public void AddedNewsAreListedByClass()
		{
			Site.Run(() =>
			{
				BLL.News news = new BLL.News();
				news.Add(new Model.News { NewsTitle = "First", NewsContent = "a", NewsClassID = 3 });
				news.Add(new Model.News { NewsTitle = "Second", NewsContent = "b", NewsClassID = 3 });
				DataTable dt = news.BindList(5, 3);
				Assert.Equal(2, dt.Rows.Count);
				Assert.Equal("Second", dt.Rows[1]["NewsTitle"]);
				System.Web.UI.WebControls.GridView grid = new System.Web.UI.WebControls.GridView();
				news.BindAll(grid);
				Assert.Contains("<td>Second</td>", Site.Html(grid));
			});
		}
	}
}
