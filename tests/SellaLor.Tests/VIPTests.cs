/*
 * Tests BLL.VIP member handling. This covers existence checks by name, by name and email, and by
 * name, email and key. It also covers ID lookup, update, login, password change and delete. The
 * second test checks that the stored password differs from the plain one. It also checks that
 * ChangePwd by name succeeds only with the right old password.
 */
using System.Data;
using Xunit;

namespace SellaLor.Tests
{
	public class VIPTests
	{
		[Fact]
		public void MembersAreAddedFoundUpdatedAndDeleted()
		{
			Site.Run(() =>
			{
				BLL.VIP vip = new BLL.VIP();
				Assert.Equal(1, vip.Add(new Model.VIP { UserName = "ann", Password = "pa", PwdKey = "cat", Email = "ann@x", Phone = "111" }));
				vip.Add(new Model.VIP { UserName = "bob", Password = "pb", PwdKey = "dog", Email = "bob@x", Mobile = "222" });
				Assert.True(vip.IsExist("bob"));
				Assert.False(vip.IsExist("eve"));
				// Each IsExist overload needs every given value to match the same member, so ann
				// with bob's email is false.
				Assert.True(vip.IsExist("ann", "ann@x"));
				Assert.False(vip.IsExist("ann", "bob@x"));
				Assert.True(vip.IsExist("ann", "ann@x", "cat"));
				Assert.False(vip.IsExist("ann", "ann@x", "dog"));
				int bob = vip.GetUserIDByUserName("bob");
				Assert.Equal(2, bob);
				Model.VIP m = vip.GetModel(bob);
				Assert.Equal("bob@x", m.Email);
				Assert.Equal("222", m.Mobile);
				Assert.Equal("bob", vip.GetList(bob).Rows[0]["UserName"]);
				// GetList(1, 2) returns both members.
				Assert.Equal(2, vip.GetList(1, 2).Rows.Count);
				m.UserName = "bobby";
				m.Password = "pb2";
				m.Email = "b@y";
				Assert.Equal(1, vip.Update(m));
				Assert.True(vip.Login("bobby", "pb2"));
				// ChangePwd by ID returns 1, and login works with the new password.
				Assert.Equal(1, vip.ChangePwd(bob, "pb3"));
				Assert.True(vip.Login("bobby", "pb3"));
				// GetNewPwd returns a 12-character string.
				Assert.Equal(12, vip.GetNewPwd().Length);
				Assert.Equal(1, vip.Delete(1));
				DataTable all = vip.GetAll();
				Assert.Single(all.Rows);
				Assert.Equal("bobby", all.Rows[0]["UserName"]);
				Assert.Equal("b@y", all.Rows[0]["Email"]);
			});
		}

		[Fact]
		public void LoginAndChangePwdCheckTheHashedPassword()
		{
			Site.Run(() =>
			{
				BLL.VIP vip = new BLL.VIP();
				vip.Add(new Model.VIP { UserName = "ann", Password = "secret" });
				vip.Add(new Model.VIP { UserName = "bob", Password = "other" });
				Assert.True(vip.Login("ann", "secret"));
				Assert.False(vip.Login("ann", "other"));
				string stored = (string)vip.GetList(1).Rows[0]["Password"];
				Assert.NotEqual("secret", stored);
				Assert.NotEmpty(stored);
				// A wrong old password returns NoOldPwd and leaves the password as it was. The
				// right one returns OK.
				Assert.Equal("NoOldPwd", vip.ChangePwd("ann", "new", "wrong"));
				Assert.True(vip.Login("ann", "secret"));
				Assert.Equal("OK", vip.ChangePwd("ann", "new", "secret"));
				Assert.True(vip.Login("ann", "new"));
				Assert.False(vip.Login("ann", "secret"));
				// Bob can still log in, so the change touched only ann.
				Assert.True(vip.Login("bob", "other"));
			});
		}
	}
}
