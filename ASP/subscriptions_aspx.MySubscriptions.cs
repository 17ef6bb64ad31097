/*
 * Builds the control tree for a page that lists subscriptions: an update panel holding a hyperlink
 * and a save button, three image buttons wired to copy, edit and delete handlers, and template
 * columns for a selection checkbox, Id, title, project and work item type. Most builders create a
 * control, store it in a page field where one exists, make this page its template control and
 * apply the skin before setting properties. Column builders only register template delegates,
 * which ASP.NET calls later once per header or row. The DataBinding handlers then read that row's
 * ParsedSubscription from the binding container and write its fields out as text.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class subscriptions_aspx : global::Subscriptions, IHttpHandler
    {
        /// <summary>
        /// Creates the hyperlink and stores it in HyperLink1 before configuring it, so page code
        /// and the tree share one instance. The literal passed to AddParsedSubObject becomes the
        /// link's inner content.
        /// </summary>
        [DebuggerNonUserCode]
        private HyperLink BuildControlHyperLink1()
        {
            HyperLink link = new HyperLink();
            HyperLink1 = link;
            link.TemplateControl = this;
            // The skin is applied before ID, NavigateUrl and Target are set, so those explicit
            // values override anything the skin sets.
            link.ApplyStyleSheetSkin(this);
            link.ID = StringProtection.StringDecoder.Decode("p9bGE2Ujq298QQ==");
            link.NavigateUrl = StringProtection.StringDecoder.Decode("fayYGobcW5i07UihzvA=");
            link.Target = StringProtection.StringDecoder.Decode("nPmro//U");
            IParserAccessor parser = link;
            parser.AddParsedSubObject(new LiteralControl(StringProtection.StringDecoder.Decode("n8+TfWRLvQ==")));
            return link;
        }

        /// <summary>
        /// Creates the save button, stores it in btnSave and fixes its height at 21 px. Because the
        /// tree is rebuilt on every request, the Click hookup here is what lets btnSave_Click run
        /// on a postback from this button.
        /// </summary>
        [DebuggerNonUserCode]
        private ImageButton BuildControlBtnSave()
        {
            ImageButton button = new ImageButton();
            btnSave = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = StringProtection.StringDecoder.Decode("kdWAHB+iow==");
            button.Height = Unit.Pixel(21);
            button.ImageUrl = StringProtection.StringDecoder.Decode("");
            button.Click += btnSave_Click;
            return button;
        }

        /// <summary>
        /// Fills the update panel's content container when the panel instantiates its template.
        /// Children render in the order they are added: literal, link, literal, save button.
        /// </summary>
        [DebuggerNonUserCode]
        private void BuildUpdatePanel1ContentTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(StringProtection.StringDecoder.Decode("")));
            HyperLink link = BuildControlHyperLink1();
            parser.AddParsedSubObject(link);
            parser.AddParsedSubObject(new LiteralControl(StringProtection.StringDecoder.Decode("")));
            ImageButton saveButton = BuildControlBtnSave();
            parser.AddParsedSubObject(saveButton);
        }

        /// <summary>
        /// The panel's content is not built here. CompiledTemplateBuilder wraps
        /// BuildUpdatePanel1ContentTemplate so the panel calls it with its own container when it
        /// creates child controls. Unlike the buttons, no skin is applied to the panel.
        /// </summary>
        [DebuggerNonUserCode]
        private UpdatePanel __BuildControlUpdatePanel1()
        {
            UpdatePanel panel = new UpdatePanel();
            UpdatePanel1 = panel;
            panel.TemplateControl = this;
            panel.ContentTemplate = new CompiledTemplateBuilder(BuildUpdatePanel1ContentTemplate);
            panel.ID = StringProtection.StringDecoder.Decode("ote1P93mAl+JUAqX");
            return panel;
        }

        /// <summary>
        /// Creates the copy button, stored in btnCopyUpper, at a fixed 21 by 72 px and wired to
        /// btnCopy_Click.
        /// </summary>
        [DebuggerNonUserCode]
        private ImageButton __BuildControlImageButton7()
        {
            ImageButton button = new ImageButton();
            btnCopyUpper = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = StringProtection.StringDecoder.Decode("kdWALE3sAeB7ibv3");
            button.Height = Unit.Pixel(21);
            button.Width = Unit.Pixel(72);
            button.ImageUrl = StringProtection.StringDecoder.Decode("faxxG6HhbacF9Fw5xfeKOkQuT2VQv8wzTI2Q");
            button.Click += btnCopy_Click;
            return button;
        }

        /// <summary>
        /// Creates the edit button, stored in btnEditUpper. Only the height is fixed, so the width
        /// follows the rendered image. Clicks go to btnEdit_Click.
        /// </summary>
        [DebuggerNonUserCode]
        private ImageButton __BuildControlImageButton8()
        {
            ImageButton button = new ImageButton();
            btnEditUpper = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = StringProtection.StringDecoder.Decode("");
            button.Height = Unit.Pixel(21);
            button.ImageUrl = StringProtection.StringDecoder.Decode("faxxG6HhbacF9Fw5xfabyhIZ5fhtuA==");
            button.Click += btnEdit_Click;
            return button;
        }

        /// <summary>
        /// Creates the delete button, stored in btnDeleteUpper and wired to btnDelete_Click.
        /// </summary>
        [DebuggerNonUserCode]
        private ImageButton __BuildControlImageButton9()
        {
            ImageButton button = new ImageButton();
            btnDeleteUpper = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = StringProtection.StringDecoder.Decode("kdWAJUOFQip3ct3v1Uk=");
            // OnClientClick is script the browser runs when the button is clicked, before the form
            // posts back.
            button.OnClientClick = StringProtection.StringDecoder.Decode("");
            button.Height = Unit.Pixel(21);
            button.ImageUrl = StringProtection.StringDecoder.Decode("faxxG6HhbacF9Fw5xfeaVnt3ZPOaa7Jh");
            button.Click += btnDelete_Click;
            return button;
        }

        /// <summary>
        /// The select-all checkbox is not stored in a page field because it lives inside the
        /// column's header template and is created whenever that template is instantiated.
        /// </summary>
        [DebuggerNonUserCode]
        private CheckBox BuildSelectAllCheckBox()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = StringProtection.StringDecoder.Decode("kMseG5Pi0YpjAMj2");
            // SetAttribute through IAttributeAccessor puts a raw name/value pair into the
            // control's Attributes collection, which is written into the rendered markup as is.
            IAttributeAccessor attributes = checkBox;
            attributes.SetAttribute(
                StringProtection.StringDecoder.Decode("jM1iQvm+rA=="),
                StringProtection.StringDecoder.Decode("sMvEw9t1mDg2ObczYAe0QRxKpEYzwr9T6SRUzUup8FbctWtYkuZBCX6aIBLMisEof0v3caA="));
            return checkBox;
        }

        /// <summary>
        /// Called by the select column each time its header is built; the checkbox sits between two
        /// literals.
        /// </summary>
        [DebuggerNonUserCode]
        private void BuildSelectColumnHeaderTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(StringProtection.StringDecoder.Decode("")));
            CheckBox checkBox = BuildSelectAllCheckBox();
            parser.AddParsedSubObject(checkBox);
            parser.AddParsedSubObject(new LiteralControl(StringProtection.StringDecoder.Decode("")));
        }

        /// <summary>
        /// This checkbox is created once per data row with the same ID each time. Finding it
        /// therefore has to go through the row that contains it, relying on each grid row being its
        /// own naming container.
        /// </summary>
        [DebuggerNonUserCode]
        private CheckBox BuildSelectItemCheckBox()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = StringProtection.StringDecoder.Decode("kMseG5Pi0YpjJMA=");
            IAttributeAccessor attributes = checkBox;
            attributes.SetAttribute(
                StringProtection.StringDecoder.Decode("jM1iQvm+rA=="),
                StringProtection.StringDecoder.Decode("s85huwCK/nmB1nL4aiRiaYDXI8/5+A=="));
            return checkBox;
        }

        /// <summary>
        /// Item template for the select column, invoked once per row with that row's cell as the
        /// container.
        /// </summary>
        [DebuggerNonUserCode]
        private void BuildSelectColumnItemTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(StringProtection.StringDecoder.Decode("")));
            CheckBox checkBox = BuildSelectItemCheckBox();
            parser.AddParsedSubObject(checkBox);
            parser.AddParsedSubObject(new LiteralControl(StringProtection.StringDecoder.Decode("")));
        }

        /// <summary>
        /// The select column's header and cells are centered horizontally. Cells are also centered
        /// vertically.
        /// </summary>
        [DebuggerNonUserCode]
        private void ApplySelectColumnHeaderStyle(TableItemStyle style)
        {
            style.HorizontalAlign = HorizontalAlign.Center;
        }

        [DebuggerNonUserCode]
        private void ApplySelectColumnItemStyle(TableItemStyle style)
        {
            style.HorizontalAlign = HorizontalAlign.Center;
            style.VerticalAlign = VerticalAlign.Middle;
        }

        /// <summary>
        /// The header uses a plain CompiledTemplateBuilder. The item uses a bindable builder whose
        /// extract delegate is null, so no values are read back from the row's controls for two-way
        /// binding.
        /// </summary>
        [DebuggerNonUserCode]
        private TemplateField BuildSelectColumn()
        {
            TemplateField field = new TemplateField();
            field.HeaderTemplate = new CompiledTemplateBuilder(BuildSelectColumnHeaderTemplate);
            field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildSelectColumnItemTemplate, null);
            ApplySelectColumnHeaderStyle(field.HeaderStyle);
            ApplySelectColumnItemStyle(field.ItemStyle);
            return field;
        }

        /// <summary>
        /// The label gets no text here. Its text is filled in by __DataBinding__control67 when the
        /// row is data-bound.
        /// </summary>
        [DebuggerNonUserCode]
        private Label BuildIdLabel()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = StringProtection.StringDecoder.Decode("");
            label.DataBinding += __DataBinding__control67;
            return label;
        }

        /// <summary>
        /// BindingContainer is the templated row that holds the label, and its DataItem is that
        /// row's record. The cast throws InvalidCastException if the grid is bound to anything
        /// other than ParsedSubscription items. If Id is null, Convert.ToString returns an empty
        /// string.
        /// </summary>
        public void __DataBinding__control67(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            IDataItemContainer container = (IDataItemContainer)label.BindingContainer;
            global::XPathParser.ParsedSubscription subscription = (global::XPathParser.ParsedSubscription)container.DataItem;
            label.Text = Convert.ToString(subscription.Id, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The Id cell renders as a leading literal, the Id label, then a trailing literal.
        /// </summary>
        [DebuggerNonUserCode]
        private void BuildIdColumnItemTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(StringProtection.StringDecoder.Decode("6rFles2iRao9svU6LYLlCl0S")));
            Label label = BuildIdLabel();
            parser.AddParsedSubObject(label);
            parser.AddParsedSubObject(new LiteralControl(StringProtection.StringDecoder.Decode("")));
        }

        [DebuggerNonUserCode]
        private void ApplyIdColumnHeaderStyle(TableItemStyle style)
        {
            style.HorizontalAlign = HorizontalAlign.Left;
        }

        [DebuggerNonUserCode]
        private void ApplyIdColumnItemStyle(TableItemStyle style)
        {
            style.HorizontalAlign = HorizontalAlign.Left;
            style.VerticalAlign = VerticalAlign.Middle;
        }

        /// <summary>
        /// Visible is false, so the Id column exists in the grid's field list and is built with its
        /// template but does not render.
        /// </summary>
        [DebuggerNonUserCode]
        private TemplateField BuildIdColumn()
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildIdColumnItemTemplate, null);
            field.HeaderText = StringProtection.StringDecoder.Decode("ptM=");
            field.Visible = false;
            ApplyIdColumnHeaderStyle(field.HeaderStyle);
            ApplyIdColumnItemStyle(field.ItemStyle);
            return field;
        }

        /// <summary>
        /// DataBoundLiteralControl(2, 1) holds two static strings and one bound slot and renders
        /// them interleaved: static 0, bound 0, static 1. For example, static parts A and B with Id
        /// 7 render as A7B.
        /// </summary>
        [DebuggerNonUserCode]
        private DataBoundLiteralControl BuildTitleLiteral()
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, StringProtection.StringDecoder.Decode("6rFles2iRao9svU6LYLlCkFJk6ckPoijI5D2J3x/snHjfBOYHeCmsOLvphguTS5gKNMzuItan84="));
            literal.SetStaticString(1, StringProtection.StringDecoder.Decode("1cZASf1M59N6Y3Y9ESnIqRM="));
            literal.DataBinding += __DataBind__control72;
            return literal;
        }

        /// <summary>
        /// The title cell's literal carries the subscription Id, not its title. The title itself
        /// comes from the label built next.
        /// </summary>
        public void __DataBind__control72(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            IDataItemContainer container = (IDataItemContainer)literal.BindingContainer;
            global::XPathParser.ParsedSubscription subscription = (global::XPathParser.ParsedSubscription)container.DataItem;
            literal.SetDataBoundString(0, Convert.ToString(subscription.Id, CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Label for the subscription title, filled in by __DataBinding__control73 during row
        /// binding.
        /// </summary>
        [DebuggerNonUserCode]
        private Label BuildTitleLabel()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = StringProtection.StringDecoder.Decode("i9ewQXEvIyU=");
            label.DataBinding += __DataBinding__control73;
            return label;
        }

        /// <summary>
        /// This handler uses the same cast chain as the Id label, so it has the same failure on
        /// non-ParsedSubscription items. The Title text is written into the label as is.
        /// </summary>
        public void __DataBinding__control73(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            IDataItemContainer container = (IDataItemContainer)label.BindingContainer;
            label.Text = Convert.ToString(((global::XPathParser.ParsedSubscription)container.DataItem).Title, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The literal is built before the parser is taken, but only the order of
        /// AddParsedSubObject calls sets the render order: Id literal, title label, trailing
        /// literal.
        /// </summary>
        [DebuggerNonUserCode]
        private void BuildTitleColumnItemTemplate(Control container)
        {
            DataBoundLiteralControl literal = BuildTitleLiteral();
            IParserAccessor parser = container;
            parser.AddParsedSubObject(literal);
            Label label = BuildTitleLabel();
            parser.AddParsedSubObject(label);
            parser.AddParsedSubObject(new LiteralControl(StringProtection.StringDecoder.Decode("")));
        }

        [DebuggerNonUserCode]
        private void ApplyTitleColumnHeaderStyle(TableItemStyle style)
        {
            style.HorizontalAlign = HorizontalAlign.Left;
        }

        [DebuggerNonUserCode]
        private void ApplyTitleColumnItemStyle(TableItemStyle style)
        {
            style.HorizontalAlign = HorizontalAlign.Left;
            style.VerticalAlign = VerticalAlign.Middle;
        }

        /// <summary>
        /// Wrap is set to false on both styles before the style helpers run. Those helpers only
        /// touch alignment, so no-wrap survives for titles.
        /// </summary>
        [DebuggerNonUserCode]
        private TemplateField BuildTitleColumn()
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildTitleColumnItemTemplate, null);
            field.HeaderText = StringProtection.StringDecoder.Decode("");
            field.ItemStyle.Wrap = false;
            field.HeaderStyle.Wrap = false;
            ApplyTitleColumnHeaderStyle(field.HeaderStyle);
            ApplyTitleColumnItemStyle(field.ItemStyle);
            return field;
        }

        /// <summary>
        /// Same two-static, one-bound layout as the title literal, with the project value in the
        /// bound slot.
        /// </summary>
        [DebuggerNonUserCode]
        private DataBoundLiteralControl BuildProjectLiteral()
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, StringProtection.StringDecoder.Decode(""));
            literal.SetStaticString(1, StringProtection.StringDecoder.Decode(""));
            literal.DataBinding += __DataBind__control78;
            return literal;
        }

        /// <summary>
        /// Writes the row's Project into the literal's only bound slot. This uses the same cast as
        /// the other handlers, so it fails on items of another type.
        /// </summary>
        public void __DataBind__control78(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            IDataItemContainer container = (IDataItemContainer)literal.BindingContainer;
            literal.SetDataBoundString(0, Convert.ToString(((global::XPathParser.ParsedSubscription)container.DataItem).Project, CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// The project cell's only child is the bound literal, with no wrapping label.
        /// </summary>
        [DebuggerNonUserCode]
        private void BuildProjectColumnItemTemplate(Control container)
        {
            DataBoundLiteralControl literal = BuildProjectLiteral();
            IParserAccessor parser = container;
            parser.AddParsedSubObject(literal);
        }

        [DebuggerNonUserCode]
        private void ApplyProjectColumnHeaderStyle(TableItemStyle style)
        {
            style.HorizontalAlign = HorizontalAlign.Left;
        }

        [DebuggerNonUserCode]
        private void ApplyProjectColumnItemStyle(TableItemStyle style)
        {
            style.HorizontalAlign = HorizontalAlign.Left;
            style.VerticalAlign = VerticalAlign.Middle;
        }

        /// <summary>
        /// Like the title column, the project column keeps both header and cells on one line and
        /// left-aligns them.
        /// </summary>
        [DebuggerNonUserCode]
        private TemplateField BuildProjectColumn()
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildProjectColumnItemTemplate, null);
            field.HeaderText = StringProtection.StringDecoder.Decode("n8+ZiVrvBDYJ86KU");
            field.ItemStyle.Wrap = false;
            field.HeaderStyle.Wrap = false;
            ApplyProjectColumnHeaderStyle(field.HeaderStyle);
            ApplyProjectColumnItemStyle(field.ItemStyle);
            return field;
        }

        /// <summary>
        /// The work item type value is placed between two static strings, rendered as static 0,
        /// value, static 1.
        /// </summary>
        [DebuggerNonUserCode]
        private DataBoundLiteralControl BuildWorkItemTypeLiteral()
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, StringProtection.StringDecoder.Decode("6rFles2iRao9svU6LYLlCl0S"));
            literal.SetStaticString(1, StringProtection.StringDecoder.Decode("6rFles2iRao9svU6LYLlCg=="));
            literal.DataBinding += __DataBind__control83;
            return literal;
        }

        /// <summary>
        /// Writes WorkitemType into slot 0. This uses the same DataItem cast as the other handlers.
        /// </summary>
        public void __DataBind__control83(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            IDataItemContainer container = (IDataItemContainer)literal.BindingContainer;
            literal.SetDataBoundString(0, Convert.ToString(((global::XPathParser.ParsedSubscription)container.DataItem).WorkitemType, CultureInfo.CurrentCulture));
        }

        [DebuggerNonUserCode]
        private void BuildWorkItemTypeColumnItemTemplate(Control container)
        {
            DataBoundLiteralControl literal = BuildWorkItemTypeLiteral();
            IParserAccessor parser = container;
            parser.AddParsedSubObject(literal);
        }

        [DebuggerNonUserCode]
        private void ApplyWorkItemTypeColumnHeaderStyle(TableItemStyle style)
        {
            style.HorizontalAlign = HorizontalAlign.Left;
        }

        [DebuggerNonUserCode]
        private void ApplyWorkItemTypeColumnItemStyle(TableItemStyle style)
        {
            style.HorizontalAlign = HorizontalAlign.Left;
            style.VerticalAlign = VerticalAlign.Middle;
        }

        /// <summary>
        /// Header text is a plain string here. The item style is set to wrap, and the header
        /// style's Wrap is left at its default.
        /// </summary>
        [DebuggerNonUserCode]
        private TemplateField BuildWorkItemTypeColumn()
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildWorkItemTypeColumnItemTemplate, null);
            field.HeaderText = "Work Item Type";
            field.ItemStyle.Wrap = true;
            ApplyWorkItemTypeColumnHeaderStyle(field.HeaderStyle);
            ApplyWorkItemTypeColumnItemStyle(field.ItemStyle);
            return field;
        }
    }
}
