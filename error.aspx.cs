public partial class _Default : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
    
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected System.Web.UI.WebControls.Label lblError;
    
    protected System.Web.UI.WebControls.ImageButton btnOK;
    
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    int errorCode = -1;

    protected void Page_Load(object sender, global::System.EventArgs e) {
        // A query value that is missing or not an integer returns at once and leaves lblError as
        // the markup set it.
        if (!global::System.Int32.TryParse(Request.QueryString[global::StringCodec.Codec.Decode(@"")], out errorCode))
        {
            return;
        }

        // Codes 0, 1 and 2 each set their own message and return; any other integer, negative ones
        // included, falls through to the general message below.
        switch (errorCode)
        {
            case 0:
                lblError.Text = global::StringCodec.Codec.Decode(@"1顽6");
                return;

            case 1:
                lblError.Text = global::StringCodec.Codec.Decode(@"1顽6I");
                return;

            case 2:
                lblError.Text = global::StringCodec.Codec.Decode(@"1顽6J");
                return;
        }

        lblError.Text = global::StringCodec.Codec.Decode(@"1顽6诈景扌i枅秠竗筒篪绒緌羀腴褸谹娸教怴愎恔悃扅扈敺卡划划划划");
    }

    protected void btnOK_Click(object sender, global::System.EventArgs e) {
        // Redirect with only a URL also ends the current response.
        Response.Redirect(global::StringCodec.Codec.Decode(@"fb1vUh3wixAjCTUzmiVOaFkobcE="));
    }
}
