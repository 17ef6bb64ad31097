/*
 * Builds the subscription page's control tree on top of CreateSubscription. It picks the master
 * page and fills two content templates. It wires the text box, the check-box lists, the error
 * label and the image buttons into the fields and click handlers that the base class uses. The
 * constructor registers file dependencies once per type, FrameworkInitialize builds the tree
 * before the request is served, and ProcessRequest hands the request to the base page.
 */
namespace ASP {

    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class createsubscription_aspx : global::CreateSubscription, global::System.Web.IHttpHandler {

        /// <summary>
        /// Set by the first constructor call, so the dependency list is wrapped only once and every
        /// later instance reuses the static copy.
        /// </summary>
        private static bool @__initialized;

        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public createsubscription_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Subscription.aspx";
            if ((global::ASP.createsubscription_aspx.@__initialized == false)) {
                dependencies = new string[2];
                dependencies[0] = "~/Subscription.aspx";
                // The second dependency is the same encoded text that __BuildControlTree decodes
                // for MasterPageFile.
                dependencies[1] = global::StringCodec.Codec.Decode(@"fayVJ5v6x+XnM0reiywn/Yhp7w==");
                global::ASP.createsubscription_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.createsubscription_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Fills the first content template with a single literal whose text is decoded at build
        /// time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(global::StringCodec.Codec.Decode(@"6rE=")));
        }

        /// <summary>
        /// Creates the XPath builder user control and stores it in the xpathBuilder field that
        /// Page_Load and btnSave_Click read; it is initialized against this page before its ID is
        /// set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.xpathbuildercontrol_ascx @__BuildControlxpathBuilder() {
            global::ASP.xpathbuildercontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.xpathbuildercontrol_ascx();
            this.@xpathBuilder = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "xpathBuilder";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtEmails() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@txtEmails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEmails";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(400, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Shared by chkGroups and chkFields. RepeatColumns of 4 spreads the items over four
        /// columns, so ten user groups render in three rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList @__BuildControlCheckBoxList(string @__id) {
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = @__id;
            @__ctrl.RepeatColumns = 4;
            return @__ctrl;
        }

        /// <summary>
        /// Builds btnSave and btnCancel alike: 21-pixel-high image buttons whose Click event is
        /// bound to the handler passed in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton(string @__id, string @__alternateText, global::System.Web.UI.ImageClickEventHandler @__click) {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = @__id;
            @__ctrl.AlternateText = @__alternateText;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(21, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += @__click;
            return @__ctrl;
        }

        /// <summary>
        /// lblError is where CreateSubscription writes its validation and lookup messages, shown in
        /// red.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblError() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblError = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblError";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }

        /// <summary>
        /// Fills the second content template; the order of the AddParsedSubObject calls is the
        /// order in which the controls render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlxpathBuilder());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<p>E-mail addresses: "));
            @__parser.AddParsedSubObject(this.@__BuildControltxtEmails());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</p><p>User groups:</p>"));
            // The assignment stores the list in the field the base class reads and also adds it to
            // the template.
            @__parser.AddParsedSubObject(this.@chkGroups = this.@__BuildControlCheckBoxList("chkGroups"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<p>Fields of the e-mail:</p>"));
            @__parser.AddParsedSubObject(this.@chkFields = this.@__BuildControlCheckBoxList("chkFields"));
            @__parser.AddParsedSubObject(this.@__BuildControllblError());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<p>"));
            @__parser.AddParsedSubObject(this.@btnSave = this.@__BuildControlImageButton("btnSave", "Save", this.btnSave_Click));
            @__parser.AddParsedSubObject(this.@btnCancel = this.@__BuildControlImageButton("btnCancel", "Cancel", this.btnCancel_Click));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</p>"));
        }

        /// <summary>
        /// MasterPageFile has to be set no later than PreInit, which runs after
        /// FrameworkInitialize, so setting it here is in time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.createsubscription_aspx @__ctrl) {
            @__ctrl.MasterPageFile = global::StringCodec.Codec.Decode(@"fayVJ5v6x+XnM0reiywn/Yhp7w==");
            @__ctrl.Title = "Subscription";
            this.InitializeCulture();
            // Both template names must decode to the names that masterpage_master adds to
            // ContentPlaceHolders and uses as placeholder IDs, because the master looks its
            // templates up by those IDs.
            this.AddContentTemplate(global::StringCodec.Codec.Decode(@"h9JPYg=="), new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control1)));
            this.AddContentTemplate(global::StringCodec.Codec.Decode(@"sMzbBalBX0yz99ZepeJMDNLOhQ=="), new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the tree is built, then the shared
            // dependencies are attached to this instance.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.createsubscription_aspx.@__fileDependencies);
            // ValidateInput turns on request validation for later reads of the form, the query
            // string and the cookies, so input that ASP.NET judges dangerous throws when the
            // handlers read it.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1402233417;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
