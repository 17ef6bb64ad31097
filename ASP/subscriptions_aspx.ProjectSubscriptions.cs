/*
 * Builds the control tree for a page section that lists project subscriptions and offers ways to
 * add, copy, edit and delete them. Each builder creates one control, stores it in a page field
 * such as grdProjectSubscriptions or chkFields so the rest of the page class can reach it, then
 * sets its properties and attaches child builders or event handlers. The grid builder calls a
 * column builder that adds seven template columns in a fixed order, and that order becomes the
 * left-to-right column order. Each row's addressees cell is filled during data binding and expects
 * the row's data item to be an XPathParser.ParsedSubscription. A separate builder fills a
 * five-column checkbox list with thirteen items, all checked at the start.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Caching;
    using Microsoft.TeamFoundation.Framework.Client;
    using Microsoft.TeamFoundation;
    using Microsoft.TeamFoundation.Client;
    
    
    public partial class subscriptions_aspx : global::Subscriptions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Makes one grid column whose cell content comes from BuildWorkItemTypeLiteral. The
        /// template builder is given a null value-extraction method, so the column supports one-way
        /// display only and pulls no values back out of the row on update. Wrap is set to true
        /// before the style helpers run, and those helpers touch only alignment, so wrapping stays
        /// on. The header and item style helpers are applied to the field's own style objects, so
        /// the settings travel with this column alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControlTemplateField7() {
            System.Web.UI.WebControls.TemplateField ctrl = new System.Web.UI.WebControls.TemplateField();
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlTemplateField7_Template_ItemTemplate0), null);
            ctrl.HeaderText = StringProtection.StringDecoder.Decode("");
            ctrl.ItemStyle.Wrap = true;
            this.__BuildControlTemplateField7_HeaderStyle(ctrl.HeaderStyle);
            this.__BuildControlTemplateField7_ItemStyle(ctrl.ItemStyle);
            return ctrl;
        }
        
        /// <summary>
        /// Called by the template builder once for each row that instantiates the column, with that
        /// row's cell as the container. A fresh call to BuildWorkItemTypeLiteral is made for every
        /// row, and its result is added as parsed content, so each cell gets its own child control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTemplateField7_Template_ItemTemplate0(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.BuildWorkItemTypeLiteral());
        }

        /// <summary>
        /// Left-aligns the header of the BuildWorkItemTypeLiteral column so it lines up with the
        /// left-aligned cells below it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTemplateField7_HeaderStyle(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }

        /// <summary>
        /// Left-aligns the body cells and centres them vertically, so short content sits level with
        /// taller neighbours when another column in the row wraps onto several lines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTemplateField7_ItemStyle(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }

        /// <summary>
        /// The select column is built entirely by BuildSelectColumn. This wrapper exists only so
        /// the column list can place it first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControlTemplateField13() {
            return this.BuildSelectColumn();
        }

        /// <summary>
        /// Supplies the column from BuildProjectColumn. This wrapper's only role is to put it
        /// second in the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControlProjectName() {
            return this.BuildProjectColumn();
        }

        /// <summary>
        /// Both this builder and TemplateField12 return the result of BuildIdColumn. They fill the
        /// third and fifth grid positions, with BuildTitleColumn's column between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControlTemplateField10() {
            return this.BuildIdColumn();
        }

        /// <summary>
        /// Supplies the column from BuildTitleColumn, which sits fourth in the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControlTemplateField11() {
            return this.BuildTitleColumn();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControlTemplateField12() {
            return this.BuildIdColumn();
        }

        /// <summary>
        /// Creates the literal for one addressees cell, with room for two static strings and one
        /// data-bound string. When rendered, it writes static part 0, then the bound value, then
        /// static part 1. For an Addressees value of, say, "a;b", the cell shows static0 + "a;b" +
        /// static1. The DataBinding handler is attached here, so the bound slot stays empty until
        /// the grid row data-binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControlDataBoundLiteralControl9() {
            System.Web.UI.DataBoundLiteralControl ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            ctrl.TemplateControl = this;
            ctrl.SetStaticString(0, StringProtection.StringDecoder.Decode(""));
            ctrl.SetStaticString(1, StringProtection.StringDecoder.Decode(""));
            ctrl.DataBinding += new System.EventHandler(this.__DataBind__control38);
            return ctrl;
        }

        /// <summary>
        /// Runs when the grid row that holds this literal data-binds. The sender's BindingContainer
        /// is the row, and its DataItem must be an XPathParser.ParsedSubscription; any other item
        /// type makes the cast throw and stops binding for the whole grid. Addressees is turned
        /// into text with the current culture and written into bound slot 0, between the two static
        /// strings. Because it is public and wired by name, renaming it means updating the
        /// subscription in the literal builder too.
        /// </summary>
        public void __DataBind__control38(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl target;
            System.Web.UI.IDataItemContainer container;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, System.Convert.ToString(((XPathParser.ParsedSubscription)(container.DataItem)).Addressees, System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Template body for the addressees column. Each row that instantiates the template gets a
        /// new DataBoundLiteralControl with its own DataBinding subscription, so rows never share a
        /// literal or overwrite each other's text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl BuildControl__control38 = this.__BuildControlDataBoundLiteralControl9();
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(BuildControl__control38);
        }
        
        /// <summary>
        /// Left-aligns the addressees column header to match the other columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTemplateField8_HeaderStyle(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Addressees cells use the same left/middle alignment as the BuildWorkItemTypeLiteral
        /// column, so both text columns read alike.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTemplateField8_ItemStyle(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        /// <summary>
        /// Makes the last grid column, which shows each subscription's addressees through the
        /// template in __BuildControl__control36. As with the other template column, no value
        /// extractor is given and Wrap is set before the style helpers. Lists with many addressees
        /// can therefore wrap within the cell instead of widening the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControlTemplateField8() {
            System.Web.UI.WebControls.TemplateField ctrl = new System.Web.UI.WebControls.TemplateField();
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control36), null);
            ctrl.HeaderText = StringProtection.StringDecoder.Decode("");
            ctrl.ItemStyle.Wrap = true;
            this.__BuildControlTemplateField8_HeaderStyle(ctrl.HeaderStyle);
            this.__BuildControlTemplateField8_ItemStyle(ctrl.ItemStyle);
            return ctrl;
        }
        
        /// <summary>
        /// Fills the grid's column collection. The Add order gives the on-screen order: select,
        /// project, id, title, id, BuildWorkItemTypeLiteral column, addressees. Moving an Add call
        /// moves the column. Each call builds a new field, so calling this twice on one collection
        /// would add every column twice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField BuildControl__control10 = this.__BuildControlTemplateField13();
            __ctrl.Add(BuildControl__control10);
            System.Web.UI.WebControls.TemplateField BuildControl__control8 = this.__BuildControlProjectName();
            __ctrl.Add(BuildControl__control8);
            System.Web.UI.WebControls.TemplateField BuildControl__control11 = this.__BuildControlTemplateField10();
            __ctrl.Add(BuildControl__control11);
            System.Web.UI.WebControls.TemplateField BuildControl__control12 = this.__BuildControlTemplateField11();
            __ctrl.Add(BuildControl__control12);
            System.Web.UI.WebControls.TemplateField BuildControl__control13 = this.__BuildControlTemplateField12();
            __ctrl.Add(BuildControl__control13);
            System.Web.UI.WebControls.TemplateField BuildControl__control7 = this.__BuildControlTemplateField7();
            __ctrl.Add(BuildControl__control7);
            System.Web.UI.WebControls.TemplateField BuildControl__control9 = this.__BuildControlTemplateField8();
            __ctrl.Add(BuildControl__control9);
        }

        /// <summary>
        /// Header row style for the whole grid. Wrap false keeps each header caption on one line,
        /// and the back colour is the RGB value 222, 222, 221. This is applied after the columns
        /// are added and affects the grid's header row, not the per-column header styles, which add
        /// left alignment on top.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTemplateField9_HeaderStyle(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Wrap = false;
            __ctrl.BackColor = System.Drawing.Color.FromArgb(222, 222, 221);
        }
        
        /// <summary>
        /// Creates the project subscriptions grid and stores it in grdProjectSubscriptions before
        /// any property is set. ApplyStyleSheetSkin runs before the explicit settings, so these
        /// assignments override whatever the style sheet theme supplies for the same properties.
        /// AutoGenerateColumns is false, so only the seven columns added below appear, and no
        /// column is made for each public property of the data item. With CellPadding 5 and
        /// CellSpacing 3, each cell has 5 pixels inside its border and 3 pixels between
        /// neighbouring cells, while the zero border width and 100 percent width make the grid fill
        /// its container with no visible frame.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView ctrl = new System.Web.UI.WebControls.GridView();
            this.grdProjectSubscriptions = ctrl;
            
            #line 336 "subscriptions.aspx"
            ctrl.TemplateControl = this;
            
            #line default
            
            #line 336 "subscriptions.aspx"
            ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 336 "subscriptions.aspx"
            ctrl.ID = StringProtection.StringDecoder.Decode("lNmbHFGVqSLXPO/ME2JhEnXnBzFoR9w=");
            
            #line default
            
            #line 336 "subscriptions.aspx"
            ctrl.AutoGenerateColumns = false;
            
            #line default
            
            #line 336 "subscriptions.aspx"
            ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line 336 "subscriptions.aspx"
            ctrl.CellPadding = 5;
            ctrl.CellSpacing = 3;
            
            #line default
            
            #line 336 "subscriptions.aspx"
            ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            
            #line 336 "subscriptions.aspx"
            System.Web.UI.WebControls.DataControlFieldCollection fields = ctrl.Columns;
            
            #line default
            // Columns must be added through the grid's own Columns collection, fetched just above,
            // so they belong to this grid and are kept in its view state.
            this.__BuildControl__control7(fields);
            this.__BuildControlTemplateField9_HeaderStyle(ctrl.HeaderStyle);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the drop-down add control and stores it in AddProjectSubscriptionControl.
        /// InitializeAsUserControl must run before the ID and event wiring, because it attaches the
        /// control to this page and lets its own child controls build and raise events. AddClicked
        /// and AddCustomClicked both go to AddProjectCustomSubscription, so a plain add click
        /// behaves like a custom add, and only AddPresetClicked reaches
        /// AddProjectPresetSubscription.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private dropdownbuttonscontrol_ascx __BuildControlDropDownButtons2() {
            dropdownbuttonscontrol_ascx ctrl = new dropdownbuttonscontrol_ascx();
            this.AddProjectSubscriptionControl = ctrl;
            
            #line 348 "subscriptions.aspx"
            ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            
            #line 348 "subscriptions.aspx"
            ctrl.ID = StringProtection.StringDecoder.Decode("rsOpIFEN4VrfFPcEmxopSg2/D1nAD/SzEDBFpVs=");
            
            #line default
            
            #line 348 "subscriptions.aspx"
            ctrl.AddClicked += new DropDownButtonsControl.ButtonClickDelegate(AddProjectCustomSubscription);
            
            #line default
            
            #line 348 "subscriptions.aspx"
            ctrl.AddCustomClicked += new DropDownButtonsControl.ButtonClickDelegate(AddProjectCustomSubscription);
            
            #line default
            
            #line 348 "subscriptions.aspx"
            ctrl.AddPresetClicked += new DropDownButtonsControl.ButtonClickDelegate(AddProjectPresetSubscription);
            
            #line default
            return ctrl;
        }
        
        /// <summary>
        /// Copy button, stored in btnCopyProject. The skin is applied first, and then the explicit
        /// 72 by 21 pixel size and image override it. Clicking posts back to the server and runs
        /// btnCopyProject_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton4() {
            System.Web.UI.WebControls.ImageButton ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnCopyProject = ctrl;
            
            #line 364 "subscriptions.aspx"
            ctrl.TemplateControl = this;
            
            #line default
            
            #line 364 "subscriptions.aspx"
            ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 364 "subscriptions.aspx"
            ctrl.ID = StringProtection.StringDecoder.Decode("kdWALE3sAd1zaeFCZ2w=");
            
            #line default
            
            #line 364 "subscriptions.aspx"
            ctrl.Height = new System.Web.UI.WebControls.Unit(21D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line 364 "subscriptions.aspx"
            ctrl.ImageUrl = StringProtection.StringDecoder.Decode("hsrmgGo2PvVzir7Y54t77eC011pVIPUMKw==");
            
            #line default
            
            #line 364 "subscriptions.aspx"
            ctrl.Width = new System.Web.UI.WebControls.Unit(72D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line 364 "subscriptions.aspx"
            ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnCopyProject_Click);
            
            #line default
            return ctrl;
        }
        
        /// <summary>
        /// Edit button, stored in btnEditProject. Only the height is fixed at 21 pixels, and no
        /// width is set here, so the width comes from the image or the applied skin. A click posts
        /// back to btnEditProject_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton5() {
            System.Web.UI.WebControls.ImageButton ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnEditProject = ctrl;
            
            #line 365 "subscriptions.aspx"
            ctrl.TemplateControl = this;
            
            #line default
            
            #line 365 "subscriptions.aspx"
            ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 365 "subscriptions.aspx"
            ctrl.ID = StringProtection.StringDecoder.Decode("kdWAJkYfz8tMcGQlrFE=");
            
            #line default
            
            #line 365 "subscriptions.aspx"
            ctrl.Height = new System.Web.UI.WebControls.Unit(21D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line 365 "subscriptions.aspx"
            ctrl.ImageUrl = StringProtection.StringDecoder.Decode("hsrmgGo2PvVzir7Z0jl52GxH4lk=");
            
            #line default
            
            #line 365 "subscriptions.aspx"
            ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnEditProject_Click);
            
            #line default
            return ctrl;
        }
        
        /// <summary>
        /// Delete button, stored in btnDeleteProject. OnClientClick script runs in the browser
        /// before the postback, and if that script returns false the postback is cancelled, so
        /// btnDelete_Click runs only when the script lets the click through. Its height is 21
        /// pixels like the other buttons, and its width is left to the image or skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton6() {
            System.Web.UI.WebControls.ImageButton ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnDeleteProject = ctrl;
            
            #line 366 "subscriptions.aspx"
            ctrl.TemplateControl = this;
            
            #line default
            
            #line 366 "subscriptions.aspx"
            ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 366 "subscriptions.aspx"
            ctrl.ID = StringProtection.StringDecoder.Decode("kdWAJUOFQip3d9HjB3h9Kg==");
            
            #line default
            
            #line 366 "subscriptions.aspx"
            ctrl.OnClientClick = StringProtection.StringDecoder.Decode("sMzbE5HD7ngtJTb+10z3naH8");
            
            #line default
            
            #line 366 "subscriptions.aspx"
            ctrl.Height = new System.Web.UI.WebControls.Unit(21D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line 366 "subscriptions.aspx"
            ctrl.ImageUrl = StringProtection.StringDecoder.Decode("faxxG6HhbacF9Fw5xfeaVnt3ZPOaa7Jh");
            
            #line default
            
            #line 366 "subscriptions.aspx"
            ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDelete_Click);
            
            #line default
            return ctrl;
        }
        
        /// <summary>
        /// Creates an HTML element, stores it in div1 and gives it static content. The tag name is
        /// passed to the constructor, so the element type is fixed here and not by any later
        /// property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlGenericControl2() {
            System.Web.UI.HtmlControls.HtmlGenericControl ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl(StringProtection.StringDecoder.Decode("k868"));
            this.div1 = ctrl;
            
            #line 372 "subscriptions.aspx"
            ctrl.TemplateControl = this;
            
            #line default
            
            #line 372 "subscriptions.aspx"
            ctrl.ID = StringProtection.StringDecoder.Decode("k868Lw==");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            // The two numbers are the start offset and length of this literal's text within the
            // page's compiled string resource, and true marks that text as plain ASCII. They must
            // match that resource exactly, or the wrong text would be shown.
            __ctrl1 = this.CreateResourceBasedLiteralControl(540, 542, true);
            __parser.AddParsedSubObject(__ctrl1);
            return ctrl;
        }
        
        /// <summary>
        /// First of thirteen checkbox items. Like every item here it sets Value, Text and Selected
        /// = true explicitly, so the box is checked when first rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control71() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Value = StringProtection.StringDecoder.Decode("f8/56XrPJA==");
            ctrl.Selected = true;
            ctrl.Text = StringProtection.StringDecoder.Decode("o+IbTxAIP+uz3PGO");
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control72() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Value = StringProtection.StringDecoder.Decode("jtHu0Q==");
            ctrl.Selected = true;
            ctrl.Text = StringProtection.StringDecoder.Decode("");
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control73() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Value = StringProtection.StringDecoder.Decode("");
            ctrl.Selected = true;
            ctrl.Text = StringProtection.StringDecoder.Decode("rtGOcZB3Rw==");
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control74() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Value = StringProtection.StringDecoder.Decode("geY2");
            ctrl.Selected = true;
            ctrl.Text = StringProtection.StringDecoder.Decode("oebW");
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control75() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Value = StringProtection.StringDecoder.Decode("huOymDM1Uu2M");
            ctrl.Selected = true;
            ctrl.Text = StringProtection.StringDecoder.Decode("puNSOBNVMg1s");
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control76() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Value = StringProtection.StringDecoder.Decode("jtD4fJh95C4=");
            ctrl.Selected = true;
            ctrl.Text = StringProtection.StringDecoder.Decode("rtCYHHidxE40AUc=");
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control77() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Value = StringProtection.StringDecoder.Decode("gNfQqOU=");
            ctrl.Selected = true;
            ctrl.Text = StringProtection.StringDecoder.Decode("oNdwSMU=");
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control78() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Value = StringProtection.StringDecoder.Decode("geYpZ2Hk");
            ctrl.Selected = true;
            ctrl.Text = StringProtection.StringDecoder.Decode("oebJB0EE");
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control79() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Value = StringProtection.StringDecoder.Decode("kMsoHnM2f997");
            ctrl.Selected = true;
            ctrl.Text = StringProtection.StringDecoder.Decode("");
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control80() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Value = StringProtection.StringDecoder.Decode("kNFAO9pNAdcX");
            ctrl.Selected = true;
            ctrl.Text = StringProtection.StringDecoder.Decode("");
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control81() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Value = StringProtection.StringDecoder.Decode("");
            ctrl.Selected = true;
            ctrl.Text = StringProtection.StringDecoder.Decode("");
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control82() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Value = StringProtection.StringDecoder.Decode("kNFAO9pNAdYSEw==");
            ctrl.Selected = true;
            ctrl.Text = StringProtection.StringDecoder.Decode("");
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control83() {
            System.Web.UI.WebControls.ListItem ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Value = StringProtection.StringDecoder.Decode("");
            ctrl.Selected = true;
            ctrl.Text = StringProtection.StringDecoder.Decode("");
            return ctrl;
        }
        
        /// <summary>
        /// Adds the thirteen items in a fixed sequence, and that sequence sets both their display
        /// order and their index in chkFields.Items. Code that reads items by index depends on this
        /// order. On a postback the checked states come from the submitted form, so the Selected =
        /// true defaults shape only the first view of the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control70(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem BuildControl__control71 = this.__BuildControl__control71();
            __ctrl.Add(BuildControl__control71);
            System.Web.UI.WebControls.ListItem BuildControl__control72 = this.__BuildControl__control72();
            __ctrl.Add(BuildControl__control72);
            System.Web.UI.WebControls.ListItem BuildControl__control73 = this.__BuildControl__control73();
            __ctrl.Add(BuildControl__control73);
            System.Web.UI.WebControls.ListItem BuildControl__control74 = this.__BuildControl__control74();
            __ctrl.Add(BuildControl__control74);
            System.Web.UI.WebControls.ListItem BuildControl__control75 = this.__BuildControl__control75();
            __ctrl.Add(BuildControl__control75);
            System.Web.UI.WebControls.ListItem BuildControl__control76 = this.__BuildControl__control76();
            __ctrl.Add(BuildControl__control76);
            System.Web.UI.WebControls.ListItem BuildControl__control77 = this.__BuildControl__control77();
            __ctrl.Add(BuildControl__control77);
            System.Web.UI.WebControls.ListItem BuildControl__control78 = this.__BuildControl__control78();
            __ctrl.Add(BuildControl__control78);
            System.Web.UI.WebControls.ListItem BuildControl__control79 = this.__BuildControl__control79();
            __ctrl.Add(BuildControl__control79);
            System.Web.UI.WebControls.ListItem BuildControl__control80 = this.__BuildControl__control80();
            __ctrl.Add(BuildControl__control80);
            System.Web.UI.WebControls.ListItem BuildControl__control81 = this.__BuildControl__control81();
            __ctrl.Add(BuildControl__control81);
            System.Web.UI.WebControls.ListItem BuildControl__control82 = this.__BuildControl__control82();
            __ctrl.Add(BuildControl__control82);
            System.Web.UI.WebControls.ListItem BuildControl__control83 = this.__BuildControl__control83();
            __ctrl.Add(BuildControl__control83);
        }
        
        /// <summary>
        /// Creates the checkbox list and stores it in chkFields. The skin is applied before ID,
        /// RepeatColumns and Width, so those explicit values take precedence. With RepeatColumns 5
        /// and thirteen items, the list lays out in three rows (13 / 5 rounded up) at full
        /// container width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlCheckBoxList1() {
            System.Web.UI.WebControls.CheckBoxList ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chkFields = ctrl;
            
            #line 376 "subscriptions.aspx"
            ctrl.TemplateControl = this;
            
            #line default
            
            #line 376 "subscriptions.aspx"
            ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line 376 "subscriptions.aspx"
            ctrl.ID = StringProtection.StringDecoder.Decode("");
            
            #line default
            
            #line 376 "subscriptions.aspx"
            ctrl.RepeatColumns = 5;
            
            #line default
            
            #line 376 "subscriptions.aspx"
            ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            
            #line 376 "subscriptions.aspx"
            System.Web.UI.WebControls.ListItemCollection __items = ctrl.Items;
            
            #line default
            // Items are added through the list's own Items collection, which was fetched just
            // above, so they are kept in its view state and read back on postback.
            this.__BuildControl__control70(__items);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager and stores it in ScriptManager1. Only its template
        /// control and ID are set here, so every other ScriptManager setting keeps its default
        /// value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = ctrl;
            
            #line 35 "subscriptions.aspx"
            ctrl.TemplateControl = this;
            
            #line default
            
            #line 35 "subscriptions.aspx"
            ctrl.ID = StringProtection.StringDecoder.Decode("oOB/Brg+QCfwGYwQiVo=");
            return ctrl;
        }
    }
}
