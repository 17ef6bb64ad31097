using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class _Default : System.Web.UI.Page 
{
    TemplateEditor _te;

    protected void chkFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        ParseAndChangeFields();
    }
}
