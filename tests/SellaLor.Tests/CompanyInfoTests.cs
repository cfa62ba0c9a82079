/*
 * Checks the company and school info classes against rows the test inserts itself. Two CompanyInfo
 * rows go in through AccessDAL.Helper and are read back through grid binding, GetModel and Update.
 * BLL.SchoolInfo then looks values up by title and filters announcement articles by class name.
 * The asserts expect IDs 1 and 2 in insertion order.
 */
using System.Data;
using System.Web.UI.WebControls;
using Xunit;

namespace SellaLor.Tests
{
	public class CompanyInfoTests
	{
		[Fact]
		public void CompanyAndSchoolInformationIsShownAndEdited()
		{
			Site.Run(() =>
			{
				// About is inserted first and gets ID 1, and Leaders gets ID 2. GetModel(1) and
				// GetModel(2) below depend on this order.
				foreach (string title in new[] { "About", "Leaders" })
					AccessDAL.Helper.DB_ExecuteNonQuery("insert into CompanyInfo(InfoTitle,InfoContent) values(?,?)",
						AccessDAL.Helper.Param(title), AccessDAL.Helper.Param(title + " text"));
				BLL.CompanyInfo info = new BLL.CompanyInfo();
				GridView grid = new GridView();
				info.BindAll(grid);
				string html = Site.Html(grid);
				Assert.Contains("<td>About</td>", html);
				Assert.Contains("<td>Leaders text</td>", html);
				grid = new GridView();
				// With two rows present, BindList(grid, 1) binds a single row.
				info.BindList(grid, 1);
				Assert.Equal(1, grid.Rows.Count);
				Model.CompanyInfo model = info.GetModel(2);
				Assert.Equal("Leaders", model.InfoTitle);
				Assert.Equal("Leaders text", model.InfoContent);
				model.InfoContent = "New leaders";
				Assert.Equal(1, info.Update(model));
				Assert.Equal("New leaders", info.GetModel(2).InfoContent);
				// The About row is unchanged, so Update touched only the row with the model's ID.
				Assert.Equal("About text", info.GetModel(1).InfoContent);

				BLL.SchoolInfo school = new BLL.SchoolInfo();
				Assert.Equal("New leaders", school.getSchoolInfo("Leaders"));
				// An unknown title gives an empty string rather than null.
				Assert.Equal("", school.getSchoolInfo("Missing"));
				BLL.ContentInfo articles = new BLL.ContentInfo();
				// Three of these four articles carry the announcement class name. getSchoolGg(2)
				// must return only two rows, and every row must have that name.
				foreach (string name in new[] { "学堂公告", "Other", "学堂公告", "学堂公告" })
					articles.Add(new Model.ContentInfo { Title = name, Content = "c", ClassID = 1, ClassName = name });
				DataTable gg = school.getSchoolGg(2);
				Assert.Equal(2, gg.Rows.Count);
				foreach (DataRow row in gg.Rows)
					Assert.Equal("学堂公告", row["ClassName"]);
			});
		}
	}
}
