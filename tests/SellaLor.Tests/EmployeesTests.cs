/*
 * Runs BLL.Employees through add, full-field update, delete and listing. It checks that every
 * column written by Update comes back from GetModel. It also checks that the deleted row is gone
 * from GetAll, GetList and the bound grid.
 */
using System.Web.UI.WebControls;
using Xunit;

namespace SellaLor.Tests
{
	public class EmployeesTests
	{
		[Fact]
		public void StaffRecordsAreKeptAndListed()
		{
			Site.Run(() =>
			{
				BLL.Employees staff = new BLL.Employees();
				foreach (string name in new[] { "Ann", "Bob", "Cy" })
					staff.Add(new Model.Employees { Name = name, Job = "Clerk", Sex = "F", College = "Uni", Zip = "100", High = "170" });
				// Update rewrites every field of ID 2, including those Add left unset. The joined
				// string below checks each field in order.
				staff.Update(new Model.Employees { ID = 2, Job = "Cook", Name = "Bobby", Sex = "M", Marrary = "no", Borth = "1990", College = "Poly",
					Degree = "BA", profession = "Food", GraduateDate = "2012", Domicile = "Hill", EducationExp = "ed", WorkExp = "wk",
					Phone = "1", Mobile = "2", Email = "b@x", Addr = "Road", Zip = "200" });
				staff.Delete(3);
				Model.Employees bob = staff.GetModel(2);
				Assert.Equal("2 Cook Bobby M no 1990 Poly BA Food 2012 Hill ed wk 1 2 b@x Road 200", string.Join(" ", bob.ID, bob.Job, bob.Name, bob.Sex,
					bob.Marrary, bob.Borth, bob.College, bob.Degree, bob.profession, bob.GraduateDate, bob.Domicile, bob.EducationExp, bob.WorkExp,
					bob.Phone, bob.Mobile, bob.Email, bob.Addr, bob.Zip));
				// Ann was never updated, so she keeps the name, college and zip given to Add.
				Assert.Equal("Ann Uni 100", string.Join(" ", staff.GetModel(1).Name, staff.GetModel(1).College, staff.GetModel(1).Zip));
				Assert.Equal(2, staff.GetAll().Rows.Count);
				// GetList(1) returns a single row, Ann's.
				Assert.Equal("Ann", Assert.Single(staff.GetList(1).Select())["Name"]);
				GridView grid = new GridView();
				staff.BindAll(grid);
				Assert.Contains("<td>Bobby</td>", Site.Html(grid));
				Assert.Equal(2, grid.Rows.Count);
			});
		}
	}
}
