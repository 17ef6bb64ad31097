/*
 * Master page that shows a trial countdown and registration link, and hides them once the license
 * provider validates this type. On each load it reads the subscription group returned by GetSubs0,
 * computes remaining days from a 30-day period, and labels the signed-in account and server. It
 * also copies the content page title into a nested label and sets hidden fields that client script
 * reads through the exposed client IDs. The team alerts manager comes from session state.
 * Page_Load reads its Server and GroupSecurity, so it must be stored before the page loads.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using TeamAlertsLicenseProvider;
using WorkitemEventSubscriptionTool;
using System.ComponentModel;

[LicenseProvider(typeof(TeamAlertsLicFileProvider))]
public class MasterPage : System.Web.UI.MasterPage
{
    protected ContentPlaceHolder head;
    protected ImageButton btnHome;
    protected Label userInfolbl;
    protected Label lblNestedPageTitle;
    protected ContentPlaceHolder ContentPlaceHolder1;
    protected HtmlInputHidden clientSideIsTFSAdmin;
    protected HtmlInputHidden showTab;
    protected HtmlInputHidden currentTab;
    protected Label Label1;
    protected Label LabelExpirationDay;
    protected Label Label2;
    protected HyperLink HpLRegistration;
    protected HtmlForm form1;
    public string clientIsPostbackID;

    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Exposes the rendered client ID, which differs from the server ID inside a master page, so
    /// markup script can locate the hidden field.
    /// </summary>
    protected string CurrentTabID
    {
        get
        {
            return currentTab.ClientID;
        }
    }

    protected string clientSideIsTFSAdminID
    {
        get
        {
            return clientSideIsTFSAdmin.ClientID;
        }
    }

    protected string ShowTabID
    {
        get
        {
            return showTab.ClientID;
        }
    }
    /// <summary>
    /// Session-scoped manager stored under a fixed session key; the getter returns null when
    /// nothing has been stored, and the cast throws if another type sits under that key.
    /// </summary>
    protected TeamAlertsManager TFSManager
    {
        get
        {
            return (TeamAlertsManager)Session[StringProtection.StringDecoder.Decode("oOuY+oXH")];
        }
        set 
        {
            Session[StringProtection.StringDecoder.Decode("oOuY+oXH")] = value;
        }
    }
    /// <summary>
    /// Get page load
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        SubscriptionEmailGroup group = DBAdapter.Instance.GetSubs0();
        // Only the whole Days component is used later, so 29 days and 23 hours counts as 29.
        TimeSpan days = DateTime.Now.Subtract(group.DateCreated);
       int expDay = 30;
        // Remaining trial days: a group created 12 days ago gives 30 - 12 = 18, and past 30 days
        // the value goes negative, such as -5 at 35 days.
        this.LabelExpirationDay.Text = (expDay - days.Days).ToString();
        // Asks the license provider named in this class's attribute for a license; when it is
        // invalid, the countdown and registration link stay visible.
        bool valid = LicenseManager.IsValid(typeof(MasterPage));
        if (valid == true)
        {
            this.HpLRegistration.Visible =false;
            this.Label1.Visible = false;
            this.Label2.Visible = false;
            this.LabelExpirationDay.Visible = false;
        }
        loadUserLabel();
        lblNestedPageTitle.Text = this.ContentPlaceHolder1.Page.Title;
        showTab.Value = Constants.True;
        // Builds DOMAIN\account for the authenticated user so it matches the exact format
        // isTFSAdmin compares against.
        if (isTFSAdmin(TFSManager.Server.AuthenticatedUserIdentity.Domain + @"\" + TFSManager.Server.AuthenticatedUserIdentity.AccountName))
        {
            clientSideIsTFSAdmin.Value = Constants.True;
        }
        else
        {
            clientSideIsTFSAdmin.Value = Constants.False;
        }
    }

    private void loadUserLabel()
    {
        // When no server is connected, the label keeps its markup text.
        if (TFSManager.Server != null)
        {
            userInfolbl.Text = TFSManager.Server.AuthenticatedUserIdentity.AccountName + " - " + TFSManager.Server.Name ;
        }
    }

    /// <summary>
    /// Returns true when the given DOMAIN\account string equals any member of the administrative
    /// application group; the string comparison is ordinal and case-sensitive.
    /// </summary>
    private bool isTFSAdmin(string authentication)
    {
        Microsoft.TeamFoundation.Server.Identity identity = TFSManager.GroupSecurity.ReadIdentityFromSource(Microsoft.TeamFoundation.Server.SearchFactor.AdministrativeApplicationGroup, "");

        foreach (string tempUserIdentity in identity.Members)
        {
            // Each member entry is a SID, so it is resolved to a full identity to get its domain
            // and account name, costing one server read per member.
            Microsoft.TeamFoundation.Server.Identity tempIdentity = TFSManager.GroupSecurity.ReadIdentity(Microsoft.TeamFoundation.Server.SearchFactor.Sid, tempUserIdentity, Microsoft.TeamFoundation.Server.QueryMembership.Expanded);

            if (authentication == tempIdentity.Domain + @"\" + tempIdentity.AccountName)
            {
                return true;
            }
        }
        // Reached when no member matches, including when the group is empty.
        return false;
    }
}
