<?xml version="1.0" encoding="utf-8"?>
<!-- The e-mail of a work-item-changed event. TemplateEditor writes the fields variable: the
     reference names of the work-item fields that the e-mail shows. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:msxsl="urn:schemas-microsoft-com:xslt" exclude-result-prefixes="msxsl">
  <xsl:output method="html" indent="yes" />
  <xsl:variable name="fields"><field>System.Title</field><field>System.State</field><field>System.AssignedTo</field></xsl:variable>
  <xsl:template match="/WorkItemChangedEvent">
    <xsl:variable name="event" select="." />
    <html>
      <body>
        <h3><xsl:value-of select="Title" /></h3>
        <p>Project <xsl:value-of select="PortfolioProject" />, change type <xsl:value-of select="ChangeType" /></p>
        <table>
          <xsl:for-each select="msxsl:node-set($fields)/field">
            <xsl:variable name="name" select="." />
            <xsl:variable name="field" select="($event/CoreFields/*/Field | $event/ChangedFields/*/Field)[ReferenceName = $name][1]" />
            <tr>
              <td><xsl:value-of select="$name" /></td>
              <td><xsl:value-of select="$field/NewValue" /></td>
            </tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
