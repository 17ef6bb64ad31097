/*
 * Builds the subscriptions page object on top of the Subscriptions page class. The constructor
 * sets the page's virtual path and, on the first construction only, loads a string resource and a
 * dependency list into static fields that all later instances reuse. FrameworkInitialize then
 * attaches that resource, builds the control tree, registers the dependencies and turns on request
 * validation. The control tree sets the master page and title, registers two content templates,
 * each built by its own delegate, and adds two literal controls.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///subscriptions_aspx class
    ///</summary>
    public partial class subscriptions_aspx : global::Subscriptions, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true only after both static fields below are filled, so later constructions skip
        /// the loading.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// String resource shared by every instance; it is attached to each page at offset 0 in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Dependency list of two paths; the second is decoded from the same string that
        /// MasterPageFile is set from.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public subscriptions_aspx() {
            this.AppRelativeVirtualPath = "~/subscriptions.aspx";
            // Loading happens on the first construction; the flag is set after both fields are
            // filled.
            if ((global::ASP.subscriptions_aspx.@__initialized == false)) {
                global::ASP.subscriptions_aspx.@__stringResource = this.ReadStringResource();
                global::ASP.subscriptions_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/subscriptions.aspx",
                            global::StringProtection.StringDecoder.Decode("fayVJ5v6x+XnM0reiywn/Yhp7w==")});
                global::ASP.subscriptions_aspx.@__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Adds one literal to the container handed in by the template builder; the page itself
            // receives two literals decoded from the same string.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(global::StringProtection.StringDecoder.Decode("6rE=")));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(subscriptions_aspx @__ctrl) {
            @__ctrl.MasterPageFile = global::StringProtection.StringDecoder.Decode("fayVJ5v6x+XnM0reiywn/Yhp7w==");
            @__ctrl.Title = global::StringProtection.StringDecoder.Decode("");
            this.InitializeCulture();
            // The template builder calls the delegate only when the template is instantiated into
            // its content placeholder, so the template's controls are not built here.
            this.AddContentTemplate(global::StringProtection.StringDecoder.Decode("h9JPYg=="), ((global::System.Web.UI.ITemplate)(new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control1)))));
            this.AddContentTemplate(global::StringProtection.StringDecoder.Decode("sMzbBalBX0yz99ZepeJMDNLOhQ=="), ((global::System.Web.UI.ITemplate)(new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2)))));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(global::StringProtection.StringDecoder.Decode("6rE=")));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(global::StringProtection.StringDecoder.Decode("6rE=")));
        }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, the resource is attached before the tree is built,
            // and dependencies are registered last.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Marks form, query string and cookie values to be checked for dangerous input when
            // they are read.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Fixed value, the same for every instance of this page type.
            return -144698324;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
