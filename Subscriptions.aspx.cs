/*
 * Runs the page that lists a user's work item event subscriptions and, for members of the service
 * application group, the project subscriptions as well. On first load, LoadSubscriptions connects
 * through the TeamAlertsManager kept in session, fills both grids and hides or disables buttons
 * when a grid is empty. The copy, edit, delete and add buttons read the ids of checked rows from a
 * grid and either redirect to the subscription editor or unsubscribe and reload. The ID properties
 * expose client-side control IDs for page script, and the save button writes the checked field
 * names into the mail template.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using WorkitemEventSubscriptionTool;
using System.Timers;
using Microsoft.TeamFoundation.Server;
using StringProtection;

public partial class Subscriptions : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlGenericControl divProjectSubscriptions;
    protected ASP.dropdownbuttonscontrol_ascx AddProjectSubscriptionControlUpper;
    protected ImageButton btnCopyProjectUpper;
    protected ImageButton btnEditProjectUpper;
    protected ImageButton btnDeleteProjectUpper;
    protected GridView grdProjectSubscriptions;
    protected ASP.dropdownbuttonscontrol_ascx AddProjectSubscriptionControl;
    protected ImageButton btnCopyProject;
    protected ImageButton btnEditProject;
    protected ImageButton btnDeleteProject;
    protected HtmlGenericControl div1;
    protected CheckBoxList chkFields;
    protected ScriptManager ScriptManager1;
    protected HyperLink HyperLink1;
    protected ImageButton btnSave;
    protected UpdatePanel UpdatePanel1;
    protected ASP.dropdownbuttonscontrol_ascx AddSubscriptionControlUpper;
    protected ImageButton btnCopyUpper;
    protected ImageButton btnEditUpper;
    protected ImageButton btnDeleteUpper;
    protected GridView grdMySubscriptions;
    protected Label lblError;
    protected ASP.dropdownbuttonscontrol_ascx AddSubscriptionControl;
    protected ImageButton btnCopy;
    protected ImageButton btnEdit;
    protected ImageButton btnDelete;
    protected HtmlInputHidden deletionConfirmed;
    protected HtmlInputHidden clientSideIsPostBack;

    /// <summary>
    /// Casts the request's profile; the cast throws if the profile is of another type.
    /// </summary>
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// Client ID of the hidden field that page script sets to confirm a deletion; btnDelete_Click
    /// reads its value.
    /// </summary>
    public string DeletionConfirmedID
    {
        get { return deletionConfirmed.ClientID; }
    }

    public string BtnEditID
    {
        get { return btnEdit.ClientID; }
    }

    public string BtnEditUpperID
    {
        get { return btnEditUpper.ClientID; }
    }

    public string BtnCopyID
    {
        get { return btnCopy.ClientID; }
    }

    public string BtnCopyUpperID
    {
        get { return btnCopyUpper.ClientID; }
    }

    public string BtnDeleteID
    {
        get { return btnDelete.ClientID; }
    }

    public string BtnDeleteUpperID
    {
        get { return btnDeleteUpper.ClientID; }
    }

    public string BtnCopyProjectID
    {
        get { return btnCopyProject.ClientID; }
    }

    public string BtnCopyProjectUpperID
    {
        get { return btnCopyProjectUpper.ClientID; }
    }

    public string BtnEditProjectID
    {
        get { return btnEditProject.ClientID; }
    }

    public string BtnEditProjectUpperID
    {
        get { return btnEditProjectUpper.ClientID; }
    }

    public string BtnDeleteProjectID
    {
        get { return btnDeleteProject.ClientID; }
    }

    public string BtnDeleteProjectUpperID
    {
        get { return btnDeleteProjectUpper.ClientID; }
    }

    public string DivProjectSubscriptionsID
    {
        get { return divProjectSubscriptions.ClientID; }
    }

    /// <summary>
    /// The manager lives in session state, so one connection object serves every request in a
    /// session; the getter returns null when none has been stored.
    /// </summary>
    protected TeamAlertsManager TFSManager
    {
        get
        {
            if (Session[StringDecoder.Decode("oOuY+oXH")] != null)
            {
                return (TeamAlertsManager)Session[StringDecoder.Decode("oOuY+oXH")];
            }
            else
                return null;
        }
        set
        {
            Session[StringDecoder.Decode("oOuY+oXH")] = value;
        }
    }



    /// <summary>
    /// Holds the template editor from the last save click only; it is created anew on each click.
    /// </summary>
    private TemplateEditor editor;

    private int SessionCount
    {
        get { return (int)Application.Get(""); }
    }

    public string clientSideIsPostBackID
    {
        get
        {
            return clientSideIsPostBack.ClientID;
        }
    }


    /// <summary>
    /// Grids are filled only on the first request; on postbacks their rows come back from view
    /// state, and the delete handler reloads them itself.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            LoadSubscriptions();
        }
    }

    /// <summary>
    /// The grids' rows: one parsed subscription a subscription.
    /// </summary>
    protected List<XPathParser.ParsedSubscription> GetSubscriptionList(Microsoft.TeamFoundation.Server.Subscription[] subscriptions)
    {
        // One parsed entry per subscription, in the same order; an empty array gives an empty
        // list.
        List<XPathParser.ParsedSubscription> list = new List<XPathParser.ParsedSubscription>();
        foreach (Microsoft.TeamFoundation.Server.Subscription subscription in subscriptions)
        {
            list.Add(XPathParser.Parse(subscription));
        }
        return list;
    }

    /// <summary>
    /// The ids of the rows whose select box is checked; a row's id is the label of its id column.
    /// </summary>
    protected int[] GetSubscriptionIdsForGrid(GridView grid)
    {
        List<int> ids = new List<int>();
        // The id column is found by its header text, so the grid's columns can be reordered
        // without touching this method.
        int idColumn = grid.Columns.Cast<DataControlField>().ToList().FindIndex(column => column.HeaderText == StringDecoder.Decode("ptM="));
        foreach (GridViewRow row in grid.Rows)
        {
            // Rows without the select box, or with it unchecked, are skipped; no checked rows
            // gives an empty array.
            CheckBox select = row.FindControl(StringDecoder.Decode("kMseG5Pi0YpjJMA=")) as CheckBox;
            if (select != null && select.Checked)
            {
                // The id is the text of the first Label in the id cell; non-numeric text makes
                // Convert.ToInt32 throw.
                ids.Add(Convert.ToInt32(row.Cells[idColumn].Controls.OfType<Label>().First().Text));
            }
        }
        return ids.ToArray();
    }

    /// <summary>
    /// Writes the checked fields into the e-mail template.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Only checked items are passed, by value and in list order; with none checked an empty
        // list is written.
        editor = TemplateEditor.ForMailTemplate(Server);
        List<string> fields = new List<string>();
        foreach (ListItem item in chkFields.Items)
        {
            if (item.Selected)
                fields.Add(item.Value);
        }
        editor.WriteFields(fields);
    }

    private void ClearGridView()
    {
        // Columns are cleared only when the manager has no server; otherwise the grid is left as
        // it is.
        if (TFSManager.Server == null)
        {
            grdMySubscriptions.Columns.Clear();
        }
    }

    ///	<summary>
    ///	Loads saved subscriptions.	
    ///	</summary>
    private void LoadSubscriptions()
    {
        // Connecting must come first, since Server, EventService and GroupSecurity are all read
        // from the manager afterwards; with no event service the grids are left untouched.
        TFSManager.ConnectServer();
        IEventService eventManager = TFSManager.EventService;
        if (eventManager == null)
            return;

        var identity = TFSManager.Server.AuthenticatedUserIdentity;

        // The account string is domain, separator and account name, the same form IsMemberOfGroup
        // builds, so the two can be compared as strings.
        var authentication = identity.Domain + StringDecoder.Decode("mw==") + TFSManager.Server.AuthenticatedUserIdentity.AccountName;
        Microsoft.TeamFoundation.Server.Subscription[] subscriptions = TFSManager.EventService.EventSubscriptions(authentication);

        // With no subscriptions the lower buttons are hidden, the upper ones disabled, and a null
        // source is bound so the grid shows no rows.
        if (subscriptions.Length == 0)
        {
            HideSubscriptionsButtons();
            AccountsConfigure();
            grdMySubscriptions.DataSource = null;
            grdMySubscriptions.DataBind();
        }
        else
        {
            grdMySubscriptions.DataSource = GetSubscriptionList(subscriptions);
            grdMySubscriptions.DataBind();
        }

        // The admin flag is stored on the session manager, so it lasts for the rest of the
        // session.
        if (IsMemberOfGroup(authentication))
        {
            TFSManager.IsAdminSession = true;
            // Project subscriptions are fetched under the user's domain followed by a fixed
            // decoded suffix, not under the user's own account.
            var projectSubscriptions = TFSManager.EventService.EventSubscriptions(TFSManager.Server.AuthenticatedUserIdentity.Domain + StringDecoder.Decode("m+EGCmvDeISKAV8="));
            if (projectSubscriptions.Length > 0)
            {
                grdProjectSubscriptions.DataSource = GetSubscriptionList(projectSubscriptions);
                grdProjectSubscriptions.DataBind();
            }
            else
            {
                HideProjectSubscriptionsButtons();
                ProjectAccountConfigure();
                grdProjectSubscriptions.DataSource = null;
                grdProjectSubscriptions.DataBind();
            }
        }
        else
        {
            HideProjectSubscriptionsUI();
        }
    }


    private bool IsMemberOfGroup(string authentication)
    {
        // Each group member is read again by SID with expanded membership, one server call per
        // member, until the first account string matches; an empty group returns false.
        foreach (var item in TFSManager.GroupSecurity.ReadIdentityFromSource(SearchFactor.ServiceApplicationGroup, string.Empty).Members)
        {
            var identity = TFSManager.GroupSecurity.ReadIdentity(SearchFactor.Sid, item, QueryMembership.Expanded);
            if (authentication == identity.Domain + StringDecoder.Decode("mw==") + identity.AccountName)
            {
                return true;
            }
        }

        return false;
    }

    private void HideProjectSubscriptionsUI()
    {
        // Hides the whole project section: the container, the grid, the upper add control and
        // buttons, and then the lower buttons.
        divProjectSubscriptions.Visible = false;
        grdProjectSubscriptions.Visible = false;
        AddProjectSubscriptionControlUpper.Visible = false;
        btnCopyProjectUpper.Visible = false;
        btnEditProjectUpper.Visible = false;
        btnDeleteProjectUpper.Visible = false;

        HideProjectSubscriptionsButtons();
    }

    private void AccountsConfigure()
    {
        // Only the upper buttons are disabled here; the lower ones are hidden by
        // HideSubscriptionsButtons.
        btnEditUpper.Enabled = false;
        btnCopyUpper.Enabled = false;
        btnDeleteUpper.Enabled = false;

    }

    private void ProjectAccountConfigure()
    {
        btnEditProjectUpper.Enabled = false;
        btnCopyProjectUpper.Enabled = false;
        btnDeleteProjectUpper.Enabled = false;
    }

    private void HideProjectSubscriptionsButtons()
    {
        AddProjectSubscriptionControl.Visible = false;
        btnCopyProject.Visible = false;
        btnEditProject.Visible = false;
        btnDeleteProject.Visible = false;
    }

    private void HideSubscriptionsButtons()
    {
        AddSubscriptionControl.Visible = false;
        btnEdit.Visible = false;
        btnCopy.Visible = false;
        btnDelete.Visible = false;
    }


    /// <summary>
    /// Deletes selected queries from the list.
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {

        int[] ids = null;

        // The clicked button's ID chooses which grid's checked rows are deleted: the first pair
        // selects the personal grid, the project buttons select the project grid.
        if (((ImageButton)sender).ID == StringDecoder.Decode("kdWAJUOFQip3") || ((ImageButton)sender).ID == StringDecoder.Decode("kdWAJUOFQip3ct3v1Uk="))
        {
            ids = GetSubscriptionIdsForGrid(grdMySubscriptions);
        }
        else if (((ImageButton)sender).ID == btnDeleteProject.ID || ((ImageButton)sender).ID == btnDeleteProjectUpper.ID)
        {
            ids = GetSubscriptionIdsForGrid(grdProjectSubscriptions);
        }

        // An empty selection shows the error label and deletes nothing.
        if (ids.Length == 0)
        {
            lblError.Text = "Please select at least one query to delete.";
            lblError.Visible = true;
            return;
        }

        // Nothing is deleted unless the hidden field holds text that parses as true; each id is
        // unsubscribed from the event service and its email group removed, then both grids are
        // reloaded to drop the deleted rows.
        if (Convert.ToBoolean(deletionConfirmed.Value))
        {
            foreach (int id in ids)
            {
                TFSManager.EventService.UnsubscribeEvent(id);
                DBAdapter.Instance.RemoveSubscriptionEmailGroup(id);
            }

            LoadSubscriptions();
        }

        ((ImageButton)sender).Focus();
    }

    protected void btnCopy_Click(object sender, EventArgs e)
    {
        // Only the first checked id is copied; with none checked the page stays as it is.
        int[] ids = GetSubscriptionIdsForGrid(grdMySubscriptions);

        if (ids.Length > 0)
        {
            Response.Redirect(StringDecoder.Decode("fb1fWYLdyEfIICXkT3xXlQFfJpndC5RdeWnagLGsVS61") + ids[0]);
        }

    }

    protected void btnEdit_Click(object sender, EventArgs e)
    {
        int[] ids = GetSubscriptionIdsForGrid(grdMySubscriptions);
        foreach (int id in ids)
        {
            // Response.Redirect ends the response by throwing ThreadAbortException, so only the
            // first checked id is ever used.
            Response.Redirect("/TFSWorkItemEventTool/Subscription.aspx?EditID=" + id);
        }
    }

    protected void btnCopyProject_Click(object sender, EventArgs e)
    {
        int[] ids = GetSubscriptionIdsForGrid(grdProjectSubscriptions);

        if (ids.Length > 0)
        {
            // As with the personal copy, only the first checked project row is copied.
            Response.Redirect("/TFSWorkItemEventTool/Subscription.aspx?CopyID=" + ids[0]);
        }
    }

    protected void btnEditProject_Click(object sender, EventArgs e)
    {
        int[] ids = GetSubscriptionIdsForGrid(grdProjectSubscriptions);
        foreach (int id in ids)
        {
            // The first redirect ends the request, so only the first checked project id is edited.
            Response.Redirect("/TFSWorkItemEventTool/Subscription.aspx?EditID=" + id);
        }
    }



    protected void AddProjectCustomSubscription(object sender, EventArgs e)
    {
        // The project variants pass PO=True to the editor page; the preset variants add a Scope
        // value.
        Response.Redirect("Subscription.aspx?PO=True");
    }

    protected void AddProjectPresetSubscription(object sender, EventArgs e)
    {
        Response.Redirect("Subscription.aspx?PO=True&Scope=DefaultTeamProject");
    }

    protected void AddCustomSubscription(object sender, EventArgs e)
    {
        Response.Redirect("Subscription.aspx");
    }

    protected void AddPresetSubscription(object sender, EventArgs e)
    {
        // Opens the editor page with the AssignedToMe scope.
        Response.Redirect("Subscription.aspx?Scope=AssignedToMe");
    }

}
