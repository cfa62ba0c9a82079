/*
 * Checks BLL.Menu: items are added, read by ID, listed in full or by FuncID, and deleted by
 * FuncID.
 */
using System.Data;
using Xunit;

namespace SellaLor.Tests
{
	public class MenuTests
	{
		[Fact]
		public void MenuItemsAreAddedListedByFuncIDAndDeleted()
		{
			Site.Run(() =>
			{
				BLL.Menu menu = new BLL.Menu();
				Assert.Equal(1, menu.Add(new Model.Menu { FuncID = "01", FuncName = "News", RefID = "0" }));
				menu.Add(new Model.Menu { FuncID = "02", FuncName = "Products", RefID = "0" });
				// A second item shares FuncID 02, so BindAll("02") returns two rows.
				menu.Add(new Model.Menu { FuncID = "02", FuncName = "Product's classes", RefID = "01" });
				Model.Menu m = menu.GetMode(3);
				Assert.Equal(3, m.ID);
				Assert.Equal("02", m.FuncID);
				Assert.Equal("Product's classes", m.FuncName);
				DataTable two = menu.BindAll("02");
				Assert.Equal(2, two.Rows.Count);
				Assert.Equal(3, menu.BindAll().Rows.Count);
				// Delete by FuncID removes both matching rows and returns 2.
				Assert.Equal(2, menu.Delete("02"));
				DataTable all = menu.BindAll();
				Assert.Single(all.Rows);
				Assert.Equal("News", all.Rows[0]["FuncName"]);
				Assert.Equal("0", all.Rows[0]["RefID"]);
				Assert.Empty(menu.BindAll("02").Rows);
			});
		}
	}
}
