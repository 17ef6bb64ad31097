/*
 * Builds the whole child-control tree of a user control: FrameworkInitialize calls
 * __BuildControlTree, which appends literals and controls in render order, each made by its own
 * builder method that sets ID, skin and properties and wires events to handlers inherited from
 * XPathBuilderControl. Three UpdatePanels hold a dropdown, a GridView of template and button
 * columns, and two labels, and two UpdateProgress controls point at panels by ID string. Grid
 * cells come from template builders run once per row, so their dropdowns get no fields and fill
 * only when data binding reaches them. A string resource read once per type supplies one large
 * literal.
 */
namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class xpathbuildercontrol_ascx : XPathBuilderControl {
        
        /// <summary>
        /// Static, so it is shared by every instance of this control type; it becomes true once the
        /// first constructor has loaded the string resource, and later instances skip the load.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource read by the first constructor; FrameworkInitialize hands it to
        /// SetStringResourcePointer so that CreateResourceBasedLiteralControl can cut literals out
        /// of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// DataBinding handler for ddlProject; it runs only when DataBind reaches that list, so the
        /// list stays empty until DataBind is called on it or an ancestor.
        /// </summary>
        public void __DataBindingddlProject(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList Tmp0;
            Tmp0 = ((System.Web.UI.WebControls.DropDownList)(sender));
            // The binding container is read into a local and nothing else is done with it; only
            // the DataSource assignment below affects the list.
            System.Web.UI.Control BindingContainer = default(System.Web.UI.Control);
            BindingContainer = Tmp0.BindingContainer;
            // Points the list at the base-class member projects; the items themselves are created
            // afterwards by the DropDownList's own binding step, so the collection's contents at
            // bind time decide what appears.
            Tmp0.DataSource = projects;
        }
        
        /// <summary>
        /// DataBinding handler for the dropdown built by __BuildControl__control15, which sits in
        /// the first grid column's item template, so it runs once per grid row as each row binds.
        /// </summary>
        public void __DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList Tmp0;
            Tmp0 = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.IDataItemContainer Container = default(System.Web.UI.IDataItemContainer);
            // The cast needs the binding container to implement IDataItemContainer; inside a
            // GridView row template that container is the GridViewRow, which does, but moving this
            // dropdown out of the template would make the cast throw InvalidCastException.
            Container = ((System.Web.UI.IDataItemContainer)(Tmp0.BindingContainer));
            // Every row's dropdown gets the same base-class logicalOperators collection, so all
            // rows offer the same choices.
            Tmp0.DataSource = logicalOperators;
        }
        
        /// <summary>
        /// DataBinding handler for the dropdown built by __BuildControl__control39 in the fifth
        /// grid column; like the handler above it runs once per row and relies on the row being an
        /// IDataItemContainer.
        /// </summary>
        public void __DataBinding__control39(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList Tmp0;
            Tmp0 = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.IDataItemContainer Container = default(System.Web.UI.IDataItemContainer);
            Container = ((System.Web.UI.IDataItemContainer)(Tmp0.BindingContainer));
            // Each row's dropdown is bound to the shared base-class operators collection.
            Tmp0.DataSource = operators;
        }
        
        /// <summary>
        /// The constructor only sets the virtual path and loads the shared string resource on first
        /// use; the child controls are built later, in FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public xpathbuildercontrol_ascx() {
            this.AppRelativeVirtualPath = "~/xpathbuildercontrol.ascx";
            // The resource is loaded only by the first instance; the flag is checked and set
            // without any locking around the two static writes.
            if ((global::ASP.xpathbuildercontrol_ascx.@__initialized == false)) {
                // ReadStringResource must have run before FrameworkInitialize passes
                // __stringResource to SetStringResourcePointer, which is why the load happens here
                // in the constructor.
                global::ASP.xpathbuildercontrol_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.xpathbuildercontrol_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the ScriptManager that the UpdatePanels and UpdateProgress controls below need;
        /// a page allows only one ScriptManager, so the host page must not declare another.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // Stores the instance in the ScriptManager1 field before returning it, so base-class
            // code can reach it once the tree is built.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single-line title text box placed directly in the control, outside any
        /// UpdatePanel, so a postback it causes is not a partial one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSubscriptionTitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSubscriptionTitle = @__ctrl;
            @__ctrl.ID = "g91sZsOiAQLz/nguNJGUIEQ2hJ4=";
            // Applying the page theme's skin first and setting properties afterwards lets the
            // explicit CssClass, Width and MaxLength below take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "g+dl6w==";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(240, System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength is rendered as the browser's maxlength attribute; the posted Text reaching
            // the server is not shortened by this setting.
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the image shown in UpdateProgress1's progress template; it is created afresh each
        /// time that template is instantiated and gets no field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlIdenOfImage() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.ID = "psqGIEqY";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.ImageUrl = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for UpdateProgress1: adds exactly one child, the image from
        /// __BuildControlIdenOfImage, to the container the UpdateProgress supplies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Image __ctrl1;
            __ctrl1 = this.@__BuildControlIdenOfImage();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Builds UpdateProgress1, whose template is shown while an asynchronous postback of its
        /// associated panel is running.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            @__ctrl.ID = "";
            @__ctrl.TemplateControl = this;
            // CompiledTemplateBuilder defers the template body; __BuildControl__control8 runs only
            // when the UpdateProgress instantiates its ProgressTemplate.
            System.Web.UI.CompiledTemplateBuilder @__builder = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control8);
            @__ctrl.ProgressTemplate = @__builder;
            // This ID string matches the one UpdatePanel3 receives in __BuildControlUpdatePanel3,
            // so this progress indicator reacts to that panel; if the panel's ID changes, this
            // value must change with it.
            @__ctrl.AssociatedUpdatePanelID = "ote1P93mAl+JUAqV";
            return @__ctrl;
        }
        
        /// <summary>
        /// First item of ddlChangeType's list; marking it Selected makes it the initial choice
        /// until a postback or code selects another.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "sMvIvlNW";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control13() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "rdZ7";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills ddlChangeType's items in a fixed order, so the Selected item is index 0 and the
        /// two text items are indexes 1 and 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __item;
            __item = this.@__BuildControl__control11();
            @__ctrl.Add(__item);
            __item = this.@__BuildControl__control12();
            @__ctrl.Add(__item);
            __item = this.@__BuildControl__control13();
            @__ctrl.Add(__item);
        }
        
        /// <summary>
        /// Builds ddlChangeType, placed inside UpdatePanel3's content template, so its automatic
        /// postbacks are handled as partial updates of that panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlChangeType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChangeType = @__ctrl;
            @__ctrl.ID = "k8G0wsJVu0gdAmHNlg==";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.CssClass = "g+dl6w==";
            @__ctrl.ToolTip = "sMvIvlNWGykrRdo=";
            // AutoPostBack makes every selection change post back at once, which raises
            // SelectedIndexChanged and so runs DynamicXPathBuild.
            @__ctrl.AutoPostBack = true;
            // Items are added statically here rather than by data binding; this list has no
            // DataBinding handler in this class.
            this.@__BuildControl__control10(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.DynamicXPathBuild);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the first grid column, run once per row: whitespace literals around the
        /// dropdown from __BuildControl__control15.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Header and item styles of the first column both align right; each TableItemStyle is
        /// configured in place on the column's own style object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        /// <summary>
        /// Builds the first grid column; its header text and right alignment apply to every row's
        /// cell in that column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control17() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            // The null second argument means no extractor for two-way binding, so values in this
            // template are not pulled back into the grid's data on update.
            System.Web.UI.CompiledBindableTemplateBuilder __tmp = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control9, null);
            __ctrl.ItemTemplate = __tmp;
            __ctrl.HeaderText = "rs19uywZ";
            this.@__BuildControl__control20(__ctrl.HeaderStyle);
            this.@__BuildControl__control19(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the dropdown of the second grid column; it is created once per row and, unlike
        /// ddlChangeType, is not stored in a field, so handlers must reach it through the sender or
        /// the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlWIType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.ID = "k8G0zguY5z88";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.CssClass = "g+dl6w==";
            // DataTextField and DataValueField name the same property, so each item's text and
            // value come from the same field of the bound data.
            @__ctrl.DataTextField = "rdphvQ==";
            @__ctrl.DataValueField = "rdphvQ==";
            @__ctrl.AutoPostBack = true;
            // A selection change posts back and runs ddlWIType_SelectedIndexChanged for the row
            // whose dropdown changed; no DataBinding handler is attached here, so its DataSource
            // is set elsewhere.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlWIType_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the second grid column, run once per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__Control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.@__BuildControlddlWIType();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Builds the second grid column, left aligned in header and cells, with its template body
        /// in __Control2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control23() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tmp = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__Control2, null);
            __ctrl.ItemTemplate = __tmp;
            __ctrl.HeaderText = "pOzb9GQr+1yhoGgGJIE=";
            this.@__BuildControl__control26(__ctrl.HeaderStyle);
            this.@__BuildControl__control25(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the third column's per-row dropdown; only DataTextField is set, so each
        /// ListItem's Value falls back to its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlField() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.ID = "";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.CssClass = "";
            @__ctrl.DataTextField = "oebG5V2AFIGoD9DTaw==";
            @__ctrl.AutoPostBack = true;
            // Selection changes run ddlField_SelectedIndexChanged; as with ddlWIType, no field
            // holds this control because each row has its own instance.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlField_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the third grid column, run once per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__Control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.@__BuildControlddlField();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Builds the third grid column with left alignment and __Control3 as its per-row body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control29() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tmp = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__Control3, null);
            __ctrl.ItemTemplate = __tmp;
            __ctrl.HeaderText = "";
            this.@__BuildControl__control32(__ctrl.HeaderStyle);
            this.@__BuildControl__control31(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// First item of the condition-type list, selected by default until a postback or code
        /// changes the selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control35() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control36() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "rdZ7Ro3/pIE=";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third condition-type item, with a Value distinct from its Text, so code reading
        /// SelectedValue sees the value string rather than the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control37() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "rM/3iAbKEzY=";
            @__ctrl.Text = "rM/33isBjSK7";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three condition-type items in a fixed order; the default selection is index 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __item;
            __item = this.@__BuildControl__control35();
            @__ctrl.Add(__item);
            __item = this.@__BuildControl__control36();
            @__ctrl.Add(__item);
            __item = this.@__BuildControl__control37();
            @__ctrl.Add(__item);
        }
        
        /// <summary>
        /// Builds the fourth column's per-row condition-type dropdown with a static item list and
        /// automatic postback into DynamicXPathBuild.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlConditionType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.ID = "";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.CssClass = "";
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control34(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.DynamicXPathBuild);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the fourth grid column, run once per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__Control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.@__BuildControlddlConditionType();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Builds the fourth grid column, left aligned, with __Control4 as its per-row body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control33() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tmp = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__Control4, null);
            __ctrl.ItemTemplate = __tmp;
            __ctrl.HeaderText = "rM/3z9U2y6Do6BwBgA==";
            this.@__BuildControl__control44(__ctrl.HeaderStyle);
            this.@__BuildControl__control42(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the fifth column's per-row dropdown; its items come from the operators collection
        /// through __DataBinding__control39 when the row binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control39() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.ID = "";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.CssClass = "";
            @__ctrl.AutoPostBack = true;
            // The DataBinding handler is attached before any binding can occur, so the DataSource
            // is in place when the grid binds its rows.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control39);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.DynamicXPathBuild);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the fifth grid column, run once per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__Control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// The fifth column is centred in both header and cells, unlike the left-aligned columns
        /// around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control38() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tmp = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__Control10, null);
            __ctrl.ItemTemplate = __tmp;
            __ctrl.HeaderText = "";
            this.@__BuildControl__control41(__ctrl.HeaderStyle);
            this.@__BuildControl__control40(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the per-row text box of the sixth column; it posts back on change and runs
        /// DynamicXPathBuild.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtOtherSide() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ID = "g91sabuThKk=";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.CssClass = "g+dl6w==";
            @__ctrl.AutoPostBack = true;
            // MaxLength 256 is enforced by the browser's maxlength attribute only.
            @__ctrl.MaxLength = 256;
            // TextChanged fires on the postback after the text differs from the value kept in view
            // state; with AutoPostBack that postback happens when the box loses focus after an
            // edit.
            @__ctrl.TextChanged += new System.EventHandler(this.DynamicXPathBuild);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row dropdown that shares the sixth column's cell with txtOtherSide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlOtherSide() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.ID = "k8G0zd/3QA0=";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.CssClass = "g+dl6w==";
            @__ctrl.AutoPostBack = true;
            // It starts hidden, so only the text box renders in that cell until code sets Visible
            // to true; a hidden control is not rendered and posts back nothing.
            @__ctrl.Visible = false;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.DynamicXPathBuild);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the sixth column: the text box followed by the hidden dropdown, in that
        /// order, separated by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__Control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.@__BuildControltxtOtherSide();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.@__BuildControlddlOtherSide();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Builds the sixth grid column, left aligned, with both value controls from __Control5 in
        /// each cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control43() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tmp = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__Control5, null);
            __ctrl.ItemTemplate = __tmp;
            __ctrl.HeaderText = "";
            this.@__BuildControl__control46(__ctrl.HeaderStyle);
            this.@__BuildControl__control45(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// White header background for the first button column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control49(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control52(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// First button column; clicking its button in a row raises the grid's RowCommand with this
        /// CommandName, which grdExpression_RowCommand receives along with the row index as the
        /// argument.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ButtonField @__BuildControl__control47() {
            System.Web.UI.WebControls.ButtonField __ctrl;
            __ctrl = new System.Web.UI.WebControls.ButtonField();
            __ctrl.CommandName = "rsOp";
            __ctrl.Text = "rsOp";
            this.@__BuildControl__control49(__ctrl.HeaderStyle);
            this.@__BuildControl__control52(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control57(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control59(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Second button column, configured like the first; the GridView also raises RowDeleting
        /// for a button whose command name is Delete, and both events are wired on the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ButtonField @__BuildControl__control55() {
            System.Web.UI.WebControls.ButtonField __ctrl;
            __ctrl = new System.Web.UI.WebControls.ButtonField();
            __ctrl.CommandName = "s8JWS+eU";
            __ctrl.Text = "s8JWS+eU";
            this.@__BuildControl__control57(__ctrl.HeaderStyle);
            this.@__BuildControl__control59(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the columns in display order: six template columns, then two button columns; this
        /// order fixes each column's index in the grid's Columns and in each row's Cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField __field;
            __field = this.@__BuildControl__control17();
            @__ctrl.Add(__field);
            __field = this.@__BuildControl__control23();
            @__ctrl.Add(__field);
            __field = this.@__BuildControl__control29();
            @__ctrl.Add(__field);
            __field = this.@__BuildControl__control33();
            @__ctrl.Add(__field);
            __field = this.@__BuildControl__control38();
            @__ctrl.Add(__field);
            __field = this.@__BuildControl__control43();
            @__ctrl.Add(__field);
            System.Web.UI.WebControls.ButtonField __field1;
            __field1 = this.@__BuildControl__control47();
            @__ctrl.Add(__field1);
            __field1 = this.@__BuildControl__control55();
            @__ctrl.Add(__field1);
        }
        
        /// <summary>
        /// Grid header background, set from an RGB triple.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control65(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(222, 222, 221);
        }
        
        /// <summary>
        /// Builds grdExpression, placed in UpdatePanel1 so row commands and the per-row postbacks
        /// update that panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlgrdExpression() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.grdExpression = @__ctrl;
            @__ctrl.ID = "lNmbL1HVEpSjgx1P5A==";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            // With AutoGenerateColumns off, only the eight columns added by
            // __BuildControl__control16 appear, whatever properties the bound data has.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // Columns are added before the grid is bound or rendered, so each row instantiates all
            // six item templates when it is created.
            this.@__BuildControl__control16(@__ctrl.Columns);
            @__ctrl.CellPadding = 5;
            @__ctrl.CellSpacing = 3;
            this.@__BuildControl__control65(@__ctrl.HeaderStyle);
            // Three grid events go to base-class handlers: RowCommand for button clicks,
            // RowDeleting for delete commands, and DataBound after all rows have bound.
            @__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.grdExpression_RowCommand);
            @__ctrl.RowDeleting += new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.grdExpression_RowDeleting);
            @__ctrl.DataBound += new System.EventHandler(this.grdExpression_DataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel3: literal markup, UpdateProgress1, more markup,
        /// ddlChangeType and closing markup, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__Control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("6rFles2iRao9svU6LYLlCkFWOh5WJmpZea/MQ2yLNKOcu8STLGuUVyjxKvbc0PvsO+QzDAv0Y9x7BFNsK8hP3PE="));
            System.Web.UI.UpdateProgress __ctrl1;
            // UpdateProgress1 sits inside the very panel it is associated with, so its image
            // renders within that panel's area.
            __ctrl1 = this.@__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("uyyCzjl7oav4B2gvMIdYn0B3aA+Qp7hbhD/Gtmhb+apnlGBmdPFL19DxzzFKRnL5a53e"));
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.@__BuildControlddlChangeType();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("uyyCzjl7oav4B2gvMIdYn0B3aA+QszUNKfzcSmYVQjUaDSJFqj2y9SagyN9d1xsr4p5WDRo9EtVajSJFqj2y9Q=="));
        }
        
        /// <summary>
        /// Builds UpdatePanel3, whose content is instantiated from __Control6 through a
        /// CompiledTemplateBuilder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel3() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel3 = @__ctrl;
            System.Web.UI.CompiledTemplateBuilder @__builder = new System.Web.UI.CompiledTemplateBuilder(this.@__Control6);
            @__ctrl.ContentTemplate = @__builder;
            // This ID string is the value UpdateProgress1 uses as AssociatedUpdatePanelID; the two
            // must stay equal.
            @__ctrl.ID = "ote1P93mAl+JUAqV";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ddlProject directly in the control rather than in a panel template, so it gets a
        /// field and its automatic postback is a full one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlProject() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlProject = @__ctrl;
            @__ctrl.ID = "k8G0z+ZSOluqnw==";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "";
            // Adds one custom HTML attribute, rendered on the select element as given.
            @__ctrl.Attributes.Add("jM1iRuk/NFE=", "");
            @__ctrl.ToolTip = "";
            // Items come from __DataBindingddlProject when DataBind reaches this list; a selection
            // change runs ddlProject_SelectedIndexChanged.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBindingddlProject);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlProject_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the image for UpdateProgress2's progress template, 16 pixels wide, recreated each
        /// time that template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlwaterMark() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.ID = "psqGIEqW";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for UpdateProgress2: adds exactly one child, the image from
        /// __BuildControlwaterMark.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__Control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Image __ctrl1;
            __ctrl1 = this.@__BuildControlwaterMark();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Builds UpdateProgress2, which is placed inside UpdatePanel1 and shows its image during
        /// that panel's asynchronous postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdateProgress @__BuildControlUpdateProgress2() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress2 = @__ctrl;
            @__ctrl.ID = "ote1P93mAk6orfL1uDpp";
            @__ctrl.TemplateControl = this;
            System.Web.UI.CompiledTemplateBuilder @__builder = new System.Web.UI.CompiledTemplateBuilder(this.@__Control7);
            @__ctrl.ProgressTemplate = @__builder;
            // Matches the ID that __BuildControlUpdatePanel1 gives UpdatePanel1; the two strings
            // must change together.
            @__ctrl.AssociatedUpdatePanelID = "ote1P93mAl+JUAqX";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first column's per-row dropdown, filled from logicalOperators by
        /// __DataBinding__control15 when its row binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control15() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.ID = "";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.CssClass = "";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control15);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.DynamicXPathBuild);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel2: markup literals around lblHumanPresentation and
        /// lblError, so both labels refresh only when that panel updates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__Control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("6rFles2iRao9svU6QkaOdbIlqv1yNfptXuWEFbHVUPwJIBk/4R7Eqj1GZy5MKMEVXikhM29MsOTYVGBCldWz9CiDB9B6VEnfyGgQc6TjvFukM4yLl+fFZhnmAY55VvEe"));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.@__BuildControllblHumanPresentation();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("6rFles2iRao9svU6"));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.@__BuildControlerror();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("6rFles2iRao9sg=="));
        }
        
        /// <summary>
        /// Builds UpdatePanel2 with __Control8 as its deferred content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            System.Web.UI.CompiledTemplateBuilder @__builder = new System.Web.UI.CompiledTemplateBuilder(this.@__Control8);
            @__ctrl.ContentTemplate = @__builder;
            @__ctrl.ID = "ote1P93mAl+JUAqW";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnBuild; it starts invisible, so it is not rendered and btnBuild_Click can fire
        /// only after code makes it visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnBuild() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBuild = @__ctrl;
            @__ctrl.ID = "kdWAK0dWaYc=";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "sdYhbFS9ze8vtIblqYPl/g==";
            @__ctrl.Visible = false;
            @__ctrl.Click += new System.EventHandler(this.btnBuild_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblHumanPresentation at full width; it is hidden until code sets Visible, and
        /// assigning the field lets base-class code reach it even though it lives in a panel
        /// template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHumanPresentation() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHumanPresentation = @__ctrl;
            @__ctrl.ID = "i9ewTYXS+FerCsBO9R2zD6F+mYA=";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the red error label and stores it in the lblError field; this happens when
        /// UpdatePanel2 instantiates its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlerror() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblError = @__ctrl;
            @__ctrl.ID = "i9ewUn4UeCQ=";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TemplateControl = this;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel1: UpdateProgress2 first, then grdExpression, with
        /// whitespace literals between.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__Control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.UpdateProgress __ctrl1;
            __ctrl1 = this.@__BuildControlUpdateProgress2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.GridView __ctrl2;
            __ctrl2 = this.@__BuildControlgrdExpression();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        /// <summary>
        /// Builds UpdatePanel1 with __Control9 as its deferred content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            System.Web.UI.CompiledTemplateBuilder @__builder = new System.Web.UI.CompiledTemplateBuilder(this.@__Control9);
            @__ctrl.ContentTemplate = @__builder;
            // This is the ID that UpdateProgress2 refers to in AssociatedUpdatePanelID.
            @__ctrl.ID = "ote1P93mAl+JUAqX";
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends children in render order: ScriptManager first, so it precedes every UpdatePanel
        /// and UpdateProgress, then the title box, UpdatePanel3, ddlProject, a resource literal,
        /// UpdatePanel1, UpdatePanel2 and btnBuild.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(xpathbuildercontrol_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.ScriptManager __ctrl0;
            __ctrl0 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("6rFles2iRaohdho+NkasP/AVjypCxoWHK+Xh3wUcjUvmwmTWAOQ5VAvPeuPPIjc5KQW8q83+/QyrAJo2uRr6Irw8tO9jOfg3i1W/NEsEc4wL9HeIkYpWfPBbjJuEEyxrlEPgBwR7TUzt36pi5mOMVrelZ+2PNOuk0yzrFMN826QZ554Yvynqp1mz3PSk/7Vf0A=="));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.@__BuildControltxtSubscriptionTitle();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.UpdatePanel __ctrl2;
            __ctrl2 = this.@__BuildControlUpdatePanel3();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.DropDownList __ctrl3;
            __ctrl3 = this.@__BuildControlddlProject();
            @__parser.AddParsedSubObject(__ctrl3);
            // Reads a literal of 658 characters starting at offset 0 of the string resource; this
            // works only because FrameworkInitialize set the resource pointer before calling this
            // method.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 658, true));
            System.Web.UI.UpdatePanel __ctrl4;
            __ctrl4 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.UpdatePanel __ctrl5;
            __ctrl5 = this.@__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.Button __ctrl6;
            __ctrl6 = this.@__BuildControlbtnBuild();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs base initialisation, then sets the resource pointer, then builds the tree; building
        /// before setting the pointer would leave CreateResourceBasedLiteralControl with no
        /// resource to read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points this instance at the shared resource loaded by the first constructor,
            // starting at offset 0.
            this.SetStringResourcePointer(global::ASP.xpathbuildercontrol_ascx.@__stringResource, 0);
            // Builds every child control now, during framework initialisation, so the fields
            // assigned by the builder methods are set before later page events run.
            this.@__BuildControlTree(this);
        }
    }
}
