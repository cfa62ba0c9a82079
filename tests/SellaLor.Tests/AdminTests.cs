/*
 * Checks BLL.Admin against a real database inside Site.Run. The first test adds, reads, updates
 * and deletes accounts. The second checks that sign-in works only with the right password and that
 * the stored password differs from the typed one.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace SellaLor.Tests
{
	public class AdminTests
	{
		[Fact]
		public void AccountsAreAddedUpdatedAndDeleted()
		{
			Site.Run(() =>
			{
				BLL.Admin admin = new BLL.Admin();
				admin.Add(new Model.Admin { AdminName = "root", AdminPwd = "a" });
				admin.Add(new Model.Admin { AdminName = "editor", AdminPwd = "b" });
				DataTable all = admin.GetAll();
				// Exactly two rows are expected, so each Site.Run callback must start with an
				// empty Admin table.
				Assert.Equal(2, all.Rows.Count);
				// DataTable.Select finds the editor row by name, so the test does not rely on the
				// order of IDs.
				int id = System.Convert.ToInt32(all.Select("AdminName='editor'")[0]["ID"]);
				Assert.Equal("editor", admin.GetModel(id).AdminName);
				// Update is expected to report exactly one affected row.
				Assert.Equal(1, admin.Update(new Model.Admin { ID = id, AdminName = "writer", AdminPwd = "c" }));
				Assert.Equal("writer", admin.GetModel(id).AdminName);
				Assert.True(admin.IsExist(new Model.Admin { AdminName = "writer", AdminPwd = "c" }));
				Assert.Equal(1, admin.Delete(id));
				all = admin.GetAll();
				Assert.Equal(1, all.Rows.Count);
				Assert.Equal("root", all.Rows[0]["AdminName"]);
			});
		}

		[Fact]
		public void SignInNeedsTheRightPasswordWhichIsStoredHashed()
		{
			Site.Run(() =>
			{
				BLL.Admin admin = new BLL.Admin();
				admin.Add(new Model.Admin { AdminName = "other", AdminPwd = "x" });
				admin.Add(new Model.Admin { AdminName = "root", AdminPwd = "secret" });
				Model.Admin login = new Model.Admin { AdminName = "root", AdminPwd = "secret" };
				// IsExist must also fill login.ID, which the next line uses to load the account.
				Assert.True(admin.IsExist(login));
				Assert.Equal("root", admin.GetModel(login.ID).AdminName);
				Assert.False(admin.IsExist(new Model.Admin { AdminName = "root", AdminPwd = "wrong" }));
				// The stored value must be neither empty nor the typed password, both here and in
				// every GetAll row.
				string stored = admin.GetModel(login.ID).AdminPwd;
				Assert.NotEqual("", stored);
				Assert.NotEqual("secret", stored);
				Assert.DoesNotContain(admin.GetAll().Rows.Cast<DataRow>(), r => (string)r["AdminPwd"] == "secret");
			});
		}
	}
}
