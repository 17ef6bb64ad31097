/*
 * Checks that GetProjectGroupsNames orders a project's groups by display name and gives an empty
 * result for project id -1.
 */
using System;
using System.Linq;
using WorkitemEventSubscriptionTool;
using Xunit;

public class TeamAlertsManagerTests
{
    [Fact]
    public void GivesAProjectsGroupsSortedByDisplayNameAndNoneForNoProject()
    {
        using (StandIn standIn = new StandIn())
        {
            TeamAlertsManager manager = standIn.Connect("alice", "alice-pass");

            Assert.Equal(new[] { "[Alpha]\\Contributors", "[Alpha]\\Readers" }, manager.GetProjectGroupsNames(1).Select(group => group.DisplayName).ToArray());
            Assert.Empty(manager.GetProjectGroupsNames(-1));
        }
    }
}
