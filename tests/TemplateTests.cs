/*
 * Writes a field list into a temporary copy of the mail template, reads it back, then applies the
 * template to a sample change event to see which values reach the output. The copy is deleted in
 * finally, even when an assertion fails.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using Xunit;

public class TemplateTests
{
    /// <summary>
    /// Two string fields change; only System.Reason is picked below, so its value must appear and
    /// State's must not.
    /// </summary>
    private const string Event = "<WorkItemChangedEvent><PortfolioProject>Alpha</PortfolioProject><Title>Bug 7 changed</Title><ChangeType>Change</ChangeType>"
        + "<CoreFields><StringFields><Field><Name>State</Name><ReferenceName>System.State</ReferenceName><NewValue>Resolved</NewValue></Field>"
        + "<Field><Name>Reason</Name><ReferenceName>System.Reason</ReferenceName><NewValue>Fixed</NewValue></Field></StringFields></CoreFields></WorkItemChangedEvent>";

    [Fact]
    public void TheEditorWritesTheCheckedFieldsThatTheTemplateThenShows()
    {
        string template = Path.Combine(Path.GetTempPath(), "template-" + Guid.NewGuid().ToString("N") + ".xsl");
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MailTemplate.xsl"), template);
        try
        {
            TemplateEditor editor = new TemplateEditor(template);
            editor.WriteFields(new[] { "System.Title", "System.Reason" });

            // A fresh editor reads the file back, proving the fields were written in order.
            Assert.Equal(new[] { "System.Title", "System.Reason" }, new TemplateEditor(template).ReadFields());

            XslCompiledTransform transform = new XslCompiledTransform();
            transform.Load(template);
            StringWriter body = new StringWriter();
            transform.Transform(XmlReader.Create(new StringReader(Event)), null, body);
            Assert.Contains("Bug 7 changed", body.ToString());
            Assert.Contains("System.Reason", body.ToString());
            Assert.Contains("Fixed", body.ToString());
            // "Resolved" is System.State's new value, and State was not listed, so the template
            // leaves it out.
            Assert.DoesNotContain("Resolved", body.ToString());
        }
        finally
        {
            File.Delete(template);
        }
    }
}
