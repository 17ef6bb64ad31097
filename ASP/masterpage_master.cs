/*
 * Builds the master page's control tree: a head placeholder, then a server form. The form holds a
 * home button, labels, the main content placeholder, three hidden fields and a registration link.
 * Each placeholder pulls the content page's template from ContentTemplates by its own ID and
 * instantiates it inside itself, so the page's content appears where that placeholder sits. The
 * constructor registers the same names, lowercased, in ContentPlaceHolders, and
 * FrameworkInitialize builds the whole tree in one pass.
 */
namespace ASP {

    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class masterpage_master : global::MasterPage {

        /// <summary>
        /// Holds the head template found in ContentTemplates, or null when the page supplies none.
        /// </summary>
        private global::System.Web.UI.ITemplate @__Template_head;

        private global::System.Web.UI.ITemplate @__Template_ContentPlaceHolder1;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public masterpage_master() {
            // Names are added lowercased; a content page's template names must decode to the same
            // names as the placeholder IDs below.
            this.ContentPlaceHolders.Add(global::StringProtection.StringDecoder.Decode("h9JPYg==").ToLowerInvariant());
            this.ContentPlaceHolders.Add(global::StringProtection.StringDecoder.Decode("sMzbBalBX0yz99ZepeJMDNLOhQ==").ToLowerInvariant());
        }

        /// <summary>
        /// When ContentTemplates is null or has no entry for this ID, the placeholder stays empty.
        /// Otherwise the page's template is instantiated into it, which creates the page's controls
        /// at this point.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlhead() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.@head = @__ctrl;
            @__ctrl.ID = global::StringProtection.StringDecoder.Decode("h9JPYg==");
            if ((this.ContentTemplates != null)) {
                this.@__Template_head = ((global::System.Web.UI.ITemplate)(this.ContentTemplates[@__ctrl.ID]));
            }
            if ((this.@__Template_head != null)) {
                this.@__Template_head.InstantiateIn(@__ctrl);
            }
            return @__ctrl;
        }

        /// <summary>
        /// Same steps as the head placeholder. This one sits inside form1, so the content page's
        /// text box, lists and buttons end up inside the server form that postback controls need.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlContentPlaceHolder1() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.@ContentPlaceHolder1 = @__ctrl;
            @__ctrl.ID = global::StringProtection.StringDecoder.Decode("sMzbBalBX0yz99ZepeJMDNLOhQ==");
            if ((this.ContentTemplates != null)) {
                this.@__Template_ContentPlaceHolder1 = ((global::System.Web.UI.ITemplate)(this.ContentTemplates[@__ctrl.ID]));
            }
            if ((this.@__Template_ContentPlaceHolder1 != null)) {
                this.@__Template_ContentPlaceHolder1.InstantiateIn(@__ctrl);
            }
            return @__ctrl;
        }

        /// <summary>
        /// btnHome gets only a skin and an ID here; this tree sets no image and no click handler
        /// for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlbtnHome() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.@btnHome = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnHome";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel(string @__id) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = @__id;
            return @__ctrl;
        }

        /// <summary>
        /// A hidden input posts its Value back with the form, so client script and server code can
        /// pass values through clientSideIsTFSAdmin, showTab and currentTab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlHidden(string @__id) {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.ID = @__id;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlHpLRegistration() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.@HpLRegistration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HpLRegistration";
            // The ~ is resolved against the application root when the link renders.
            @__ctrl.NavigateUrl = "~/teamalertsregistration.aspx";
            return @__ctrl;
        }

        /// <summary>
        /// Children are added in render order: the content placeholder follows the title labels and
        /// precedes the hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.@form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlbtnHome());
            @__parser.AddParsedSubObject(this.@userInfolbl = this.@__BuildControlLabel("userInfolbl"));
            @__parser.AddParsedSubObject(this.@lblNestedPageTitle = this.@__BuildControlLabel("lblNestedPageTitle"));
            @__parser.AddParsedSubObject(this.@__BuildControlContentPlaceHolder1());
            @__parser.AddParsedSubObject(this.@clientSideIsTFSAdmin = this.@__BuildControlHidden("clientSideIsTFSAdmin"));
            @__parser.AddParsedSubObject(this.@showTab = this.@__BuildControlHidden("showTab"));
            @__parser.AddParsedSubObject(this.@currentTab = this.@__BuildControlHidden("currentTab"));
            @__parser.AddParsedSubObject(this.@Label1 = this.@__BuildControlLabel("Label1"));
            @__parser.AddParsedSubObject(this.@LabelExpirationDay = this.@__BuildControlLabel("LabelExpirationDay"));
            @__parser.AddParsedSubObject(this.@Label2 = this.@__BuildControlLabel("Label2"));
            @__parser.AddParsedSubObject(this.@__BuildControlHpLRegistration());
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.masterpage_master @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The head placeholder is added before the form, so its content lies outside form1.
            @__parser.AddParsedSubObject(this.@__BuildControlhead());
            @__parser.AddParsedSubObject(this.@__BuildControlform1());
        }

        /// <summary>
        /// Building the tree here means the controls, including the content pages' controls inside
        /// the placeholders, exist before the init events run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
