/*
 * Sets up the application and each session. At application start it registers the provider that
 * serves the master page file. At each new session it opens and authenticates a Team Foundation
 * connection and leaves a connected TeamAlertsManager in session state for the pages.
 */
namespace ASP {
    using System.Configuration;
    using System.Net;
    using System.Web.Hosting;
    using Microsoft.TeamFoundation.Client;
    using WorkitemEventSubscriptionTool;

    /// <summary>
    /// The application class. Session_Start connects the session's TeamAlertsManager to the server
    /// that the plain settings name, with the credentials they give.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class global_asax : global::System.Web.HttpApplication {

        protected void Application_Start(object sender, global::System.EventArgs e) {
            // Registered once per application, so every page's MasterPageFile path is resolved
            // through MasterPageFileProvider.
            HostingEnvironment.RegisterVirtualPathProvider(new global::MasterPageFileProvider());
        }

        protected void Session_Start(object sender, global::System.EventArgs e) {
            TeamFoundationServer tfs = new TeamFoundationServer(ConfigurationManager.AppSettings["TfsServerUrl"],
                new NetworkCredential(ConfigurationManager.AppSettings["TfsUserName"], ConfigurationManager.AppSettings["TfsPassword"], ConfigurationManager.AppSettings["TfsDomain"]));
            tfs.Authenticate();
            TeamAlertsManager manager = new TeamAlertsManager();
            manager.Server = tfs;
            // UserDomain and UserName come from the identity that the configured credentials
            // authenticated as, not from the browser's user.
            manager.UserDomain = tfs.AuthenticatedUserIdentity.Domain;
            manager.UserName = tfs.AuthenticatedUserIdentity.AccountName;
            manager.ConnectServer();
            // CreateSubscription.TFSManager reads the manager back under this same encoded key.
            this.Session[global::StringProtection.StringDecoder.Decode("oOuY+oXH")] = manager;
        }
    }
}
