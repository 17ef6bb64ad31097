/*
 * Holds a private factory method that constructs the drop-down buttons control directly with new.
 * The private constructor prevents the class from being instantiated.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Web.Compilation;

namespace ControlFactories {
    class FastObjectFactory {
        private FastObjectFactory() { }

        private static object CreateDropDownButtonsControl() {
            return new ASP.dropdownbuttonscontrol_ascx();
        }
    }
}
