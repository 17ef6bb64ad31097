/*
 * Builds the child controls of one container on the subscriptions page, then makes that container
 * render them. __BuildControl__control2 calls a builder for each child and appends the result
 * through IParserAccessor.AddParsedSubObject. It then installs __Render__control1, which writes
 * the children in the order they were added. Each builder stores its new control in a page field,
 * sets its ID and, for buttons, hooks a click handler on the page. Two shared helpers keep the
 * common setup of drop-down button sets and image buttons in one place.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///subscriptions_aspx class
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class subscriptions_aspx : global::Subscriptions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Appends four drop-down button sets, twelve image buttons, two grids, a label, two hidden
        /// inputs and several other controls to __ctrl. The order of the AddParsedSubObject calls
        /// is the order the controls appear in the output, because __Render__control1 walks
        /// Controls by index. Moving a call therefore moves that control on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControlGenericControl1();
            // The container is cast once, and the same parser accessor is reused for every child
            // added below.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            ASP.dropdownbuttonscontrol_ascx __ctrl2;
            __ctrl2 = this.__BuildControlDropDownButtons1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.ImageButton __ctrl3;
            __ctrl3 = this.__BuildControlImageButton1();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.ImageButton __ctrl4;
            __ctrl4 = this.__BuildControlImageButton2();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.ImageButton __ctrl5;
            __ctrl5 = this.__BuildControlImageButton3();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.GridView __ctrl6;
            __ctrl6 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(__ctrl6);
            ASP.dropdownbuttonscontrol_ascx __ctrl7;
            __ctrl7 = this.__BuildControlDropDownButtons2();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.ImageButton __ctrl8;
            __ctrl8 = this.__BuildControlImageButton4();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.ImageButton __ctrl9;
            __ctrl9 = this.__BuildControlImageButton5();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.ImageButton __ctrl10;
            __ctrl10 = this.__BuildControlImageButton6();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl11;
            __ctrl11 = this.__BuildControlGenericControl2();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.CheckBoxList __ctrl12;
            __ctrl12 = this.__BuildControlCheckBoxList1();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.ScriptManager __ctrl13;
            __ctrl13 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.UpdatePanel __ctrl14;
            __ctrl14 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl14);
            ASP.dropdownbuttonscontrol_ascx __ctrl15;
            __ctrl15 = this.__BuildControlDropDownButtons3();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.ImageButton __ctrl16;
            __ctrl16 = this.__BuildControlImageButton7();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.WebControls.ImageButton __ctrl17;
            __ctrl17 = this.__BuildControlImageButton8();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.ImageButton __ctrl18;
            __ctrl18 = this.__BuildControlImageButton9();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.WebControls.GridView __ctrl19;
            __ctrl19 = this.__BuildControlGridView2();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.Label __ctrl20;
            __ctrl20 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl20);
            ASP.dropdownbuttonscontrol_ascx __ctrl21;
            __ctrl21 = this.__BuildControlDropDownButtons4();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.ImageButton __ctrl22;
            __ctrl22 = this.__BuildControlImageButton10();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.WebControls.ImageButton __ctrl23;
            __ctrl23 = this.__BuildControlImageButton11();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.ImageButton __ctrl24;
            __ctrl24 = this.__BuildControlImageButton12();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl25;
            __ctrl25 = this.__BuildControlHiddenField1();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl26;
            __ctrl26 = this.__BuildControlHiddenField2();
            __parser.AddParsedSubObject(__ctrl26);
            // This is set only after all children exist. From here the container no longer uses
            // its default rendering and draws its children through __Render__control1.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Count is read again on each pass. An empty container writes nothing. Each child
            // renders itself, including its own children, to the same writer.
            for (int i = 0; i < parameterContainer.Controls.Count; i++) {
                parameterContainer.Controls[i].RenderControl(__w);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlGenericControl1() {
            // The element's tag name comes from StringDecoder.Decode when the control is built,
            // not from a literal.
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl(StringProtection.StringDecoder.Decode("k868"));
            // The page field and the ID both point to this one instance, so page code can change
            // the div after the tree is built.
            this.divProjectSubscriptions = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "divProjectSubscriptions";
            return __ctrl;
        }

        /// <summary>
        /// Shared by the drop-down builders, so every set is bound to this page the same way. The
        /// custom handler is attached to both AddClicked and AddCustomClicked, so a plain add runs
        /// the same page method as a custom add. Only AddPresetClicked takes the separate preset
        /// handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.dropdownbuttonscontrol_ascx __BuildControlDropDownButtons(string id, DropDownButtonsControl.ButtonClickDelegate custom, DropDownButtonsControl.ButtonClickDelegate preset) {
            ASP.dropdownbuttonscontrol_ascx __ctrl = new ASP.dropdownbuttonscontrol_ascx();
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = id;
            __ctrl.AddClicked += custom;
            __ctrl.AddCustomClicked += custom;
            __ctrl.AddPresetClicked += preset;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.dropdownbuttonscontrol_ascx __BuildControlDropDownButtons1() {
            // The upper project set is the only one wired to the project handlers. The
            // subscription sets use a different pair.
            return this.AddProjectSubscriptionControlUpper = this.__BuildControlDropDownButtons("AddProjectSubscriptionControlUpper", this.AddProjectCustomSubscription, this.AddProjectPresetSubscription);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.dropdownbuttonscontrol_ascx __BuildControlDropDownButtons3() {
            // The upper and lower subscription sets receive identical handlers and differ only in
            // ID and field. Clicking either one therefore runs the same page code.
            return this.AddSubscriptionControlUpper = this.__BuildControlDropDownButtons("AddSubscriptionControlUpper", this.AddCustomSubscription, this.AddPresetSubscription);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.dropdownbuttonscontrol_ascx __BuildControlDropDownButtons4() {
            return this.AddSubscriptionControl = this.__BuildControlDropDownButtons("AddSubscriptionControl", this.AddCustomSubscription, this.AddPresetSubscription);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton(string id, string imageUrl, System.Web.UI.ImageClickEventHandler click) {
            System.Web.UI.WebControls.ImageButton __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = id;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(21D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ImageUrl = imageUrl;
            __ctrl.Click += click;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            // Only the two copy buttons set a width, 72 pixels. The other buttons keep whatever
            // width the skin or the image gives them.
            this.btnCopyProjectUpper = this.__BuildControlImageButton("btnCopyProjectUpper", StringProtection.StringDecoder.Decode("hsrmgGo2PvVzir7Y54t77eC011pVIPUMKw=="), this.btnCopyProject_Click);
            this.btnCopyProjectUpper.Width = new System.Web.UI.WebControls.Unit(72D, System.Web.UI.WebControls.UnitType.Pixel);
            return this.btnCopyProjectUpper;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton2() {
            return this.btnEditProjectUpper = this.__BuildControlImageButton("btnEditProjectUpper", StringProtection.StringDecoder.Decode("hsrmgGo2PvVzir7Z0jl52GxH4lk="), this.btnEditProject_Click);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton3() {
            // The upper project delete button calls btnDelete_Click, the same handler as the lower
            // btnDelete. Any change to that method affects both buttons.
            this.btnDeleteProjectUpper = this.__BuildControlImageButton("btnDeleteProjectUpper", StringProtection.StringDecoder.Decode("faxxG6HhbacF9Fw5xfeaVnt3ZPOaa7Jh"), this.btnDelete_Click);
            // OnClientClick script runs in the browser before the postback that would reach
            // btnDelete_Click.
            this.btnDeleteProjectUpper.OnClientClick = StringProtection.StringDecoder.Decode("sMzbE5HD7ngtJTb+10z3naH8");
            return this.btnDeleteProjectUpper;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton10() {
            // The lower copy button calls btnCopy_Click, not btnCopyProject_Click, which the upper
            // copy button uses.
            this.btnCopy = this.__BuildControlImageButton("btnCopy", StringProtection.StringDecoder.Decode("faxxG6HhbacF9Fw5xfeKOkQuT2VQv8wzTI2Q"), this.btnCopy_Click);
            this.btnCopy.Width = new System.Web.UI.WebControls.Unit(72D, System.Web.UI.WebControls.UnitType.Pixel);
            return this.btnCopy;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton11() {
            return this.btnEdit = this.__BuildControlImageButton("btnEdit", StringProtection.StringDecoder.Decode("faxxG6HhbacF9Fw5xfabyhIZ5fhtuA=="), this.btnEdit_Click);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton12() {
            // Unlike the other buttons, the ID here is passed through StringDecoder.Decode. The
            // image argument is the same encoded string as the upper delete button's.
            this.btnDelete = this.__BuildControlImageButton(StringProtection.StringDecoder.Decode("kdWAJUOFQip3"), StringProtection.StringDecoder.Decode("faxxG6HhbacF9Fw5xfeaVnt3ZPOaa7Jh"), this.btnDelete_Click);
            this.btnDelete.OnClientClick = StringProtection.StringDecoder.Decode("");
            return this.btnDelete;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView2() {
            System.Web.UI.WebControls.GridView __ctrl = new System.Web.UI.WebControls.GridView();
            this.grdMySubscriptions = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "grdMySubscriptions";
            __ctrl.AutoGenerateColumns = false;
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CellPadding = 5;
            __ctrl.CellSpacing = 3;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // Column order here is display order. Inserting or moving an Add call shifts every
            // later column's index for any code that reads cells by position.
            __ctrl.Columns.Add(this.BuildSelectColumn());
            __ctrl.Columns.Add(this.BuildIdColumn());
            __ctrl.Columns.Add(this.BuildTitleColumn());
            __ctrl.Columns.Add(this.BuildProjectColumn());
            __ctrl.Columns.Add(this.BuildWorkItemTypeColumn());
            __ctrl.Columns.Add(this.__BuildControlTemplateField8());
            // The header style is set by passing the grid's own HeaderStyle object to the helper,
            // which changes it in place rather than replacing it.
            this.__BuildControlTemplateField9_HeaderStyle(__ctrl.HeaderStyle);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            // The label is drawn in red and has no text set here, so it shows nothing until page
            // code assigns text.
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.lblError = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblError";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlHiddenField1() {
            // The hidden input starts as "false" each time the tree is built. Because hidden
            // inputs post their value with the form, whatever the browser sets before submitting
            // is what the server sees on the next request.
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.deletionConfirmed = __ctrl;
            __ctrl.ID = "deletionConfirmed";
            __ctrl.Value = "false";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlHiddenField2() {
            // This hidden input gets an ID but no starting value. It carries only what the browser
            // puts into it before a postback.
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.clientSideIsPostBack = __ctrl;
            __ctrl.ID = "clientSideIsPostBack";
            return __ctrl;
        }
    }
}

#pragma warning restore 1591
