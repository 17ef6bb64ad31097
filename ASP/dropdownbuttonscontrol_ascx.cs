/*
 * Builds the child controls of the drop-down buttons user control and renders them through a
 * custom render method. FrameworkInitialize first points the control at a shared string resource,
 * then __BuildControlTree creates an image button and a div that holds two link buttons. Each
 * button is wired to a click handler in the DropDownButtonsControl base class. At render time
 * __Render__control2 mixes fixed markup, the div's client ID and slices of that resource with the
 * two children, so the output depends on the children being added in exactly the order the
 * builders use.
 */
using System;
using System.Diagnostics;
using System.Web.Configuration;
using System.Web.Profile;
using System.Web.UI.WebControls;

namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class dropdownbuttonscontrol_ascx : DropDownButtonsControl {
        
        /// <summary>
        /// Static, so the string resource is read only by the first instance constructed; every
        /// later instance reuses the cached object.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;

        [System.Diagnostics.DebuggerNonUserCode()]
        public dropdownbuttonscontrol_ascx() {
            this.AppRelativeVirtualPath = TextEncoding.ProtectedStrings.DecodeUtf8("fayMAhxyYuo59vgeQsj4siEewk2vlq4M+nL1jZY=");
            // Reads the resource once per type and caches it. FrameworkInitialize passes this
            // cached value to SetStringResourcePointer, which the constructor always fills before
            // that point.
            if ((@__initialized != true)) {
                @__stringResource = this.ReadStringResource();
                @__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates btnAdd and stores it in the inherited field before configuring it. The page skin
        /// is applied first, so the explicit size and border set afterward override any skin
        /// values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnAdd() {
            System.Web.UI.WebControls.ImageButton @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ImageButton();

            this.btnAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = TextEncoding.ProtectedStrings.DecodeUtf8("kdWAKjaw");

            @__ctrl.Height = new Unit(21D, UnitType.Pixel);

            @__ctrl.Width = new Unit(56D, UnitType.Pixel);

            @__ctrl.ImageUrl = TextEncoding.ProtectedStrings.DecodeUtf8("");

            @__ctrl.BorderWidth = new Unit(0D, UnitType.Pixel);

            // The handler is declared with EventArgs, and the ImageClickEventHandler delegate
            // accepts it because ImageClickEventArgs derives from EventArgs.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnAdd_Click);

            return @__ctrl;
        }
        
        /// <summary>
        /// Follows the same pattern as btnAdd: assign the field, apply the skin, then set font
        /// properties that take precedence over the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnAddCustom() {
            System.Web.UI.WebControls.LinkButton @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.LinkButton();

            this.btnAddCustom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = TextEncoding.ProtectedStrings.DecodeUtf8("kdWAKjawBJ31AOvc");

            @__ctrl.Font.Bold = true;

            @__ctrl.Font.Size = new FontUnit(new Unit(11D, UnitType.Pixel));

            @__ctrl.Font.Underline = false;

            @__ctrl.ForeColor = System.Drawing.Color.Black;

            // These names render as a font-family list, which the browser tries in order.
            @__ctrl.Font.Names = new string[] {
                    TextEncoding.ProtectedStrings.DecodeUtf8("o+YK5bLa"),
                    TextEncoding.ProtectedStrings.DecodeUtf8("rtGCeUA="),
                    TextEncoding.ProtectedStrings.DecodeUtf8("")};

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The literal becomes the link's inner content, which is rendered as its clickable
            // text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(TextEncoding.ProtectedStrings.DecodeUtf8("")));

            @__ctrl.Click += new System.EventHandler(this.btnAddCustom_Click);

            return @__ctrl;
        }
        
        /// <summary>
        /// Matches btnAddCustom except for its ID, its inner text and the handler it is wired to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnAddPreset() {
            System.Web.UI.WebControls.LinkButton @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.LinkButton();

            this.btnAddPreset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = TextEncoding.ProtectedStrings.DecodeUtf8("");

            @__ctrl.Font.Bold = true;

            @__ctrl.Font.Size = new FontUnit(new Unit(11D, UnitType.Pixel));

            @__ctrl.Font.Underline = false;

            @__ctrl.ForeColor = System.Drawing.Color.Black;

            @__ctrl.Font.Names = new string[] {
                    TextEncoding.ProtectedStrings.DecodeUtf8("o+YK5bLa"),
                    TextEncoding.ProtectedStrings.DecodeUtf8("rtGCeUA="),
                    TextEncoding.ProtectedStrings.DecodeUtf8("")};

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(TextEncoding.ProtectedStrings.DecodeUtf8("rsOpsC/iwCdhqMh0saAzwAWILuhat34=")));

            @__ctrl.Click += new System.EventHandler(this.btnAddPreset_Click);

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div that wraps both link buttons. Children are added in this order: markup,
        /// btnAddCustom, markup, btnAddPreset, closing markup. The div renders them in that same
        /// sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDropDownDiv() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            // The tag name passed here sets which HTML element this control renders as.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl(TextEncoding.ProtectedStrings.DecodeUtf8("k868"));

            this.DropDownDiv = @__ctrl;

            @__ctrl.ID = TextEncoding.ProtectedStrings.DecodeUtf8("s9dVE1lZQvdVdaE=");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute(TextEncoding.ProtectedStrings.DecodeUtf8("gNfYkG0="), TextEncoding.ProtectedStrings.DecodeUtf8("kcyaIMBIqu8FDxtSuJ9m69tnX5aSwuoyirRHu53y064H4sJXCc1roJfw93BvKN94dyCnAEo+rkjxroQ+LQakeWGdgkM0zEA3g2sqlx5x9f04dvf6lrZX0/cKbm9PuQu1G03vSzF6cdQDBswFrEg8xKry9nIRxZT30Osfer13F7CA6Q+GIwyMFMUioDwGbumi1sTZHxLe37pKTe7517BqV+Mif7bA"));

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(TextEncoding.ProtectedStrings.DecodeUtf8("6rFletGWAjryfAQvO+ypxl0UBUeyG+XRpQMOH3e1m3elRbLkrvZ4Tr/zyEcNVBRSZMk50s2HD4G1i5lKl6mHVzE2vYWASIkUtQ/N0GkN6yITwybFpl5PvbNQBK7EZcSkbPI+8CeuLGlcnSt1iV7GVldngg6md1s=")));

            System.Web.UI.WebControls.LinkButton @__ctrl1;
            // Each child builder also assigns its inherited field, so btnAddCustom is set once
            // this call returns.
            @__ctrl1 = this.__BuildControlbtnAddCustom();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(TextEncoding.ProtectedStrings.DecodeUtf8("uyyS8UP/uWf5Ogm+iqKq5Nwno3RxjpWMvU/aEx25XYtWZ689U3/tvarcZn5QRndbAE9V3Ew6rJGR2iX/V8ltA4FC3zFfX1medY1I0EEc7SeV2LGl0+p7K06t7tYntXvYPMYM3YyMxHom+F8mZHHUJeM9wdYOPr//OgZu/6M=")));

            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnAddPreset();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(TextEncoding.ProtectedStrings.DecodeUtf8("uyyS8UP/uWf5OvUKEjZepQ==")));

            return @__ctrl;
        }
        
        /// <summary>
        /// Adds btnAdd first and the div second, which makes them Controls[0] and Controls[1].
        /// __Render__control2 reads children by those indexes, so reordering these calls would
        /// change which control appears in each position.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(dropdownbuttonscontrol_ascx __ctrl) {

            System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.__BuildControlbtnAdd();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(@__ctrl1);

            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.__BuildControlDropDownDiv();

            @__parser.AddParsedSubObject(@__ctrl2);

            // Replaces default child rendering, so children appear only where __Render__control2
            // calls RenderControl.
            this.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
        }
        
        /// <summary>
        /// Writes fixed markup around the two children. The div's client ID is inserted between the
        /// fixed pieces, so the emitted markup refers to the same ID the div renders with.
        /// </summary>
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(TextEncoding.ProtectedStrings.DecodeUtf8("6rFKLlJU+2jLsQ10d9MJdpP47mqoAq5wCZFQ+U2061mVbqklp8Hi51Fb0FgTvL9t39NUucCEVnS4ONtkIJD29+4723yWN6ZcW+R6YfC2P8ogtjZB4a07/4Wdce58fr7N4aAQ69iX97RZPeRqg4ms70Wi"));
            __w.Write(this.DropDownDivID);
            __w.Write(TextEncoding.ProtectedStrings.DecodeUtf8("0QqLZbbY13g1Ky3j1KBgiJQi+CQ784MFwLZDwzQNzMTV/A4ZLYAWixKihE630IQpYQbxOgrKDLwK9UXaWNwQZdJY8jnkj3eZ4PsbvESziF1UsnW6cqnalHv0qCwET4juDcIh7QqioXpRb+jwxhPelKcMzseDQNHqdHu5quEY02bkQ5z7CTrN9DVRrcu2fJmdZpNe4r+6WHO/ihDhfGiD"));
            __w.Write(this.DropDownDivID);
            __w.Write(TextEncoding.ProtectedStrings.DecodeUtf8("0QqeE0O6KmP9bztSjzt90oF05Chd/5PA2AlUL0s0IxGSaVEN6tjC2lG95LzvNMsTaDXxYH4n1ZBjGSPFalQJ8STQNUcpcYhlvfO8lzYafqcFnRryTxoNIa7Z9zx2GGeLZNOhgvhD7cS0mDwrP7O55girS+st6N4Nou+7ZRT3k3YqNT4ShP2c3gleTRsn7J7RzlQXd0Yyb48/oaZ27oYJq4iexDBPi8D/DuZY/6weHccQ60v5AtPT6v/Jrw=="));
            __w.Write(this.DropDownDivID);
            // Writes resource bytes 0 to 546. The later call starts at 547 and writes 330 bytes,
            // ending at offset 877, so the two slices are contiguous.
            this.WriteUTF8ResourceString(__w, 0, 547, true);
            // Controls[0] is btnAdd, the first child added in __BuildControlTree.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write(TextEncoding.ProtectedStrings.DecodeUtf8("u/Y6HA/hf4o+pMJ4s4Z4g5q0epERT1TB6JzOrEAgw6yYBg=="));
            __w.Write(this.DropDownDivID);
            this.WriteUTF8ResourceString(__w, 547, 330, true);
            // Controls[1] is the div, which renders its own children, including both link buttons.
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write(TextEncoding.ProtectedStrings.DecodeUtf8("6rFZc+s2ZCawEg=="));
        }
        
        /// <summary>
        /// The base call runs first. The resource pointer comes from the static cache the
        /// constructor filled, and its offset of 0 is the base for the slice offsets in
        /// __Render__control2. The tree is built last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
