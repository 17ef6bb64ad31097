/*
 * Serves an error page built on the _Default base class. The constructor sets the page's virtual
 * path and, once for the type, collects its file dependencies into static fields.
 * FrameworkInitialize runs later; it builds the control tree and attaches those dependencies to
 * the page. The tree uses a master page and fills two of its content regions from template
 * methods. The second region holds a red label and an image button whose click goes to
 * btnOK_Click. Every literal text, ID and path is passed through StringCodec.Codec.Decode at the
 * point where it is used.
 */
namespace ASP {

    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class error_aspx : global::_Default, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set after the first instance fills __fileDependencies, so later instances skip
        /// rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared by every instance; holds the wrapped dependency list that FrameworkInitialize
        /// adds to each page.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public error_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = global::StringCodec.Codec.Decode(@"");
            // Only the first constructed instance builds the list, and this must happen before
            // FrameworkInitialize reads the static field.
            if ((global::ASP.error_aspx.@__initialized == false)) {
                dependencies = new string[4];
                dependencies[0] = global::StringCodec.Codec.Decode(@"");
                // Encoded identically to the MasterPageFile value set in __BuildControlTree, so
                // the master page is tracked as one of the dependencies.
                dependencies[1] = global::StringCodec.Codec.Decode(@"fayVJ5v6x+XnM0reiywn/Yhp7w==");
                dependencies[2] = global::StringCodec.Codec.Decode(@"");
                dependencies[3] = global::StringCodec.Codec.Decode(@"");
                global::ASP.error_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.error_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is assigned on every construction, not only
            // the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            string @__tmpStr;
            global::System.Web.UI.LiteralControl @__tmpLit;
            @__tmpStr = global::StringCodec.Codec.Decode(@"6rE=");
            @__tmpLit = new global::System.Web.UI.LiteralControl(@__tmpStr);
            @__parser.AddParsedSubObject(@__tmpLit);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblError() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            string @__tmpStr;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblError = @__ctrl;
            // The skin is applied before the ID and text are assigned, so the explicit property
            // values set below take precedence over stylesheet-theme defaults.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__tmpStr = global::StringCodec.Codec.Decode(@"i9ewUn4UeCQ=");
            @__ctrl.ID = @__tmpStr;
            @__tmpStr = global::StringCodec.Codec.Decode(@"q9ZIcwk=");
            @__ctrl.Text = @__tmpStr;
            global::System.Drawing.Color @__tmpColor;
            @__tmpColor = global::System.Drawing.Color.Red;
            @__ctrl.ForeColor = @__tmpColor;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlbtnOK() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            string @__tmpStr;
            global::System.Web.UI.WebControls.Unit @__tmpUnit;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.@btnOK = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__tmpStr = global::StringCodec.Codec.Decode(@"kdWAMDE=");
            @__ctrl.ID = @__tmpStr;
            @__tmpUnit = new global::System.Web.UI.WebControls.Unit(21, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = @__tmpUnit;
            @__tmpStr = global::StringCodec.Codec.Decode(@"");
            @__ctrl.ImageUrl = @__tmpStr;
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.btnOK_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            string @__tmpStr;
            global::System.Web.UI.LiteralControl @__tmpLit;
            global::System.Web.UI.WebControls.Label @__ctrl1;
            global::System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__tmpStr = global::StringCodec.Codec.Decode(@"6rE=");
            @__tmpLit = new global::System.Web.UI.LiteralControl(@__tmpStr);
            @__parser.AddParsedSubObject(@__tmpLit);
            @__ctrl1 = this.@__BuildControllblError();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__tmpStr = global::StringCodec.Codec.Decode(@"6rFles2iRao9sumz23nuoJJ2NYK1Gg0+SHCGH89Bo1CPoLdoi1TdFsogHI94z/CH2B/cGxAXOwl2QbCbczBFUKbuziyfm7U/dIvEs0xLtLfWSUaC7AVJh6TLZFMs6xTDfA==");
            @__tmpLit = new global::System.Web.UI.LiteralControl(@__tmpStr);
            @__parser.AddParsedSubObject(@__tmpLit);
            @__ctrl2 = this.@__BuildControlbtnOK();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__tmpStr = global::StringCodec.Codec.Decode(@"");
            @__tmpLit = new global::System.Web.UI.LiteralControl(@__tmpStr);
            @__parser.AddParsedSubObject(@__tmpLit);
        }

        /// <summary>
        /// Sets the master page and title before any content is added. MasterPageFile can only be
        /// assigned this early in the page lifecycle; ASP.NET rejects a later change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.error_aspx @__ctrl) {
            @__ctrl.MasterPageFile = global::StringCodec.Codec.Decode(@"fayVJ5v6x+XnM0reiywn/Yhp7w==");
            @__ctrl.Title = global::StringCodec.Codec.Decode(@"");
            this.InitializeCulture();
            // Each content template is registered under a decoded placeholder ID, and the builder
            // calls its method only when the master page instantiates that region.
            this.AddContentTemplate(global::StringCodec.Codec.Decode(@"h9JPYg=="), new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control1)));
            this.AddContentTemplate(global::StringCodec.Codec.Decode(@"sMzbBalBX0yz99ZepeJMDNLOhQ=="), new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            string @__tmpStr = global::StringCodec.Codec.Decode(@"6rE=");
            global::System.Web.UI.LiteralControl @__tmpLit = new global::System.Web.UI.LiteralControl(@__tmpStr);
            @__parser.AddParsedSubObject(@__tmpLit);
            @__tmpStr = global::StringCodec.Codec.Decode(@"6rE=");
            @__tmpLit = new global::System.Web.UI.LiteralControl(@__tmpStr);
            @__parser.AddParsedSubObject(@__tmpLit);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.error_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // The same constant is returned for every instance of this page type.
            return -40008040;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
