/*
 * Edits the e-mail template in place. ReadFields and WriteFields each load the whole XSLT file and
 * find the xsl:variable named fields. ReadFields reads its field children; WriteFields replaces
 * them and saves the file back over the original.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Xml;

/// <summary>
/// Reads and writes the list of work-item fields that the e-mail template (an XSLT) shows: the
/// field elements of its "fields" variable.
/// </summary>
public class TemplateEditor
{
    private const string XslNamespace = "http://www.w3.org/1999/XSL/Transform";
    private readonly string path;

    public TemplateEditor(string path)
    {
        this.path = path;
    }

    /// <summary>The editor of the template that Service loads for its e-mails.</summary>
    public static TemplateEditor ForMailTemplate(HttpServerUtility server)
    {
        // The template path comes from an app setting whose name is decoded here, mapped to a
        // physical path.
        return new TemplateEditor(server.MapPath(ConfigurationManager.AppSettings[TextProtection.StringDecoder.DecodeUtf8("S0Y6fk9BLy8x50RCcENC")]));
    }

    public string[] ReadFields()
    {
        List<string> fields = new List<string>();
        // The template must contain the fields variable; its field children are matched with no
        // namespace.
        foreach (XmlNode field in FieldsVariable(Load()).SelectNodes("field"))
            fields.Add(field.InnerText);
        return fields.ToArray();
    }

    public void WriteFields(IEnumerable<string> fields)
    {
        XmlDocument document = Load();
        XmlElement variable = FieldsVariable(document);
        // RemoveAll also drops the name attribute, so it is set again.
        variable.RemoveAll();
        variable.SetAttribute("name", "fields");
        foreach (string name in fields)
            variable.AppendChild(document.CreateElement("field")).InnerText = name;
        document.Save(path);
    }

    private XmlDocument Load()
    {
        XmlDocument document = new XmlDocument();
        // Whitespace is kept so that saving does not reformat the rest of the file.
        document.PreserveWhitespace = true;
        document.Load(path);
        return document;
    }

    private static XmlElement FieldsVariable(XmlDocument document)
    {
        XmlNamespaceManager namespaces = new XmlNamespaceManager(document.NameTable);
        namespaces.AddNamespace("xsl", XslNamespace);
        return (XmlElement)document.SelectSingleNode("/xsl:stylesheet/xsl:variable[@name='fields']", namespaces);
    }
}
