/*
 * Covers BLL.Links add, update, delete and top-N listing. It also runs GetAll from two threads at
 * once to check that each listing still sees exactly one row.
 */
using System;
using System.Threading;
using Xunit;

namespace SellaLor.Tests
{
	public class LinksTests
	{
		[Fact]
		public void LinksAreKeptAndListed()
		{
			Site.Run(() =>
			{
				BLL.Links links = new BLL.Links();
				foreach (string name in new[] { "Uni", "Town", "Old" })
					links.Add(new Model.Links { LinkName = name, LinkUrl = "http://" + name, LogoUrl = name + ".png" });
				links.Update(new Model.Links { ID = 2, LinkName = "City", LinkUrl = "http://city", LogoUrl = "c.png" });
				// Deleting Old leaves Uni and City. GetAll therefore has two rows, and a top of 5
				// still returns two.
				links.Delete(3);
				Model.Links city = links.GetModel(2);
				Assert.Equal("City http://city c.png", string.Join(" ", city.LinkName, city.LinkUrl, city.LogoUrl));
				Assert.Equal("Uni http://Uni Uni.png", string.Join(" ", links.GetModel(1).LinkName, links.GetModel(1).LinkUrl, links.GetModel(1).LogoUrl));
				Assert.Equal(2, links.GetAll().Rows.Count);
				Assert.Single(links.GetListByTop(1).Rows);
				Assert.Equal(2, links.GetListByTop(5).Rows.Count);
			});
		}

		[Fact]
		public void ListingsInTwoRequestsAtOnceEachKeepTheirConnection()
		{
			Site.Run(() =>
			{
				new BLL.Links().Add(new Model.Links { LinkName = "Uni" });
				// Keeps an exception from either thread so the assert can run on the main thread
				// after Join.
				Exception error = null;
				ThreadStart list = () =>
				{
					try
					{
						BLL.Links links = new BLL.Links();
						for (int i = 0; i < 200; i++)
							Assert.Single(links.GetAll().Rows);
					}
					catch (Exception e)
					{
						error = e;
					}
				};
				Thread other = new Thread(list);
				other.Start();
				// The calling thread runs the same loop while the other thread runs, so their 200
				// reads overlap.
				list();
				other.Join();
				Assert.Null(error);
			});
		}
	}
}
