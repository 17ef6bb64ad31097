/*
 * Runs the subscriptions list page for one account at a time. It checks the rows of the personal
 * grid, the ids of ticked rows, and whether the project section shows for an administrator and not
 * otherwise. Page builds its content into a bare form and wraps the page's non-public id lookup.
 * Buttons calls the dropdown control's three click handlers directly, so the control's events can
 * be checked without a request.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Microsoft.TeamFoundation.Server;
using WorkitemEventSubscriptionTool;
using Xunit;

public class SubscriptionsPageTests
{
    /// <summary>The page without its master: its content goes straight into a form.</summary>
    private class Page : ASP.subscriptions_aspx
    {
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            StandIn.ContentWithoutMaster(this, typeof(ASP.subscriptions_aspx));
        }

        public GridView MySubscriptions { get { return grdMySubscriptions; } }
        public GridView ProjectSubscriptions { get { return grdProjectSubscriptions; } }
        public HtmlGenericControl ProjectPart { get { return divProjectSubscriptions; } }
        /// <summary>
        /// Wraps the page's non-public GetSubscriptionIdsForGrid so a test can read which rows are
        /// ticked.
        /// </summary>
        public int[] CheckedIds(GridView grid) { return GetSubscriptionIdsForGrid(grid); }
    }

    private class Buttons : ASP.dropdownbuttonscontrol_ascx
    {
        public void ClickAll()
        {
            btnAdd_Click(this, EventArgs.Empty);
            btnAddCustom_Click(this, EventArgs.Empty);
            btnAddPreset_Click(this, EventArgs.Empty);
        }
    }

    private static CheckBox SelectBox(GridViewRow row)
    {
        // Each row's selection checkbox is found by an id passed through StringDecoder.Decode;
        // ticking it stands for a user's choice.
        return (CheckBox)row.FindControl(StringProtection.StringDecoder.Decode("kMseG5Pi0YpjJMA="));
    }

    [Fact]
    public void LoadsTheUsersSubscriptionsAndGivesTheIdsOfCheckedRows()
    {
        using (StandIn standIn = new StandIn())
        {
            TeamAlertsManager manager = standIn.Connect("bob", "bob-pass");
            DeliveryPreference preference = new DeliveryPreference();
            // Adds a second subscription for the account; the returned id is what the checked-row
            // lookup must give back.
            int second = manager.EventService.SubscribeEvent("DEV\\bob", "WorkItemChangedEvent", "\"PortfolioProject\" = 'Alpha'", preference, "Second");
            Page page = new Page();

            Assert.Null(StandIn.Run(page, standIn.Context("subscriptions.aspx", "", manager)));

            // Two rows: the existing subscription plus the one just added.
            Assert.Equal(2, page.MySubscriptions.Rows.Count);
            Assert.Empty(page.CheckedIds(page.MySubscriptions));
            SelectBox(page.MySubscriptions.Rows[1]).Checked = true;
            // Only the second row is ticked, and its id equals the one SubscribeEvent returned.
            Assert.Equal(new[] { second }, page.CheckedIds(page.MySubscriptions));
            Assert.False(page.ProjectPart.Visible);
            // A non-admin session leaves the project section hidden.
            Assert.False(manager.IsAdminSession);
        }
    }

    [Fact]
    public void AnAdministratorAlsoSeesTheProjectSubscriptions()
    {
        using (StandIn standIn = new StandIn())
        {
            TeamAlertsManager manager = standIn.Connect("alice", "alice-pass");
            // This subscription belongs to the account "DEV" joined to a decoded name, so it
            // should land in the project grid rather than the user's own.
            manager.EventService.SubscribeEvent("DEV" + StringProtection.StringDecoder.Decode("m+EGCmvDeISKAV8="), "WorkItemChangedEvent",
                "\"PortfolioProject\" = 'Beta'", new DeliveryPreference(), "Project");
            Page page = new Page();

            Assert.Null(StandIn.Run(page, standIn.Context("subscriptions.aspx", "", manager)));

            Assert.True(manager.IsAdminSession);
            Assert.True(page.ProjectPart.Visible);
            // One project row from the subscription above, and one personal row of the account's
            // own.
            Assert.Equal(1, page.ProjectSubscriptions.Rows.Count);
            Assert.Equal(1, page.MySubscriptions.Rows.Count);
        }
    }

    [Fact]
    public void AButtonThatTheHostDoesNotHandleDoesNothing()
    {
        // The StandIn is kept only so that Dispose clears HttpContext.Current and deletes the data
        // copy afterwards.
        using (new StandIn())
        {
            Buttons buttons = new Buttons();
            int added = 0;
            buttons.AddClicked += delegate { added++; };

            buttons.ClickAll();

            // All three handlers ran, yet the count is 1, so only the add handler raised
            // AddClicked and the other two did nothing.
            Assert.Equal(1, added);
        }
    }
}
