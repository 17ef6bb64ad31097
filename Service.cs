/*
 * Turns a Team Foundation Server event, received as XML by the Notify web method, into HTML
 * e-mails. Notify parses the event, looks up the subscription's e-mail group and gate-checks it,
 * then signs in to the server with credentials from the app settings to expand the group's project
 * user groups into member mail addresses. SendMail splits and de-duplicates the combined address
 * list and sends one message per address. CreateMailMessage builds each message: the body is the
 * event run through an XSLT stylesheet, and the subject is filled from five XPath lookups on the
 * parsed event.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.XPath;
using Microsoft.TeamFoundation.WorkItemTracking.Client;
using Microsoft.TeamFoundation.Client;
using Microsoft.TeamFoundation.Framework.Client;
using Microsoft.TeamFoundation.Server;
using TeamAlertsSecurityProvider;
using WorkitemEventSubscriptionTool;
using System.Security.Principal;
using System.Net.Mail;
using System.Data.SqlClient;
using System.Configuration;
using System.IO;
using System.Xml.Xsl;
using TextProtection;
using System.Net;
using System.Collections.Generic;

[WebService(Namespace = "http://YOUR_NAMESPACE/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]

public class Service : System.Web.Services.WebService
{
    /// <summary>
    /// The server delivers each event of a subscription here: the subscription's e-mail group, when
    /// it passes the licence check, gets the event by mail, to its addresses and to the members of
    /// its project user groups.
    /// </summary>
    [WebMethod]
    public void Notify(string eventXml, string tfsIdentityXml, SubscriptionInfo SubscriptionInfo)
    {
        // The parsed document is used only for the subject fields; the body transform parses
        // eventXml again, once per recipient.
        XmlDocument eventDocument = new XmlDocument();
        eventDocument.Load(XmlReader.Create(new StringReader(eventXml), CreateReaderSettings()));

        SubscriptionEmailGroup group = DBAdapter.Instance.GetSubscriptionEmailGroup(SubscriptionInfo.ID);
        // No mail goes out when no group is stored for this subscription ID, or when the security
        // provider rejects the group against the DateCreated of the record returned by GetSubs0.
        if (group == null || !new SecurityProvider().SubsNIsValid(DBAdapter.Instance.GetSubs0().DateCreated, group))
        {
            return;
        }

        // The group's own addresses come first; member addresses are appended after them.
        string to = group.Emails;
        TeamAlertsManager manager = CreateSubscriptionManager(ConfigurationManager.AppSettings["TfsDomain"], ConfigurationManager.AppSettings["TfsUserName"],
            ConfigurationManager.AppSettings["TfsPassword"], ConfigurationManager.AppSettings["TfsServerUrl"]);
        // A null manager means sign-in failed, and only the group's own addresses are mailed.
        if (manager != null)
        {
            // The list is split on commas and spaces with empty entries dropped, so "S-1-5-1,
            // S-1-5-2" yields two SIDs.
            foreach (string sid in group.ProjectUserGroups.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Expanded membership makes Members include users who belong through nested
                // groups. SIDs that resolve to nothing are skipped.
                Identity projectGroup = manager.GroupSecurity.ReadIdentity(SearchFactor.Sid, sid, QueryMembership.Expanded);
                if (projectGroup == null)
                {
                    continue;
                }
                foreach (string member in projectGroup.Members)
                {
                    // Membership is not needed for members, only their mail address; members
                    // without one are skipped.
                    Identity identity = manager.GroupSecurity.ReadIdentity(SearchFactor.Sid, member, QueryMembership.None);
                    if (identity != null && !string.IsNullOrEmpty(identity.MailAddress))
                    {
                        // Duplicates and a leading comma (when Emails is empty) are tolerated here
                        // because SendMail drops empty entries and repeats.
                        to += "," + identity.MailAddress;
                    }
                }
            }
        }

        SendMail(to, eventDocument.DocumentElement, eventXml);
    }

    /// <summary>
    /// Returns null if building the credential, constructing the server object or authenticating
    /// throws. ConnectServer runs outside the try, so its failures reach Notify.
    /// </summary>
    private TeamAlertsManager CreateSubscriptionManager(string domain, string userName, string password, string serverName)
    {
        TeamFoundationServer tfs;

        try
        {
            NetworkCredential myNetworkCredential = new NetworkCredential(userName, password, domain);

            tfs = new TeamFoundationServer(serverName, myNetworkCredential);

            tfs.Authenticate();
        }
        catch (Exception)
        {
            return null;
        }

        TeamAlertsManager subscriptionManager = new TeamAlertsManager();

        subscriptionManager.Server = tfs;

        // Domain and user name are taken from the identity the server authenticated, not from the
        // arguments.
        subscriptionManager.UserDomain = tfs.AuthenticatedUserIdentity.Domain;

        subscriptionManager.UserName = tfs.AuthenticatedUserIdentity.AccountName;

        subscriptionManager.ConnectServer();

        return subscriptionManager;
    }

    /// <summary>
    /// The stylesheet path comes from an app setting resolved under the web application root, and
    /// it is loaded again on every call. The result is the transform output's UTF-8 bytes decoded
    /// into a string.
    /// </summary>
    private string TransformEventXml(string eventXml)
    {
        XslCompiledTransform transform = new XslCompiledTransform();

        transform.Load(Server.MapPath(ConfigurationManager.AppSettings[TextProtection.StringDecoder.DecodeUtf8("S0Y6fk9BLy8x50RCcENC")]));

        XPathDocument document = new XPathDocument(XmlReader.Create(new StringReader(eventXml), CreateReaderSettings()));

        MemoryStream output = new MemoryStream();

        transform.Transform(document, new XmlTextWriter(output, System.Text.Encoding.UTF8));

        return System.Text.Encoding.UTF8.GetString(output.ToArray());
    }

    /// <summary>
    /// Reads event XML without DTDs or external resources.
    /// </summary>
    private static XmlReaderSettings CreateReaderSettings()
    {
        XmlReaderSettings readerSettings = new XmlReaderSettings();
        // With Prohibit, any DOCTYPE in the event makes the reader throw, so Notify fails instead
        // of sending.
        readerSettings.DtdProcessing = DtdProcessing.Prohibit;
        readerSettings.XmlResolver = null;
        return readerSettings;
    }

    private MailMessage CreateMailMessage(MailAddress to, XmlElement eventData, string eventXml)
    {
        // Sender address is read from an app setting; its display name is a decoded constant.
        MailMessage message = new MailMessage(new MailAddress(ConfigurationManager.AppSettings[TextProtection.StringDecoder.DecodeUtf8("822k8HYcL7bAqNmad2GlGQ==")], TextProtection.StringDecoder.DecodeUtf8("veutR8C+")), to);
        message.Body = TransformEventXml(eventXml);
        message.IsBodyHtml = true;
        string[] eventContent = GetSubjectFields(eventData);
        // The format receives five fields; the fourth is lower-cased, and the fifth is empty when
        // its optional node is absent.
        message.Subject =
            string.Format(TextProtection.StringDecoder.DecodeUtf8("eKO0UFuQqPlXtxlijdS7JOUkvQU0fUOa"), eventContent[0], eventContent[1], eventContent[2], eventContent[3].ToLower(), eventContent[4]);

        return message;
    }

    private void SendMail(string to, XmlElement eventData, string eventXml)
    {
        string[] toList = to.Split(new char[]
        {
            ' ',
            ','
        }, StringSplitOptions.RemoveEmptyEntries);

        // Used only as a set. Lookups use the default case-sensitive comparer, so "A@x" and "a@x"
        // both stay. First-seen order is kept, e.g. "a@x, b@x,a@x" becomes a@x, b@x.
        Dictionary<string, int> existingEmails = new Dictionary<string, int>();

        List<string> uniqueEmails = new List<string>();

        for (int i = 0; i < toList.Length; i++)
        {
            if (!existingEmails.ContainsKey(toList[i]))
            {
                existingEmails.Add(toList[i], 0);
                uniqueEmails.Add(toList[i]);
            }
        }

        toList = uniqueEmails.ToArray();

        using (SmtpClient smtp = new SmtpClient(ConfigurationManager.AppSettings[TextProtection.StringDecoder.DecodeUtf8("W4Ghzz4YXF7aKHxgWw==")]))
        {
            // Credentials are attached only when this setting is non-empty; it is also passed as
            // the credential's second argument.
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings[TextProtection.StringDecoder.DecodeUtf8("oA6VywoKI6sjlyrC")]))
            {
                smtp.Credentials = new NetworkCredential(ConfigurationManager.AppSettings[TextProtection.StringDecoder.DecodeUtf8("oA6VywUAHJk=")],
                    ConfigurationManager.AppSettings[TextProtection.StringDecoder.DecodeUtf8("oA6VywoKI6sjlyrC")]);
            }


            // Each address gets its own message with only that address in To. A malformed address
            // makes MailAddress throw, stopping the sends that follow.
            for (int i = 0; i < toList.Length; i++)
            {
                using (MailMessage message = CreateMailMessage(new MailAddress(toList[i]), eventData, eventXml))
                {
                    smtp.Send(message);
                }
            }
        }
    }

    /// <summary>
    /// Returns the node's text, or the exception's message instead (for example when the node is
    /// missing).
    /// </summary>
    private string GetEventSummary(XmlElement eventData)
    {
        string summary = string.Empty;

        try
        {
            summary = eventData.SelectSingleNode(TextProtection.StringDecoder.DecodeUtf8("0ei1y48PxEEC1FB+ZlMg/w==")).InnerText;
        }
        catch (Exception ex)
        {
            summary = ex.Message;
        }

        return summary;
    }

    private string[] GetSubjectFields(XmlElement eventData)
    {
        string[] fields = new string[5];
        // The first four nodes are required: a missing one yields a null node and a
        // NullReferenceException reaches Notify.
        fields[0] = eventData.SelectSingleNode(TextProtection.StringDecoder.DecodeUtf8("0ei1y48PxEEC1FB+ZlMg/w==")).InnerText;
        fields[1] = eventData.SelectSingleNode(TextProtection.StringDecoder.DecodeUtf8("7L9W9S5Gko6cq4Crm4JHMQ==")).InnerText;
        fields[2] = eventData.SelectSingleNode(TextProtection.StringDecoder.DecodeUtf8("1QW0zDqV0bMaaZ4mUcnSfQ==")).InnerText;
        fields[3] = eventData.SelectSingleNode(TextProtection.StringDecoder.DecodeUtf8("syQAPwxuaos7434v1Nx1Egf/qNjiGifffygEDs6pdkv3P3Q9O+xewQ0OyIYEmHQX")).InnerText;

        XmlNode extraNode = eventData.SelectSingleNode(TextProtection.StringDecoder.DecodeUtf8("sMzHFhLdlhWfZ1jARY9HFQYswQ7Vz3foXfintj5ODJ3h4FSv78CBXJXyWJRy1vZuseqrxMEIPubKmyq4LvY90Ue4L+pJGC47Zg=="));

        if (extraNode != null)
        {
            fields[4] = eventData.SelectSingleNode(TextProtection.StringDecoder.DecodeUtf8("sMzHFhLdlhWfZ1jARY9HFQYswQ7Vz3foXfintj5ODJ3h4FSv78CBXJXyWJRy1vZuseqrxMEIPubKmyq4LvY90Ue4L+pJGC47Zg==")).InnerText;
        }
        else
        {
            fields[4] = string.Empty;
        }

        return fields;
    }

    /// <summary>
    /// Each comma-separated name in workItemField is tried with a first XPath pattern, then a
    /// second. A found value is appended with a decoded separator, and a name matching neither is
    /// skipped; null or empty input gives an empty string.
    /// </summary>
    private string GetWorkItemInfo(XmlElement eventData, string workItemField)
    {
        string workItemInfo = string.Empty;

        if (!string.IsNullOrEmpty(workItemField))
        {
            string[] fields = workItemField.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < fields.Length; i++)
            {
                string eventInfo = string.Format(TextProtection.StringDecoder.DecodeUtf8("sMzHFhLdlhWfZ1jARY9HFQYswQ7Vz3foXfintj5ODJ3h4FSv78CBXJXyWJRyrj+cl61XAMdyweCWY14="), fields[i]);

                XmlNode xml = eventData.SelectSingleNode(eventInfo);

                if (xml != null)
                {
                    workItemInfo += eventData.SelectSingleNode(eventInfo).InnerText + TextProtection.StringDecoder.DecodeUtf8("yw==");
                }
                else
                {
                    string configSelector = string.Format(TextProtection.StringDecoder.DecodeUtf8("W2BBmRKYEJZ84v48nM3EerHh7UTJ6V8i5cbLXBx65Yc="), fields[i]);

                    XmlNode configXml = eventData.SelectSingleNode(configSelector);

                    if (configXml != null)
                    {
                        workItemInfo += eventData.SelectSingleNode(configSelector).InnerText + TextProtection.StringDecoder.DecodeUtf8("yw==");
                    }
                }
            }
        }

        return workItemInfo;
    }

    /// <summary>
    /// Throws if the selected node is absent.
    /// </summary>
    private string GetEventDetail(XmlElement eventData)
    {
        return eventData.SelectSingleNode(TextProtection.StringDecoder.DecodeUtf8("w2uKkZNwhVHs85OaWhLeGQ==")).InnerText;
    }
}
