// Stand-in for the Team Foundation Server client: the event, group security, common structure
// and registration services, answering from the stand-in's XML data file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Microsoft.TeamFoundation.Client;

namespace Microsoft.TeamFoundation.Server
{
    public enum SearchFactor { Sid, AccountName, AdministrativeApplicationGroup, ServiceApplicationGroup }

    public enum QueryMembership { None, Direct, Expanded }

    public enum DeliveryType { EmailHtml, EmailPlaintext, Soap }

    public enum DeliverySchedule { Immediate, Daily, Weekly }

    public class Identity
    {
        public string Sid { get; set; }
        public string Domain { get; set; }
        public string AccountName { get; set; }
        public string DisplayName { get; set; }
        public string MailAddress { get; set; }
        public string[] Members { get; set; }
    }

    public class DeliveryPreference
    {
        public DeliveryType Type { get; set; }
        public DeliverySchedule Schedule { get; set; }
        public string Address { get; set; }
    }

    public class Subscription
    {
        public int ID { get; set; }
        public string Subscriber { get; set; }
        public string EventType { get; set; }
        public string ConditionString { get; set; }
        public string Classification { get; set; }
        public DeliveryPreference DeliveryPreference { get; set; }
    }

    public interface IEventService
    {
        int SubscribeEvent(string userId, string eventType, string filterExpression, DeliveryPreference preferences, string classification);
        Subscription[] EventSubscriptions(string userId);
        void UnsubscribeEvent(int subscriptionId);
    }

    public interface IGroupSecurityService
    {
        Identity ReadIdentityFromSource(SearchFactor factor, string factorValue);
        Identity ReadIdentity(SearchFactor factor, string factorValue, QueryMembership queryMembership);
        Identity[] ListApplicationGroups(string projectUri);
    }

    /// <summary>
    /// This stub declares no members, unlike the client's ICommonStructureService, which offers
    /// project and structure lookups such as ListProjects.
    /// </summary>
    public interface ICommonStructureService { }

    /// <summary>
    /// This stub declares no members, unlike the client's IRegistration, which returns registration
    /// entries through GetRegistrationEntries.
    /// </summary>
    public interface IRegistration { }

    internal class CommonStructureService : ICommonStructureService { }

    internal class Registration : IRegistration { }

    internal class EventService : IEventService
    {
        private readonly StandInData data;

        public EventService(StandInData data)
        {
            this.data = data;
        }

        public int SubscribeEvent(string userId, string eventType, string filterExpression, DeliveryPreference preferences, string classification)
        {
            XmlDocument document = data.Load();
            XmlElement list = (XmlElement)document.SelectSingleNode("/server/subscriptions");
            int id = int.Parse(list.GetAttribute("nextId"), CultureInfo.InvariantCulture);
            list.SetAttribute("nextId", (id + 1).ToString(CultureInfo.InvariantCulture));
            XmlElement element = document.CreateElement("subscription");
            element.SetAttribute("id", id.ToString(CultureInfo.InvariantCulture));
            element.SetAttribute("subscriber", userId);
            element.SetAttribute("eventType", eventType);
            element.SetAttribute("classification", classification);
            element.SetAttribute("deliveryType", preferences.Type.ToString());
            element.SetAttribute("schedule", preferences.Schedule.ToString());
            element.SetAttribute("address", preferences.Address);
            element.InnerText = filterExpression;
            list.AppendChild(element);
            data.Save(document);
            return id;
        }

