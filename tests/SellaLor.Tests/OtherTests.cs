/*
 * Checks the front-page helpers of BLL.Other against site configuration. These cover the slide
 * image and link arrays, the tab IDs, an advert placed into a div, and string shortening. It also
 * checks the member name found through the uid cookie.
 */
using System.Web.UI.HtmlControls;
using Xunit;

namespace SellaLor.Tests
{
	public class OtherTests
	{
		[Fact]
		public void FrontPageHelpersReadSellaLorConfig()
		{
			Site.Run(() =>
			{
				BLL.Other.GetSlideImgUrl();
				// GetSlideImgUrl fills the static img and url arrays, and slots beyond the
				// configured entries stay null.
				Assert.Equal(new[] { "admin/images/slide/1.jpg", "admin/images/slide/2.jpg", "admin/images/slide/3.jpg", null, null }, BLL.Other.img);
				Assert.Equal("ContentInfo.aspx?id=2", BLL.Other.url[1]);
				Assert.Null(BLL.Other.url[3]);
				BLL.Other other = new BLL.Other();
				Assert.Equal(new[] { "1", "2", "3", "4", null }, other.GetTabIds());
				HtmlGenericControl on = new HtmlGenericControl("div");
				on.Style["display"] = "none";
				// Advert 1 writes a linked image into the div and clears display none. Advert 2
				// leaves the div empty and hidden.
				other.GetAD(1, on);
				Assert.Equal("<a href=\"http://localhost/\"><img src=\"admin/images/ad/1.gif\" /></a>", on.InnerHtml);
				Assert.Equal("", on.Style["display"]);
				HtmlGenericControl off = new HtmlGenericControl("div");
				off.Style["display"] = "none";
				other.GetAD(2, off);
				Assert.Equal("", off.InnerHtml);
				Assert.Equal("none", off.Style["display"]);
				// ShortString cuts to the given length and appends three dots only when the text
				// is longer than that length.
				Assert.Equal("abc...", BLL.Publics.ShortString("abcdef", 3));
				Assert.Equal("abc", BLL.Publics.ShortString("abc", 3));
			});
		}

		[Fact]
		public void UserNameComesFromTheMemberIDCookie()
		{
			Site.Run(() =>
			{
				// Without the cookie the result is an empty string. The second run passes uid=2
				// and gets bob, the second member added.
				Assert.Equal("", new BLL.Other().GetUserNameByCookie("uid"));
			});
			Site.Run(() =>
			{
				BLL.VIP vip = new BLL.VIP();
				vip.Add(new Model.VIP { UserName = "ann", Password = "a" });
				vip.Add(new Model.VIP { UserName = "bob", Password = "b" });
				Assert.Equal("bob", new BLL.Other().GetUserNameByCookie("uid"));
			}, "uid=2");
		}
	}
}
