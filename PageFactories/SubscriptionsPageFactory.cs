/*
 * The private constructor keeps the class from being instantiated, and its one static method
 * returns a new subscriptions page object on each call.
 */
namespace PageFactories {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Security.Permissions;
    using System.Web.Compilation;

    internal class SubscriptionsPageFactory {
        
        private SubscriptionsPageFactory() {
        }
        
        private static object CreatePage() {
            return new ASP.subscriptions_aspx();
        }
    }
}
