/*
 * Collects the values of the checked items in a checkbox list, in list order, and hands them to a
 * template editor built for the mail template whenever the selection changes.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class _Default : System.Web.UI.Page 
{
    TemplateEditor editor;

    protected CheckBoxList chkFields;

    protected void chkFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        ParseAndChangeFields();
    }

    /// <summary>
    /// Writes the checked fields into the e-mail template.
    /// </summary>
    private void ParseAndChangeFields()
    {
        // A fresh editor is fetched on each change.
        editor = TemplateEditor.ForMailTemplate(Server);
        List<string> fields = new List<string>();
        foreach (ListItem item in chkFields.Items)
        {
            if (item.Selected)
                fields.Add(item.Value);
        }
        // Passes every checked value, or an empty list when none are checked.
        editor.WriteFields(fields);
    }
}
