/*
 * Exercises BLL.ProductsClass and BLL.ProductsInfo. Classes and products are added, updated,
 * deleted, read back and counted. They are listed by top-N, class, page and fuzzy search, with IDs
 * following insertion order from 1. The second test checks that GetModel fills in the class
 * description. It also checks that a product whose class does not exist still comes back, with an
 * empty description.
 */
using System.Web.UI.WebControls;
using Xunit;

namespace SellaLor.Tests
{
	public class ProductsTests
	{
		[Fact]
		public void ProductsAndClassesAreKeptCountedListedAndSearched()
		{
			Site.Run(() =>
			{
				BLL.ProductsClass classes = new BLL.ProductsClass();
				foreach (string name in new[] { "Gone", "Tea", "Cups" })
					classes.Add(new Model.ProductsClass { ClassName = name, Description = name + " desc" });
				// Cups, ID 3, is renamed Mugs before Gone, ID 1, is deleted, which leaves Tea and
				// Mugs.
				classes.Update(new Model.ProductsClass { ID = 3, ClassName = "Mugs", Description = "clay" });
				classes.Delete(1);
				Model.ProductsClass mugs = classes.GetModel(3);
				Assert.Equal("Mugs clay", mugs.ClassName + " " + mugs.Description);
				// A deleted class still yields a model, with a null name.
				Assert.Null(classes.GetModel(1).ClassName);
				Assert.Equal(0, Site.OpenDatabaseFiles());
				Assert.Equal(2, classes.GetAll().Rows.Count);
				Assert.Single(classes.GetListByTop(1).Rows);
				GridView grid = new GridView();
				classes.BindAll(grid);
				Assert.Contains("<td>Mugs</td>", Site.Html(grid));
				classes.BindListByTop(grid, 1);
				Assert.Single(grid.Rows);

				BLL.ProductsInfo products = new BLL.ProductsInfo();
				products.Add(new Model.ProductsInfo { ProductName = "Green", ProductIntroduction = "leaf", ProductID = "G1", ProductPrice = 12, ProductClassID = 2, ProductClassName = "Tea", ImgUrl = "g.jpg" });
				products.Add(new Model.ProductsInfo { ProductName = "Black", ProductIntroduction = "a leaf tea", ProductPrice = 9, ProductClassID = 2 });
				products.Add(new Model.ProductsInfo { ProductName = "Big mug", ProductPrice = 5, ProductClassID = 3 });
				products.Add(new Model.ProductsInfo { ProductName = "Spare", ProductPrice = 1, ProductClassID = 3 });
				// Update rewrites ID 3 as Tall mug at price 7 in class 3, and Spare is then
				// deleted. Green and Black remain in class 2 and Tall mug in class 3.
				products.Update(new Model.ProductsInfo { ID = 3, ProductName = "Tall mug", ProductSummary = "tall", ProductPrice = 7, ProductClassID = 3, ImgUrl = "m.jpg" });
				products.Delete(4);
				Model.ProductsInfo green = products.GetModel(1);
				Assert.Equal("G1 Green leaf 12 2 Tea g.jpg", string.Join(" ", green.ProductID, green.ProductName, green.ProductIntroduction, green.ProductPrice, green.ProductClassID, green.ProductClassName, green.ImgUrl));
				Model.ProductsInfo mug = products.GetModel(3);
				Assert.Equal("Tall mug tall 7 m.jpg", string.Join(" ", mug.ProductName, mug.ProductSummary, mug.ProductPrice, mug.ImgUrl));
				Assert.Equal(3, products.GetRecordCount());
				Assert.Equal(2, products.GetRecordCount(2));
				Assert.Equal(2, products.GetListByTop(2).Rows.Count);
				// Class 0 returns two rows, the same count as class 2, which holds Green and
				// Black.
				Assert.Equal(2, products.GetList(0).Rows.Count);
				Assert.Single(products.GetList(3).Rows);
				products.BindAll(grid);
				Assert.Contains("<td>Tall mug</td>", Site.Html(grid));
				Assert.Equal(3, grid.Rows.Count);
				// Three products at two per page leave one product on page 2.
				products.BindAll(grid, new Wuqi.Webdiyer.AspNetPager { PageSize = 2, CurrentPageIndex = 2 });
				Assert.Single(grid.Rows);
				products.BindList(grid, 3);
				Assert.Contains("<td>Tall mug</td>", Site.Html(grid));
				Assert.Single(grid.Rows);
				// leaf matches the introductions of Green and Black. Blac matches only Black.
				Assert.Equal(2, products.FuzzySearch("leaf").Rows.Count);
				Assert.Equal(1, products.GetFuzzySearchCount("Blac"));
				// The grid is rebound, and mug matches only Tall mug.
				products.BindFuzzySearch(grid, "mug");
				Assert.Contains("<td>Tall mug</td>", Site.Html(grid));
				Assert.Single(grid.Rows);
			});
		}

		[Fact]
		public void GetModelBringsTheClassDescriptionAndKeepsProductsWithoutClass()
		{
			Site.Run(() =>
			{
				new BLL.ProductsClass().Add(new Model.ProductsClass { ClassName = "Tea", Description = "Fine teas" });
				BLL.ProductsInfo products = new BLL.ProductsInfo();
				products.Add(new Model.ProductsInfo { ProductName = "Green", ProductPrice = 3, ProductClassID = 1 });
				// Class 9 does not exist. GetModel still returns Stray with its class ID and an
				// empty, not null, description.
				products.Add(new Model.ProductsInfo { ProductName = "Stray", ProductPrice = 4, ProductClassID = 9 });
				Assert.Equal("Fine teas", products.GetModel(1).ProductClassDescription);
				Model.ProductsInfo stray = products.GetModel(2);
				Assert.Equal("Stray", stray.ProductName);
				Assert.Equal(9, stray.ProductClassID);
				Assert.Equal("", stray.ProductClassDescription);
			});
		}
	}
}
