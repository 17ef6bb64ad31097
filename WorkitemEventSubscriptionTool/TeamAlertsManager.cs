/*
 * Holds named subscription templates and the Team Foundation service proxies used to look up
 * project groups. The constructor fills the template list from encoded strings through
 * StrEnc.DecodeUtf8. ConnectServer then pulls the event, group security, common structure,
 * registration and work item store services from Server. Server must be set before ConnectServer
 * runs. ConnectServer must run before GetProjectGroupsNames, which reads WorkItemStorage and
 * GroupSecurity.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Contexts;
using System.Xml.Serialization;
using System.Security.Principal;
using System.Security.Cryptography;

using Microsoft.TeamFoundation;
using Microsoft.TeamFoundation.Client;
using Microsoft.TeamFoundation.Server;
using Microsoft.TeamFoundation.WorkItemTracking.Client;//WorkItemStore


namespace WorkitemEventSubscriptionTool
{
    [Serializable()]
    public class TeamAlertsManager
    {
        public TeamAlertsManager()
        {
            PresetSubscriptionsBuild();
        }


        /// <summary>
        /// Adds three templates in a fixed order. Find in GetSubscriptionTemplateByName returns the
        /// first match, so this order decides which template wins if two decoded names are equal.
        /// </summary>
        private void PresetSubscriptionsBuild()
        {
            // DecodeUtf8 returns null on failure, so a template's Name or Expression can be null
            // here. A null name only matches a null lookup.
            string firstName = StrEnc.DecodeUtf8("rs2atBs2S7hYhzdQXVwfwJJq3ofeZG5XTUHgHQ==");
            string firstExpression = "0aDf4NsL7kn0KFi/QY66crQNb9zP5j6WSXJ1fr0nl+W+prUN8GSx+P8gA7sVaadBD9ovsgcsWTXHoeoB79endPbeitPnQD5i657ntzRNSLy3IruI2ZrI2Nui8iNoK+tuiTTomP+BTvoy9M2vnA+mflYJMrU+/efXpf5m9c0wJPG4P+BDe9Wp5wFPmm9yx+yZ9QdhKsEvl+e0Nh7LimteRVfcqR7IbKoNUJcwOw==";
            SubscriptionTemplate firstTemplate = new SubscriptionTemplate(firstName, StrEnc.DecodeUtf8(firstExpression));
            this.presetSubscriptionsView.Add(firstTemplate);

            string secondName = StrEnc.DecodeUtf8("rs2atC89OHq/ml+9dT06k+SFdbTE4YDI01CQ52NoD/ZhbQ==");
            string secondExpression = "0aDf4NsL7kn0KFi/QY66crQNb9zP5j6WSXJ1fr0nl+W+prUN8GSx+P8gA7sVaadBD9ovsgcuYJGCCaAouACbtSfgR7IBoNYjntfnI3nkEaB9Mg==";
            SubscriptionTemplate secondTemplate = new SubscriptionTemplate(secondName, StrEnc.DecodeUtf8(secondExpression));
            this.presetSubscriptionsView.Add(secondTemplate);

            string thirdName = StrEnc.DecodeUtf8("pOzb9GRL+7wBD8JfDH5+ssPy8AqTsUWE2RjZI+qs7SDd");
            string thirdExpression = "0aDf4NsL7kn0KFi/QY66crQNb9zP5j6WSXJ1fr0nl+W+prUN8GSx+P8gA7sVaadBD9ovsgcsWTXHoeoB79endPbei8orngWXnOleiKxqTZDXcHvE+3Pv6uLjiMsLjmlUyLhfYS4aEhStj3wvhp42qdLVHh3HN8UeRhWtUAQRmB/AY1v1iUfhb3qPUueMudUnQUqhT7cHlBb+KnNHoJ4CSz7HVxPpNKGQDYI=";
            this.presetSubscriptionsView.Add(
                new SubscriptionTemplate(
                    thirdName,
                    StrEnc.DecodeUtf8(thirdExpression)
                    ));
        }



        public SubscriptionTemplate GetSubscriptionTemplateByName(string name)
        {
            // List.Find returns the first template whose name matches exactly, using ordinal and
            // case-sensitive comparison. It returns null when none matches.
            return this.PresetSubscriptionsView.Find(delegate(SubscriptionTemplate template)
            {
                return template.Name == name;
            });
        }


        /// <summary>
        /// The field initializer runs before the constructor body, so the list already exists when
        /// PresetSubscriptionsBuild adds to it. Replacing it through the setter discards the preset
        /// templates for later lookups.
        /// </summary>
        private List<SubscriptionTemplate> presetSubscriptionsView = new List<SubscriptionTemplate>();
        public List<SubscriptionTemplate> PresetSubscriptionsView
        {
            get { return presetSubscriptionsView; }
            set { presetSubscriptionsView = value; }
        }

        private TeamFoundationServer server;
        private ICommonStructureService commonStructureService;
        private IEventService eventService;
        private IGroupSecurityService groupSecurity;
        private IRegistration registrationEntry;
        private WorkItemStore workItemStorage;
        private string userDomain;
        private string userName;
        private bool isAdminSession;

        /// <summary>
        /// A projectId of -1 skips every service call and yields an empty array. A null project
        /// yields an empty array as well. WorkItemStorage and GroupSecurity must already be filled
        /// by ConnectServer.
        /// </summary>
        public Identity[] GetProjectGroupsNames(int projectId)
        {
            Identity[] identities = new Identity[] { };

            if (projectId != -1)
            {
                Project project = this.WorkItemStorage.Projects.GetById(projectId);
                if (project != null)
                    identities = this.GroupSecurity.ListApplicationGroups(project.Uri.ToString());
            }
            return SortByDisplayName(identities);
        }

        /// <summary>
        /// Sorts in place and returns the same array. The loop compares every pair and swaps
        /// whenever input[i] sorts before input[j]. Example: for "b","a", at i=1 and j=0 "a"
        /// precedes "b", so they swap, giving "a","b". The comparison is culture-sensitive, and a
        /// null DisplayName sorts first. The cost is quadratic in the number of groups.
        /// </summary>
        private Identity[] SortByDisplayName(Identity[] input)
        {
            for (int i = 0; i < input.Length; i++)
            {
                for (int j = 0; j < input.Length; j++)
                {
                    if (string.Compare(input[i].DisplayName, input[j].DisplayName) < 0)
                    {
                        Identity t = input[j];
                        input[j] = input[i];
                        input[i] = t;
                    }
                }
            }
            return input;
        }

        /// <summary>
        /// Gets or sets whether the current session is running with elevated administrative privileges
        /// </summary>
        /// <value>True if the current session is running as an elevated admin.</value>
        public bool IsAdminSession
        {
            get { return isAdminSession; }
            set { isAdminSession = value; }
        }

        public TeamFoundationServer Server
        {
            get { return server; }
            set { server = value; }
        }

        public ICommonStructureService CSSProxy
        {
            get { return commonStructureService; }
            set { commonStructureService = value; }
        }

        public IEventService EventService
        {
            get { return eventService; }
            set { eventService = value; }
        }

        public IGroupSecurityService GroupSecurity
        {
            get { return groupSecurity; }
            set { groupSecurity = value; }
        }

        public IRegistration RegistrationEntry
        {
            get { return registrationEntry; }
            set { registrationEntry = value; }
        }

        public WorkItemStore WorkItemStorage
        {
            get { return workItemStorage; }
            set { workItemStorage = value; }
        }

        public string UserDomain
        {
            get { return userDomain; }
            set { userDomain = value; }
        }

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        /// <summary>
        /// Fills the service proxies from the server; Server must be set and authenticated.
        /// </summary>
        public void ConnectServer()
        {
            // Every proxy comes from the same Server instance. Calling this again after Server
            // changes refreshes all five services together.
            this.EventService = (IEventService)this.Server.GetService(typeof(IEventService));
            this.GroupSecurity = (IGroupSecurityService)this.Server.GetService(typeof(IGroupSecurityService));
            this.CSSProxy = (ICommonStructureService)this.Server.GetService(typeof(ICommonStructureService));
            this.RegistrationEntry = (IRegistration)this.Server.GetService(typeof(IRegistration));
            this.WorkItemStorage = (WorkItemStore)this.Server.GetService(typeof(WorkItemStore));
        }


        /// <summary>
        /// A named subscription filter. The constructor stores its xpath argument as Expression.
        /// </summary>
        public class SubscriptionTemplate
        {
            private string name;
            private string expression;

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public string Expression
            {
                get { return expression; }
                set { expression = value; }
            }

            public SubscriptionTemplate(string name, string xpath)
            {
                this.name = name;
                this.expression = xpath;
            }
        }


    }

}
