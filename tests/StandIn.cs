using System;
using System.IO;
using System.Net;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using Microsoft.TeamFoundation.Client;
using WorkitemEventSubscriptionTool;

/// <summary>
/// A copy of the stand-in's data file for one test, a manager connected to it the way the start
/// connects the session's, and a request context whose session holds that manager.
/// </summary>
internal class StandIn : IDisposable
{
    public readonly string DataFile = Path.Combine(Path.GetTempPath(), "tfs-" + Guid.NewGuid().ToString("N") + ".xml");

    /// <summary>Tells System.Web that this domain hosts the application, as a web server would.</summary>
    static StandIn()
    {
        AppDomain.CurrentDomain.SetData(".appDomain", "*");
        AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
        AppDomain.CurrentDomain.SetData(".appVPath", "/TFSWorkItemEventTool");
        AppDomain.CurrentDomain.SetData(".hostingVirtualPath", "/TFSWorkItemEventTool");
        AppDomain.CurrentDomain.SetData(".hostingInstallDir", Path.GetDirectoryName(typeof(object).Assembly.Location));
    }

    /// <summary>Runs the static constructor before anything else touches System.Web.</summary>
    public static void Host()
    {
    }

    public StandIn()
    {
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tfs-standin.xml"), DataFile);
    }

    public TeamAlertsManager Connect(string account, string password)
    {
        TeamFoundationServer tfs = new TeamFoundationServer(DataFile, new NetworkCredential(account, password, "DEV"));
        tfs.Authenticate();
        TeamAlertsManager manager = new TeamAlertsManager();
        manager.Server = tfs;
        manager.UserDomain = tfs.AuthenticatedUserIdentity.Domain;
        manager.ConnectServer();
        return manager;
    }

    public HttpContext Context(string page, string query, TeamAlertsManager manager)
    {
        HttpContext context = new HttpContext(new HttpRequest(page, "http://localhost/TFSWorkItemEventTool/" + page, query), new HttpResponse(new StringWriter()));
        SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("test", new SessionStateItemCollection(),
            new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
        context.Session[StringProtection.StringDecoder.Decode("oOuY+oXH")] = manager;
        HttpContext.Current = context;
        return context;
    }

    /// <summary>Runs a page's request; gives the exception that stopped it, or null.</summary>
    public static Exception Run(IHttpHandler page, HttpContext context)
    {
        try
        {
            page.ProcessRequest(context);
            return null;
        }
        catch (Exception e)
        {
            return e;
        }
    }

    /// <summary>Builds a page's content straight into a form, without the master page.</summary>
    public static void ContentWithoutMaster(Page page, Type type)
    {
        page.MasterPageFile = null;
        System.Web.UI.HtmlControls.HtmlForm form = new System.Web.UI.HtmlControls.HtmlForm();
        page.Controls.Add(form);
        Invoke(type, page, "__BuildControl__control2", form);
    }

    /// <summary>Calls a non-public method that the given type declares.</summary>
    public static object Invoke(Type type, object target, string method, params object[] arguments)
    {
        return type.GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static
            | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).Invoke(target, arguments);
    }

    /// <summary>Every page stops at DBAdapter, whose connection string is named by a hidden setting.</summary>
    public static void AssertStopsAtDatabase(Exception stop)
    {
        Exception e = stop;
        while (e != null && !(e is TypeInitializationException))
            e = e.InnerException;
        Xunit.Assert.True(e != null && ((TypeInitializationException)e).TypeName == "DBAdapter", stop == null ? "no stop" : stop.ToString());
    }

    public void Dispose()
    {
        HttpContext.Current = null;
        File.Delete(DataFile);
    }
}
