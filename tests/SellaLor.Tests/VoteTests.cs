/*
 * Tests the survey classes. BLL.VoteMaster holds titles and totals, and BLL.VoteDetails holds
 * items that point to a title ID. BLL.VoteConfig keeps a record of an IP and a last vote time.
 * Each Vote call raises a count by one and returns the affected row count. VoteConfig.GetList
 * returns a reader that is read with Read and closed before the next GetList. CheckTime is true
 * only once the stored time is old enough.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using Xunit;

namespace SellaLor.Tests
{
	public class VoteTests
	{
		[Fact]
		public void SurveysAndTheirItemsAreVotedUpdatedAndListed()
		{
			Site.Run(() =>
			{
				BLL.VoteMaster master = new BLL.VoteMaster();
				BLL.VoteDetails details = new BLL.VoteDetails();
				Assert.Equal(1, master.Add(new Model.VoteMaster { VoteTitle = "Colour?" }));
				master.Add(new Model.VoteMaster { VoteTitle = "Size?" });
				// GetIDByVoteTitle maps the title back to ID 1, which the items store as their
				// VoteTitle.
				int id = details.GetIDByVoteTitle("Colour?");
				Assert.Equal(1, id);
				Assert.Equal(1, details.Add(new Model.VoteDetails { VoteItem = "Red", VoteTitle = id }));
				details.Add(new Model.VoteDetails { VoteItem = "Blue", VoteTitle = id });
				details.Add(new Model.VoteDetails { VoteItem = "Big", VoteTitle = 2 });
				// Two votes raise Red to 2, while Update sets Navy's count directly to 5.
				details.Vote(1);
				Assert.Equal(1, details.Vote(1));
				details.Update(new Model.VoteDetails { ID = 2, VoteItem = "Navy", VoteNum = 5, VoteTitle = id });
				GridView items = new GridView();
				details.BindList(items, id);
				string html = Site.Html(items);
				Assert.Contains("<td>Red</td><td>2</td>", html);
				Assert.Contains("<td>Navy</td><td>5</td>", html);
				// Big belongs to survey 2, so BindList for survey 1 leaves it out.
				Assert.DoesNotContain("Big", html);
				// Two master votes bring VoteSum to 2.
				master.Vote(id);
				Assert.Equal(1, master.Vote(id));
				Model.VoteMaster m = master.GetModel(id);
				Assert.Equal("Colour?", m.VoteTitle);
				Assert.Equal(2, m.VoteSum);
				master.Update(new Model.VoteMaster { ID = 2, VoteTitle = "Weight?", VoteSum = 7 });
				Assert.Equal(1, master.Delete(1));
				Assert.Single(master.GetAll().Rows);
				GridView grid = new GridView();
				master.BindAll(grid);
				Assert.Contains("<td>Weight?</td><td>7</td>", Site.Html(grid));
			});
		}

		[Fact]
		public void VoteRecordsAreAddedReadUpdatedAndReset()
		{
			Site.Run(() =>
			{
				BLL.VoteConfig config = new BLL.VoteConfig();
				config.Add(new Model.VoteConfig { IP = "1.1.1.1" });
				config.Add(new Model.VoteConfig { IP = "2.2.2.2" });
				DateTime old = DateTime.Now.AddDays(-3);
				// Update sets record 2 to three days ago. Record 1 was added without LastTime and
				// reads back as today.
				config.Update(new Model.VoteConfig { ID = 2, IP = "3.3.3.3", LastTime = old });
				var r = config.GetList(2);
				Assert.True(r.Read());
				Assert.Equal("3.3.3.3", r[1].ToString());
				Assert.Equal(old.Date, Convert.ToDateTime(r[2]).Date);
				r.Close();
				r = config.GetList(1);
				Assert.True(r.Read());
				Assert.Equal("1.1.1.1", r[1].ToString());
				Assert.Equal(DateTime.Today, Convert.ToDateTime(r[2]).Date);
				r.Close();
				// ResetLastDate sets today's date on the matching record and returns 1. An unknown
				// IP returns 0.
				Assert.Equal(1, config.ResetLastDate("3.3.3.3"));
				Assert.Equal(0, config.ResetLastDate("9.9.9.9"));
				r = config.GetList(2);
				Assert.True(r.Read());
				Assert.Equal(DateTime.Today, Convert.ToDateTime(r[2]).Date);
				r.Close();
				// There is no row 3, so Read returns false.
				Assert.False(config.GetList(3).Read());
				// The DAL GetList also takes a full SQL string.
				r = new AccessDAL.VoteConfig().GetList("select IP from VoteConfig where ID=1");
				Assert.True(r.Read());
				Assert.Equal("1.1.1.1", r[0]);
				r.Close();
			});
		}

		[Fact]
		public void CheckIPAndCheckTimeFollowTheRecord()
		{
			Site.Run(() =>
			{
				BLL.VoteConfig config = new BLL.VoteConfig();
				config.Add(new Model.VoteConfig { IP = "1.1.1.1" });
				Assert.True(config.CheckIP("1.1.1.1"));
				Assert.False(config.CheckIP("2.2.2.2"));
				// A fresh record or one a day old fails CheckTime, and one two days old passes. An
				// unknown IP fails.
				Assert.False(config.CheckTime("1.1.1.1"));
				config.Update(new Model.VoteConfig { ID = 1, IP = "1.1.1.1", LastTime = DateTime.Now.AddDays(-1) });
				Assert.False(config.CheckTime("1.1.1.1"));
				config.Update(new Model.VoteConfig { ID = 1, IP = "1.1.1.1", LastTime = DateTime.Now.AddDays(-2) });
				Assert.True(config.CheckTime("1.1.1.1"));
				Assert.False(config.CheckTime("2.2.2.2"));
			});
		}
	}
}
