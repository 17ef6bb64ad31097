/*
 * Base class that holds the fields the built control assigns, exposes the div's client ID for
 * rendering, and turns each button click into a public event. Pages subscribe to AddClicked,
 * AddCustomClicked or AddPresetClicked, and each handler forwards the original sender and
 * arguments.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;


public class DropDownButtonsControl : UserControl
{
    protected ImageButton btnAdd;
    protected LinkButton btnAddCustom;
    protected LinkButton btnAddPreset;
    protected HtmlGenericControl DropDownDiv;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// Reads DropDownDiv, so it throws NullReferenceException until the control tree has assigned
    /// that field.
    /// </summary>
    protected string DropDownDivID
    {
        get
        {
            return DropDownDiv.ClientID;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {

    }
    public delegate void ButtonClickDelegate(object sender, EventArgs e);

    public event ButtonClickDelegate AddClicked;
    public event ButtonClickDelegate AddCustomClicked;
    public event ButtonClickDelegate AddPresetClicked;

    /// <summary>
    /// If nothing is subscribed, the click is ignored. The sender passed on is the clicked button,
    /// not this control.
    /// </summary>
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        if (AddClicked != null)
            AddClicked(sender, e);
    }
    protected void btnAddCustom_Click(object sender, EventArgs e)
    {
        if (AddCustomClicked != null)
            AddCustomClicked(sender, e);
    }

    protected void btnAddPreset_Click(object sender, EventArgs e)
    {
        if (AddPresetClicked != null)
            AddPresetClicked(sender, e);
    }


}
