/*
 * Runs the subscription-creation page through whole requests without its master page, checking
 * that editing loads a stored subscription and that saving with no recipients is refused. The
 * nested Page builds its content into a bare form during pre-init and exposes the builder, error
 * label and group list, which the tests read after StandIn.Run returns.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Xunit;

public class CreateSubscriptionTests
{
    /// <summary>The page without its master: its content goes straight into a form.</summary>
    private class Page : ASP.createsubscription_aspx
    {
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            // The base pre-init runs first, so the page's own setup is done before its content is
            // built into a plain form.
            StandIn.ContentWithoutMaster(this, typeof(ASP.createsubscription_aspx));
        }

        public ASP.xpathbuildercontrol_ascx Builder { get { return xpathBuilder; } }
        public Label ErrorLabel { get { return lblError; } }
        public CheckBoxList Groups { get { return chkGroups; } }
    }

    [Fact]
    public void EditLoadsTheSubscriptionIntoTheBuilderThenReadsItsEmailGroup()
    {
        using (StandIn standIn = new StandIn())
        {
            Page page = new Page();
            // The request is expected to end in DBAdapter's type initialiser; the checks after it
            // read what the page had already loaded by then.
            Exception stop = StandIn.Run(page, standIn.Context("Subscription.aspx", "EditID=1", standIn.Connect("alice", "alice-pass")));

            StandIn.AssertStopsAtDatabase(stop);
            Assert.Equal("Active bugs of Alpha", page.Builder.Title);
            Assert.Equal(1, page.Builder.ProjectId);
            // The rebuilt expression must equal the account's first stored condition string, so
            // loading and rebuilding round-trip.
            Assert.Equal(standIn.Connect("alice", "alice-pass").EventService.EventSubscriptions("DEV\\alice")[0].ConditionString, page.Builder.BuildExpression());
        }
    }

    [Fact]
    public void SaveRefusesAnEmptyRecipientListBeforeAnythingIsSaved()
    {
        using (StandIn standIn = new StandIn())
        {
            Page page = new Page();
            Assert.Null(StandIn.Run(page, standIn.Context("Subscription.aspx", "", standIn.Connect("bob", "bob-pass"))));
            Assert.Equal(new[] { "[Alpha]\\Contributors", "[Alpha]\\Readers" }, new[] { page.Groups.Items[0].Text, page.Groups.Items[1].Text });

            // The save handler is not public, so it is called by reflection with the page as
            // sender.
            StandIn.Invoke(typeof(CreateSubscription), page, "btnSave_Click", page, EventArgs.Empty);

            Assert.NotEqual("", page.ErrorLabel.Text);
            // Still one subscription, so the refusal came before anything was stored.
            Assert.Single(standIn.Connect("bob", "bob-pass").EventService.EventSubscriptions("DEV\\bob"));
        }
    }
}