        public Subscription[] EventSubscriptions(string userId)
        {
            List<Subscription> subscriptions = new List<Subscription>();
            foreach (XmlElement element in data.Load().SelectNodes("/server/subscriptions/subscription"))
            {
                if (!string.Equals(element.GetAttribute("subscriber"), userId, StringComparison.OrdinalIgnoreCase))
                    continue;
                Subscription subscription = new Subscription();
                subscription.ID = int.Parse(element.GetAttribute("id"), CultureInfo.InvariantCulture);
                subscription.Subscriber = element.GetAttribute("subscriber");
                subscription.EventType = element.GetAttribute("eventType");
                subscription.Classification = element.GetAttribute("classification");
                subscription.ConditionString = element.InnerText;
                subscription.DeliveryPreference = new DeliveryPreference();
                subscription.DeliveryPreference.Type = (DeliveryType)Enum.Parse(typeof(DeliveryType), element.GetAttribute("deliveryType"));
                subscription.DeliveryPreference.Schedule = (DeliverySchedule)Enum.Parse(typeof(DeliverySchedule), element.GetAttribute("schedule"));
                subscription.DeliveryPreference.Address = element.GetAttribute("address");
                subscriptions.Add(subscription);
            }
            return subscriptions.ToArray();
        }

        public void UnsubscribeEvent(int subscriptionId)
        {
            XmlDocument document = data.Load();
            XmlNode element = document.SelectSingleNode("/server/subscriptions/subscription[@id='" + subscriptionId.ToString(CultureInfo.InvariantCulture) + "']");
            if (element != null)
            {
                element.ParentNode.RemoveChild(element);
                data.Save(document);
            }
        }
    }

    internal class GroupSecurityService : IGroupSecurityService
    {
        private readonly StandInData data;

        public GroupSecurityService(StandInData data)
        {
            this.data = data;
        }

        public Identity ReadIdentityFromSource(SearchFactor factor, string factorValue)
        {
            return ReadIdentity(factor, factorValue, QueryMembership.Direct);
        }

        public Identity ReadIdentity(SearchFactor factor, string factorValue, QueryMembership queryMembership)
        {
            XmlDocument document = data.Load();
            foreach (XmlElement element in document.SelectNodes("/server/identities/identity | //group"))
            {
                bool found;
                switch (factor)
                {
                    case SearchFactor.Sid:
                        found = element.GetAttribute("sid") == factorValue;
                        break;
                    case SearchFactor.AccountName:
                        string account = element.GetAttribute("account");
                        found = account.Length > 0 && (string.Equals(account, factorValue, StringComparison.OrdinalIgnoreCase)
                            || string.Equals(element.GetAttribute("domain") + "\\" + account, factorValue, StringComparison.OrdinalIgnoreCase));
                        break;
                    default:
                        // For the application-group factors this stub ignores factorValue and
                        // returns the first identity or group whose kind attribute names the
                        // factor, whereas the client's AdministrativeApplicationGroup search
                        // returns the administrators group of the project whose URI factorValue
                        // gives.
                        found = element.GetAttribute("kind") == factor.ToString();
                        break;
                }
                if (found)
                    return ToIdentity(element, queryMembership == QueryMembership.None ? null : Members(document, element, queryMembership == QueryMembership.Expanded));
            }
            return null;
        }

        public Identity[] ListApplicationGroups(string projectUri)
        {
            List<Identity> groups = new List<Identity>();
            foreach (XmlElement element in data.Load().SelectNodes("/server/projects/project[@uri='" + projectUri.Replace("'", "") + "']/group"))
                groups.Add(ToIdentity(element, null));
            return groups.ToArray();
        }

        private static string[] Members(XmlDocument document, XmlElement group, bool expanded)
        {
            List<string> members = new List<string>();
            foreach (XmlElement member in group.SelectNodes("member"))
            {
                string sid = member.GetAttribute("sid");
                XmlElement nested = (XmlElement)document.SelectSingleNode("//group[@sid='" + sid.Replace("'", "") + "']");
                if (expanded && nested != null)
                    members.AddRange(Members(document, nested, true));
                else if (!members.Contains(sid))
                    members.Add(sid);
            }
            return members.ToArray();
        }

        internal static Identity ToIdentity(XmlElement element, string[] members)
        {
            Identity identity = new Identity();
            identity.Sid = element.GetAttribute("sid");
            identity.Domain = element.GetAttribute("domain");
            identity.AccountName = element.GetAttribute("account");
            identity.DisplayName = element.GetAttribute("displayName");
            identity.MailAddress = element.GetAttribute("mail");
            identity.Members = members ?? new string[0];
            return identity;
        }
    }
}
