/*
 * Exercises BLL.Employ job openings and BLL.OnlineRegistration entries through add, update,
 * delete, read and grid binding. All dates are built from one fixed day, so the stored DateTime
 * values can be compared exactly.
 */
using System;
using System.Web.UI.WebControls;
using Xunit;

namespace SellaLor.Tests
{
	public class RecruitmentTests
	{
		[Fact]
		public void OpeningsAndRegistrationsAreKeptAndListed()
		{
			Site.Run(() =>
			{
				BLL.Employ jobs = new BLL.Employ();
				DateTime day = new DateTime(2024, 3, 5);
				foreach (string name in new[] { "Cook", "Clerk", "Driver" })
					jobs.Add(new Model.Employ { JobName = name, JobAddress = "Town", Wages = "900", NeedNum = "2", PublishedDate = day, Enddate = day.AddDays(30) });
				// Update moves both dates of ID 2. ID 1 keeps the end date given to Add, thirty
				// days after the base day.
				jobs.Update(new Model.Employ { ID = 2, JobName = "Head clerk", JobAddress = "City", Wages = "1200", NeedNum = "1", DetailOrder = "exp", PublishedDate = day.AddDays(1), Enddate = day.AddDays(60) });
				jobs.Delete(3);
				Model.Employ clerk = jobs.GetModel(2);
				Assert.Equal("Head clerk City 1200 1 exp", string.Join(" ", clerk.JobName, clerk.JobAddress, clerk.Wages, clerk.NeedNum, clerk.DetailOrder));
				Assert.Equal(day.AddDays(1), clerk.PublishedDate);
				Assert.Equal(day.AddDays(60), clerk.Enddate);
				Assert.Equal(day.AddDays(30), jobs.GetModel(1).Enddate);
				Assert.Equal(2, jobs.GetAll().Rows.Count);
				GridView grid = new GridView();
				jobs.BindAll(grid);
				Assert.Contains("<td>Head clerk</td>", Site.Html(grid));
				Assert.Equal(2, grid.Rows.Count);

				BLL.OnlineRegistration regs = new BLL.OnlineRegistration();
				foreach (string name in new[] { "Ann", "Bob", "Cy" })
					regs.Add(new Model.OnlineRegistration { Name = name, EMail = name + "@x", Sex = "F", PublishedDate = day, IsAdmitted = name == "Ann" });
				Assert.True(regs.GetModel(1).IsAdmitted);
				Assert.False(regs.GetModel(2).IsAdmitted);
				Assert.Equal("Bob@x", regs.GetModel(2).EMail);
				// Update rewrites every field of ID 2, setting IsAdmitted to true and the
				// published date two days after the base day.
				regs.Update(new Model.OnlineRegistration { ID = 2, Name = "Bobby", Address = "Hill", Sex = "M", Phone = "555", EMail = "bob@y", DetailOrder = "cv", PublishedDate = day.AddDays(2), IsAdmitted = true });
				regs.Delete(3);
				// A deleted registration still yields a model, with a null name, and no database
				// file stays open afterwards.
				Assert.Null(regs.GetModel(3).Name);
				Assert.Equal(0, Site.OpenDatabaseFiles());
				Model.OnlineRegistration bob = regs.GetModel(2);
				Assert.Equal("Bobby Hill M 555 bob@y cv", string.Join(" ", bob.Name, bob.Address, bob.Sex, bob.Phone, bob.EMail, bob.DetailOrder));
				Assert.Equal(day.AddDays(2), bob.PublishedDate);
				Assert.True(bob.IsAdmitted);
				Assert.Equal(2, regs.GetAll().Rows.Count);
				// The grid used for the jobs is rebound to the registrations and shows their two
				// rows.
				regs.BindAll(grid);
				Assert.Contains("<td>Bobby</td>", Site.Html(grid));
				Assert.Equal(2, grid.Rows.Count);
			});
		}
	}
}
