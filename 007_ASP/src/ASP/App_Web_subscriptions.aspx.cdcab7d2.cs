#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///subscriptions_aspx 的类
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class subscriptions_aspx : global::Subscriptions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the page's child controls in markup order. Each control is fully created by its
        /// own build method before it is added, so the index of each child in the page's collection
        /// follows the order of these calls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(System.Web.UI.Control __ctrl) {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControlGenericControl1();
            // Every child goes through the page's parser accessor rather than Controls.Add, the
            // same path the page parser uses for parsed markup.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The order of AddParsedSubObject calls sets the order of children. The render
            // delegate attached at the end writes the static markup between them by that position,
            // so reordering or dropping a call shifts output around the wrong controls.
            __parser.AddParsedSubObject(__ctrl1);
            global::dropdownbuttonscontrol_ascx __ctrl2;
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
            global::dropdownbuttonscontrol_ascx __ctrl7;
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
            // The ScriptManager is added before the UpdatePanel. ASP.NET AJAX requires a
            // ScriptManager on the page before an UpdatePanel initialises, so moving this below
            // the panel would fail at runtime.
            System.Web.UI.ScriptManager __ctrl13;
            __ctrl13 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.UpdatePanel __ctrl14;
            __ctrl14 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl14);
            global::dropdownbuttonscontrol_ascx __ctrl15;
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
            global::dropdownbuttonscontrol_ascx __ctrl21;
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
            // The two hidden fields come last in the tree. They are added after both grids and the
            // update panel.
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl25;
            __ctrl25 = this.__BuildControlHiddenField1();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl26;
            __ctrl26 = this.__BuildControlHiddenField2();
            __parser.AddParsedSubObject(__ctrl26);
            // Set after every child is added. The delegate renders the page's literal markup and
            // calls each child's render in turn, relying on the collection built above.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
    }
}

#pragma warning restore 1591
