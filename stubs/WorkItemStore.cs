// Stand-in for the Team Foundation Server client: the work-item store's projects, their
// work-item types and fields, read from the stand-in's XML data file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Microsoft.TeamFoundation.Client;

namespace Microsoft.TeamFoundation.WorkItemTracking.Client
{
    public class WorkItemStore
    {
        private readonly ProjectCollection projects = new ProjectCollection();

        internal WorkItemStore(StandInData data)
        {
            foreach (XmlElement element in data.Load().SelectNodes("/server/projects/project"))
                projects.Add(new Project(element));
        }

        public ProjectCollection Projects
        {
            get { return projects; }
        }
    }

    public class ProjectCollection : List<Project>
    {
        public Project GetById(int id)
        {
            return Find(delegate(Project project) { return project.Id == id; });
        }

        public Project this[string name]
        {
            get { return Find(delegate(Project project) { return project.Name == name; }); }
        }
    }

    public class Project
    {
        internal Project(XmlElement element)
        {
            Id = int.Parse(element.GetAttribute("id"), CultureInfo.InvariantCulture);
            Name = element.GetAttribute("name");
            Uri = new Uri(element.GetAttribute("uri"));
            WorkItemTypes = new WorkItemTypeCollection();
            foreach (XmlElement type in element.SelectNodes("workItemType"))
                WorkItemTypes.Add(new WorkItemType(type));
        }

        public int Id { get; private set; }
        public string Name { get; private set; }
        public Uri Uri { get; private set; }
        public WorkItemTypeCollection WorkItemTypes { get; private set; }
    }

    public class WorkItemTypeCollection : List<WorkItemType>
    {
        public WorkItemType this[string name]
        {
            // A name that no type carries gives null in this stub, unlike the client, which throws
            // WorkItemTypeDeniedOrNotExistException.
            get { return Find(delegate(WorkItemType type) { return type.Name == name; }); }
        }
    }

    public class WorkItemType
    {
        internal WorkItemType(XmlElement element)
        {
            Name = element.GetAttribute("name");
            FieldDefinitions = new FieldDefinitionCollection();
            foreach (XmlElement field in element.SelectNodes("field"))
                FieldDefinitions.Add(new FieldDefinition(field));
        }

        public string Name { get; private set; }
        public FieldDefinitionCollection FieldDefinitions { get; private set; }
    }

    public class FieldDefinitionCollection : List<FieldDefinition>
    {
        public FieldDefinition this[string name]
        {
            // A name or reference name that no field carries gives null in this stub, unlike the
            // client, which throws FieldDefinitionNotExistException.
            get { return Find(delegate(FieldDefinition field) { return field.Name == name || field.ReferenceName == name; }); }
        }
    }

    public class FieldDefinition
    {
        internal FieldDefinition(XmlElement element)
        {
            Name = element.GetAttribute("name");
            ReferenceName = element.GetAttribute("referenceName");
            AllowedValues = new List<string>();
            foreach (XmlElement value in element.SelectNodes("allowedValue"))
                AllowedValues.Add(value.InnerText);
        }

        public string Name { get; private set; }
        public string ReferenceName { get; private set; }
        public List<string> AllowedValues { get; private set; }
    }
}
