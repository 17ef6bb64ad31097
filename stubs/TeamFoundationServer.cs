// Stand-in for the Team Foundation Server client: the server, its authentication and its services.
using System;
using System.Net;
using System.Xml;
using Microsoft.TeamFoundation.Server;
using Microsoft.TeamFoundation.WorkItemTracking.Client;

namespace Microsoft.TeamFoundation
{
    public class TeamFoundationServerUnauthorizedException : Exception
    {
        public TeamFoundationServerUnauthorizedException(string message) : base(message) { }
    }
}

namespace Microsoft.TeamFoundation.Client
{
    public class TeamFoundationServer
    {
        private readonly ICredentials credentials;
        private Identity authenticatedUser;

        internal StandInData Data { get; private set; }

        public TeamFoundationServer(string url, ICredentials credentials)
        {
            Name = url;
            this.credentials = credentials;
            Data = new StandInData(url);
        }

        public string Name { get; private set; }

        public Identity AuthenticatedUserIdentity
        {
            get { return authenticatedUser; }
        }

        /// <summary>Refuses a credential that matches no identity of the data file.</summary>
        public void Authenticate()
        {
            NetworkCredential credential = credentials == null ? null : credentials.GetCredential(null, null);
            if (credential != null)
            {
                // This stub compares the credential's domain, account and password with identity
                // elements of its XML file, whereas the client sends the credentials to the server
                // and lets the server decide.
                foreach (XmlElement element in Data.Load().SelectNodes("/server/identities/identity"))
                {
                    if (string.Equals(element.GetAttribute("domain"), credential.Domain, StringComparison.OrdinalIgnoreCase)
                        && string.Equals(element.GetAttribute("account"), credential.UserName, StringComparison.OrdinalIgnoreCase)
                        && element.GetAttribute("password") == credential.Password)
                    {
                        authenticatedUser = GroupSecurityService.ToIdentity(element, null);
                        return;
                    }
                }
            }
            throw new TeamFoundationServerUnauthorizedException("The credentials match no identity of " + Name);
        }

        public object GetService(Type serviceType)
        {
            if (serviceType == typeof(IEventService))
                return new EventService(Data);
            if (serviceType == typeof(IGroupSecurityService))
                return new GroupSecurityService(Data);
            if (serviceType == typeof(ICommonStructureService))
                return new CommonStructureService();
            if (serviceType == typeof(IRegistration))
                return new Registration();
            if (serviceType == typeof(WorkItemStore))
                return new WorkItemStore(Data);
            return null;
        }
    }
}

namespace Microsoft.TeamFoundation.Framework.Client
{
    /// <summary>What the server tells the SOAP endpoint of the subscription that an event matched.</summary>
    public class SubscriptionInfo
    {
        public int ID { get; set; }
    }
}
