/*
 * Backs the subscription page. On first load it reads the query string to load an existing
 * subscription or a preset filter into the XPath builder, then lists the recipient choices. On
 * save it validates the form, creates or updates the event subscription, and stores its e-mail
 * group with a computed RH value. EditId and ProjectSubscription live in view state so they
 * survive postbacks; the TeamAlertsManager comes from session state.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Microsoft.TeamFoundation.Server;
using Microsoft.TeamFoundation.WorkItemTracking.Client;
using StringProtection;
using TeamAlertsSecurityProvider;
using WorkitemEventSubscriptionTool;

/// <summary>
/// Creates, edits (EditID) and copies (CopyID) a subscription: its filter from the XPath builder,
/// its recipients as an e-mail group. PO=True makes it a project subscription; Scope starts the
/// builder from the preset template of that name.
/// </summary>
public class CreateSubscription : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Used as the event type both for new subscriptions and for updates.
    /// </summary>
    public const string EventType = "WorkItemChangedEvent";

    protected ASP.xpathbuildercontrol_ascx xpathBuilder;
    protected TextBox txtEmails;
    protected CheckBoxList chkGroups;
    protected CheckBoxList chkFields;
    protected ImageButton btnSave;
    protected ImageButton btnCancel;
    protected Label lblError;

    protected TeamAlertsManager TFSManager
    {
        // Reads the manager that Session_Start stored under the same encoded key.
        get { return (TeamAlertsManager)Session[StringDecoder.Decode("oOuY+oXH")]; }
    }

    private string UserAccount
    {
        // Domain and account name joined by a decoded separator. FindSubscription and
        // SubscribeEvent use this value as the subscriber.
        get { return TFSManager.Server.AuthenticatedUserIdentity.Domain + StringDecoder.Decode("mw==") + TFSManager.Server.AuthenticatedUserIdentity.AccountName; }
    }

    private string ProjectAccount
    {
        // Domain plus a decoded suffix. A subscription whose Subscriber equals this, ignoring
        // case, counts as a project subscription.
        get { return TFSManager.Server.AuthenticatedUserIdentity.Domain + StringDecoder.Decode("m+EGCmvDeISKAV8="); }
    }

    private int EditId
    {
        // -1 means no subscription is being edited, so btnSave_Click creates a new one; copies
        // keep -1.
        get { return ViewState["EditID"] == null ? -1 : (int)ViewState["EditID"]; }
        set { ViewState["EditID"] = value; }
    }

    private bool ProjectSubscription
    {
        // Defaults to false when never set.
        get { return ViewState["PO"] != null && (bool)ViewState["PO"]; }
        set { ViewState["PO"] = value; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // On postbacks the controls keep their state from view state, so the query string is read
        // only on the first request.
        if (IsPostBack)
            return;
        // This is an exact, case-sensitive match, so PO=true leaves the flag false.
        ProjectSubscription = Request.QueryString["PO"] == "True";
        SubscriptionEmailGroup group = null;
        int id;
        // EditID wins over CopyID through ??, so a non-numeric EditID is not replaced by CopyID.
        // With neither present, TryParse gets null, fails, and the Scope branch is tried. For
        // CopyID=7, subscription 7 is loaded but EditId stays -1, so saving makes a copy.
        if (int.TryParse(Request.QueryString["EditID"] ?? Request.QueryString["CopyID"], out id))
        {
            if (Request.QueryString["EditID"] != null)
                EditId = id;
            Subscription subscription = FindSubscription(id);
            if (subscription == null)
            {
                // Returning here skips FillRecipients, so both check-box lists stay empty.
                lblError.Text = "There is no subscription " + id + " of yours.";
                return;
            }
            // The stored subscriber overrides the PO query value.
            ProjectSubscription = string.Equals(subscription.Subscriber, ProjectAccount, StringComparison.OrdinalIgnoreCase);
            xpathBuilder.LoadExpression(subscription.ConditionString);
            xpathBuilder.Title = subscription.Classification;
            group = DBAdapter.Instance.GetSubscriptionEmailGroup(id);
        }
        else if (!string.IsNullOrEmpty(Request.QueryString["Scope"]))
        {
            // An unknown Scope name gives null and leaves the builder unchanged.
            TeamAlertsManager.SubscriptionTemplate template = TFSManager.GetSubscriptionTemplateByName(Request.QueryString["Scope"]);
            if (template != null)
                xpathBuilder.LoadExpression(template.Expression);
        }
        FillRecipients(group);
    }

    /// <summary>
    /// The user's subscription with this id, or for an administrator a project subscription.
    /// </summary>
    private Subscription FindSubscription(int id)
    {
        // Project subscriptions are added only in an admin session; Find returns null when no id
        // matches.
        List<Subscription> subscriptions = new List<Subscription>(TFSManager.EventService.EventSubscriptions(UserAccount));
        if (TFSManager.IsAdminSession)
            subscriptions.AddRange(TFSManager.EventService.EventSubscriptions(ProjectAccount));
        return subscriptions.Find(delegate(Subscription subscription) { return subscription.ID == id; });
    }

    /// <summary>
    /// Lists the project's user groups and work-item fields, checking those of the e-mail group.
    /// </summary>
    private void FillRecipients(SubscriptionEmailGroup group)
    {
        List<string> checkedGroups = new List<string>();
        List<string> checkedFields = new List<string>();
        if (group != null)
        {
            txtEmails.Text = group.Emails;
            checkedGroups.AddRange(Split(group.ProjectUserGroups));
            checkedFields.AddRange(Split(group.WorkitemFields));
        }
        // Both lists are built for the project id that the builder reports at this point.
        int projectId = xpathBuilder.ProjectId;
        chkGroups.Items.Clear();
        foreach (Identity identity in TFSManager.GetProjectGroupsNames(projectId))
        {
            // Groups are keyed by SID, which is what the stored ProjectUserGroups list is matched
            // against.
            ListItem item = new ListItem(identity.DisplayName, identity.Sid);
            item.Selected = checkedGroups.Contains(identity.Sid);
            chkGroups.Items.Add(item);
        }
        chkFields.Items.Clear();
        Project project = TFSManager.WorkItemStorage.Projects.GetById(projectId);
        // With no such project, the group list is filled but the field list stays empty.
        if (project == null)
            return;
        foreach (WorkItemType type in project.WorkItemTypes)
        {
            foreach (FieldDefinition field in type.FieldDefinitions)
            {
                // A field shared by several work-item types is listed once, under the name it has
                // in the first type that defines it.
                if (chkFields.Items.FindByValue(field.ReferenceName) != null)
                    continue;
                ListItem item = new ListItem(field.Name, field.ReferenceName);
                item.Selected = checkedFields.Contains(field.ReferenceName);
                chkFields.Items.Add(item);
            }
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        string[] groups = Checked(chkGroups);
        string[] fields = Checked(chkFields);
        string emails = txtEmails.Text.Trim();
        // A recipient source is required; checked fields alone are not enough.
        if (emails.Length == 0 && groups.Length == 0)
        {
            lblError.Text = "Give an e-mail address or check a user group.";
            return;
        }
        string expression = xpathBuilder.BuildExpression();
        if (expression == null)
        {
            lblError.Text = "The filter can't be built: see the errors above.";
            return;
        }

        DeliveryPreference preference = new DeliveryPreference();
        preference.Type = DeliveryType.Soap;
        preference.Schedule = DeliverySchedule.Immediate;
        // Delivery is by SOAP, immediately, to Service.asmx on the same scheme, host and
        // application as this request.
        preference.Address = new Uri(Request.Url, ResolveUrl("~/Service.asmx")).ToString();
        int id = EditId;
        // An edit rewrites the stored row through DBAdapter. A new subscription goes through the
        // event service under the user's account. For a project subscription, its subscriber SID
        // is then replaced with the project account's SID.
        if (id >= 0)
        {
            DBAdapter.Instance.UpdateSubscription(id, EventType, expression, ProjectSubscription ? ProjectAccount : UserAccount,
                preference.Schedule.ToString(), preference.Type.ToString(), preference.Address, xpathBuilder.Title);
        }
        else
        {
            id = TFSManager.EventService.SubscribeEvent(UserAccount, EventType, expression, preference, xpathBuilder.Title);
            if (ProjectSubscription)
                DBAdapter.Instance.ReplaceSubscriberSID(id, TFSManager.GroupSecurity.ReadIdentity(SearchFactor.AccountName, ProjectAccount, QueryMembership.None).Sid);
        }

        SubscriptionEmailGroup group = new SubscriptionEmailGroup(id, groups, fields, emails, DateTime.Now, string.Empty);
        // Reusing an existing group's Id makes the later update overwrite that group instead of
        // adding a second one for the same subscription.
        SubscriptionEmailGroup existing = DBAdapter.Instance.GetSubscriptionEmailGroup(id);
        if (existing == null)
            group = DBAdapter.Instance.AddSubscriptionEmailGroup(group);
        else
            group.Id = existing.Id;
        // RH is computed only once the group's Id is settled, and it is stored by the update that
        // follows.
        group.RH = Convert.ToBase64String(new SecurityProvider().GetSubsNHash(DBAdapter.Instance.GetSubs0().DateCreated, group));
        DBAdapter.Instance.UpdateSubscriptionEmailGroup(group);
        Response.Redirect("subscriptions.aspx");
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("subscriptions.aspx");
    }

    private static string[] Checked(ListControl list)
    {
        // Returns the values of the selected items in list order, or an empty array when none is
        // checked.
        List<string> values = new List<string>();
        foreach (ListItem item in list.Items)
        {
            if (item.Selected)
                values.Add(item.Value);
        }
        return values.ToArray();
    }

    private static string[] Split(string list)
    {
        // Null gives an empty array. For "a, b," the split gives "a" and " b", which are trimmed
        // to "a" and "b". An entry of only spaces survives the split and becomes an empty string.
        string[] values = (list ?? string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < values.Length; i++)
            values[i] = values[i].Trim();
        return values;
    }
}
