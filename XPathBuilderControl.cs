/*
 * Lets a user edit a work-item event filter as a grid of condition rows and turns the grid into a
 * filter expression and a readable sentence. The rows live in ViewState. Grid handlers first call
 * SaveRows to copy the page's controls into ViewState, then change the list and rebind, and
 * grdExpression_DataBound refills each row's lists from the selected project. LoadExpression runs
 * the other way: it parses a stored expression with XPathParser into the project, the change type
 * and the rows. Projects, types and fields come from the TeamAlertsManager kept in Session.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.TeamFoundation.WorkItemTracking.Client;
using WorkitemEventSubscriptionTool;

/// <summary>
/// Builds the filter expression of a work-item-changed event from the change type, the project
/// and rows of conditions, and shows an expression that XPathParser reads back as rows.
/// </summary>
public class XPathBuilderControl : UserControl
{
    protected ScriptManager ScriptManager1;
    protected TextBox txtSubscriptionTitle;
    protected UpdateProgress UpdateProgress1;
    protected UpdateProgress UpdateProgress2;
    protected DropDownList ddlChangeType;
    protected GridView grdExpression;
    protected UpdatePanel UpdatePanel1;
    protected UpdatePanel UpdatePanel2;
    protected UpdatePanel UpdatePanel3;
    protected DropDownList ddlProject;
    protected Button btnBuild;
    protected Label lblHumanPresentation;
    protected Label lblError;

    /// <summary>
    /// Filled by EnsureProjects right before ddlProject.DataBind; as an instance field it is filled
    /// only on a request where the dropdown still has no items.
    /// </summary>
    protected List<string> projects = new List<string>();
    protected string[] logicalOperators = new string[] { "AND", "OR" };
    protected string[] operators = new string[] { "=", "<>", "<", ">", "<=", ">=" };

    private const string AddCommand = "rsOp";
    private const string DeleteCommand = "s8JWS+eU";
    /// <summary>
    /// Column positions in grdExpression's rows; Find looks only in the given cell, and ValueCell
    /// holds both a TextBox and a DropDownList for the value.
    /// </summary>
    private const int LogicalOperatorCell = 0, TypeCell = 1, FieldCell = 2, ConditionTypeCell = 3, OperatorCell = 4, ValueCell = 5;
    /// <summary>
    /// Position of OldValue in the condition-type dropdown: SaveRows reads index 2 as OldValue and
    /// any other index as NewValue, and DataBound selects 2 for OldValue and 1 otherwise.
    /// </summary>
    private const int OldValueIndex = 2;

    private TeamAlertsManager TFSManager
    {
        get { return (TeamAlertsManager)Session[StringProtection.StringDecoder.Decode("oOuY+oXH")]; }
    }

    private List<XPathParser.Condition> Rows
    {
        // With nothing stored, the getter hands back a new empty list that is not itself saved, so
        // callers change the list and then assign it back through the setter.
        get { return (List<XPathParser.Condition>)ViewState["Rows"] ?? new List<XPathParser.Condition>(); }
        set { ViewState["Rows"] = value; }
    }

    private Project SelectedProject
    {
        get { return TFSManager.WorkItemStorage.Projects[ddlProject.SelectedValue]; }
    }

    public string Title
    {
        get { return txtSubscriptionTitle.Text; }
        set { txtSubscriptionTitle.Text = value; }
    }

    /// <summary>The id of the chosen project, or -1 when there is none.</summary>
    public int ProjectId
    {
        get
        {
            EnsureProjects();
            Project project = SelectedProject;
            return project == null ? -1 : project.Id;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on the first request and only if nothing has set Rows yet, so an expression
        // the host page already loaded is not replaced by an empty one.
        if (!IsPostBack && ViewState["Rows"] == null)
            LoadExpression(string.Empty);
    }

    /// <summary>Shows an expression as the project, the change type and rows of conditions.</summary>
    public void LoadExpression(string expression)
    {
        EnsureProjects();
        XPathParser parser = new XPathParser(expression);
        Select(ddlProject, parser.Project);
        Select(ddlChangeType, parser.ChangeType);
        List<XPathParser.Condition> rows = parser.Conditions;
        // An empty or unparsable expression still gives one blank row to edit.
        if (rows.Count == 0)
            rows.Add(new XPathParser.Condition());
        Rows = rows;
        BindRows();
        BuildExpression();
    }

    /// <summary>
    /// Builds the expression from the rows on the page; null when it can't be built. Rows that
    /// can't be built are told in lblError.
    /// </summary>
    public string BuildExpression()
    {
        // Reads the page's current entries first; otherwise rows edited since the last bind would
        // be built from stale ViewState.
        SaveRows();
        List<string> errors = new List<string>();
        string human;
        string expression = BuildExpression(ddlProject.SelectedValue, ddlChangeType.SelectedValue, Rows, errors, out human);
        lblHumanPresentation.Text = human;
        lblHumanPresentation.Visible = expression != null;
        lblError.Text = string.Join("<br />", errors.ToArray());
        return expression;
    }

    /// <summary>
    /// With no project it returns null and a single error. Otherwise it returns the project clause,
    /// an optional change-type clause and a group of row clauses. Blank rows are skipped silently,
    /// and half-filled rows are reported and left out while the rest is still built. Example:
    /// project Web, change type Change and one row Bug, System.State, NewValue, =, Active give
    /// "PortfolioProject" = 'Web' AND "ChangeType" = 'Change' AND
    /// (("…'System.WorkItemType']/NewValue" = 'Bug' AND "…'System.State']/NewValue" = 'Active')),
    /// read as: Project is Web, change type is Change; Bug whose System.State is = Active.
    /// </summary>
    public static string BuildExpression(string project, string changeType, IList<XPathParser.Condition> rows, List<string> errors, out string human)
    {
        human = null;
        if (string.IsNullOrEmpty(project))
        {
            errors.Add("Choose a project.");
            return null;
        }
        StringBuilder expression = new StringBuilder("\"" + XPathParser.ProjectPath + "\" = " + XPathParser.Quote(project));
        StringBuilder readable = new StringBuilder("Project is " + project);
        if (!string.IsNullOrEmpty(changeType))
        {
            expression.Append(" AND \"" + XPathParser.ChangeTypePath + "\" = " + XPathParser.Quote(changeType));
            readable.Append(", change type is " + changeType);
        }
        StringBuilder conditions = new StringBuilder();
        for (int i = 0; i < rows.Count; i++)
        {
            XPathParser.Condition row = rows[i];
            if (string.IsNullOrEmpty(row.WorkItemType) && string.IsNullOrEmpty(row.Field) && string.IsNullOrEmpty(row.Value))
                continue;
            if (string.IsNullOrEmpty(row.WorkItemType) || string.IsNullOrEmpty(row.Field) || string.IsNullOrEmpty(row.Value))
            {
                errors.Add("Row " + (i + 1) + " needs a work item type, a field and a value: it is left out.");
                continue;
            }
            // The connector depends on whether a condition was already written, not on the row
            // number, so the first kept row never gets one even when earlier rows were skipped;
            // any operator other than OR becomes AND.
            string connector = conditions.Length == 0 ? string.Empty : " " + (row.LogicalOperator == "OR" ? "OR" : "AND") + " ";
            // Anything but OldValue counts as NewValue, and an empty operator defaults to =.
            string conditionType = row.ConditionType == "OldValue" ? "OldValue" : "NewValue";
            string op = string.IsNullOrEmpty(row.Operator) ? "=" : row.Operator;
            // Quotes are stripped from the field name because it sits inside ReferenceName='…';
            // the clause must keep the shape of XPathParser's row pattern, or LoadExpression drops
            // the row when reading it back.
            conditions.Append(connector + "(\"" + XPathParser.WorkItemTypePath + "\" = " + XPathParser.Quote(row.WorkItemType)
                + " AND \"" + string.Format(XPathParser.FieldPathFormat, row.Field.Replace("'", ""), conditionType) + "\" " + op + " " + XPathParser.Quote(row.Value) + ")");
            // In the sentence, the first kept row follows a semicolon and later rows follow the
            // lower-cased connector, as in "; Bug whose System.State is = Active or Task whose
            // System.Title was <> x".
            readable.Append((connector.Length == 0 ? "; " : connector.ToLowerInvariant()) + row.WorkItemType + " whose " + row.Field
                + (conditionType == "OldValue" ? " was " : " is ") + op + " " + row.Value);
        }
        // The row clauses are bracketed as one group so that an OR between rows stays inside it:
        // rows A OR B become project AND (A OR B).
        if (conditions.Length > 0)
            expression.Append(" AND (" + conditions + ")");
        human = readable.ToString();
        return expression.ToString();
    }

    protected void DynamicXPathBuild(object sender, EventArgs e)
    {
        BuildExpression();
    }

    /// <summary>
    /// Changing the project, a type or a field rebinds the grid, so each row's type, field and
    /// value lists follow the new choice.
    /// </summary>
    protected void ddlProject_SelectedIndexChanged(object sender, EventArgs e)
    {
        Refresh();
    }

    protected void ddlWIType_SelectedIndexChanged(object sender, EventArgs e)
    {
        Refresh();
    }

    protected void ddlField_SelectedIndexChanged(object sender, EventArgs e)
    {
        Refresh();
    }

    protected void btnBuild_Click(object sender, EventArgs e)
    {
        BuildExpression();
    }

    protected void grdExpression_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        // The argument is parsed before the command name is checked, so it must be a row index for
        // every command this grid raises.
        int index = Convert.ToInt32(e.CommandArgument);
        if (e.CommandName == AddCommand)
        {
            SaveRows();
            List<XPathParser.Condition> rows = Rows;
            // The blank row goes just below the clicked one; no rebuild follows, since
            // BuildExpression would skip a blank row.
            rows.Insert(index + 1, new XPathParser.Condition());
            Rows = rows;
            BindRows();
        }
        else if (e.CommandName == DeleteCommand)
        {
            grdExpression.DeleteRow(index);
        }
    }

    protected void grdExpression_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        SaveRows();
        List<XPathParser.Condition> rows = Rows;
        rows.RemoveAt(e.RowIndex);
        if (rows.Count == 0)
            rows.Add(new XPathParser.Condition());
        Rows = rows;
        BindRows();
        BuildExpression();
        // The list was already changed and rebound above, so the grid's own delete handling is
        // cancelled.
        e.Cancel = true;
    }

    /// <summary>Fills each row's lists from the chosen project and the row's conditions.</summary>
    protected void grdExpression_DataBound(object sender, EventArgs e)
    {
        Project project = SelectedProject;
        List<XPathParser.Condition> rows = Rows;
        for (int i = 0; i < grdExpression.Rows.Count && i < rows.Count; i++)
        {
            GridViewRow row = grdExpression.Rows[i];
            XPathParser.Condition condition = rows[i];
            DropDownList logical = Find<DropDownList>(row, LogicalOperatorCell);
            // The first row shows no connector, since BuildExpression ignores the first kept row's
            // logical operator.
            logical.Visible = i > 0;
            Select(logical, condition.LogicalOperator);

            DropDownList types = Find<DropDownList>(row, TypeCell);
            // The lists are rebuilt on each bind with a blank first item; a stored type or field
            // that the project lacks leaves the blank selected, and the next SaveRows clears it.
            types.Items.Clear();
            types.Items.Add(string.Empty);
            WorkItemType type = null;
            if (project != null)
            {
                foreach (WorkItemType item in project.WorkItemTypes)
                    types.Items.Add(item.Name);
                type = project.WorkItemTypes[condition.WorkItemType ?? string.Empty];
            }
            Select(types, condition.WorkItemType);

            DropDownList fields = Find<DropDownList>(row, FieldCell);
            fields.Items.Clear();
            fields.Items.Add(string.Empty);
            FieldDefinition field = null;
            if (type != null)
            {
                foreach (FieldDefinition item in type.FieldDefinitions)
                    fields.Items.Add(new ListItem(item.Name, item.ReferenceName));
                field = type.FieldDefinitions[condition.Field ?? string.Empty];
            }
            Select(fields, condition.Field);

            Find<DropDownList>(row, ConditionTypeCell).SelectedIndex = condition.ConditionType == "OldValue" ? OldValueIndex : OldValueIndex - 1;
            Select(Find<DropDownList>(row, OperatorCell), condition.Operator);

            TextBox valueBox = Find<TextBox>(row, ValueCell);
            DropDownList valueList = Find<DropDownList>(row, ValueCell);
            // A field with allowed values gets a dropdown and any other field a free-text box;
            // SaveRows reads whichever one is visible.
            bool listed = field != null && field.AllowedValues.Count > 0;
            valueBox.Visible = !listed;
            valueList.Visible = listed;
            valueBox.Text = condition.Value;
            valueList.Items.Clear();
            if (listed)
            {
                valueList.Items.Add(string.Empty);
                foreach (string value in field.AllowedValues)
                    valueList.Items.Add(value);
                Select(valueList, condition.Value);
            }
        }
    }

    /// <summary>
    /// Order matters: saving before rebinding keeps the user's entries, and building last uses the
    /// saved rows.
    /// </summary>
    private void Refresh()
    {
        SaveRows();
        BindRows();
        BuildExpression();
    }

    private void EnsureProjects()
    {
        if (ddlProject.Items.Count > 0)
            return;
        foreach (Project project in TFSManager.WorkItemStorage.Projects)
            projects.Add(project.Name);
        ddlProject.DataBind();
    }

    private void BindRows()
    {
        grdExpression.DataSource = Rows;
        grdExpression.DataBind();
    }

    /// <summary>Reads the rows on the page back into the conditions.</summary>
    private void SaveRows()
    {
        // Before the grid is first bound there is nothing to read, so the stored rows are kept
        // instead of being replaced by an empty list.
        if (grdExpression.Rows.Count == 0)
            return;
        List<XPathParser.Condition> rows = new List<XPathParser.Condition>();
        foreach (GridViewRow row in grdExpression.Rows)
        {
            XPathParser.Condition condition = new XPathParser.Condition();
            condition.LogicalOperator = Find<DropDownList>(row, LogicalOperatorCell).SelectedValue;
            condition.WorkItemType = Find<DropDownList>(row, TypeCell).SelectedValue;
            condition.Field = Find<DropDownList>(row, FieldCell).SelectedValue;
            condition.ConditionType = Find<DropDownList>(row, ConditionTypeCell).SelectedIndex == OldValueIndex ? "OldValue" : "NewValue";
            condition.Operator = Find<DropDownList>(row, OperatorCell).SelectedValue;
            DropDownList valueList = Find<DropDownList>(row, ValueCell);
            condition.Value = valueList.Visible ? valueList.SelectedValue : Find<TextBox>(row, ValueCell).Text;
            rows.Add(condition);
        }
        Rows = rows;
    }

    private static T Find<T>(GridViewRow row, int cell) where T : Control
    {
        foreach (Control control in row.Cells[cell].Controls)
        {
            if (control is T)
                return (T)control;
        }
        return null;
    }

    private static void Select(ListControl list, string value)
    {
        // Only a value present in the list is selected; otherwise the current selection stays, and
        // null is looked up as an empty value.
        ListItem item = list.Items.FindByValue(value ?? string.Empty);
        if (item != null)
            list.SelectedValue = item.Value;
    }
}
