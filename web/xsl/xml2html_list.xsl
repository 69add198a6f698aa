<?xml version="1.0" encoding="utf-8"?>
<!-- A report of ReportResults.aspx as an HTML page: the time it was made, then one table per kind of row
     (the element names under the report's root), its headings the Labels' texts where the labels name the
     column; with no rows, the Labels' AgentError text. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" indent="yes" />
  <xsl:key name="rows" match="/*/*" use="local-name()" />
  <xsl:template match="/*">
    <html>
      <head><title><xsl:value-of select="local-name()" /></title></head>
      <body>
        <input type="button" value="{Labels/BtnPrintLbl}" onclick="window.print()" />
        <input type="button" value="{Labels/BtnCloseLbl}" onclick="window.close()" />
        <p><xsl:value-of select="Labels/TimeNow" /></p>
        <xsl:if test="not(*[local-name() != 'Labels'])">
          <p><xsl:value-of select="Labels/AgentError" /></p>
        </xsl:if>
        <xsl:for-each select="*[local-name() != 'Labels'][generate-id() = generate-id(key('rows', local-name())[1])]">
          <xsl:variable name="labels" select="../Labels" />
          <table border="1" class="{local-name()}">
            <tr>
              <xsl:for-each select="*">
                <xsl:variable name="name" select="local-name()" />
                <th>
                  <xsl:choose>
                    <xsl:when test="$labels/*[local-name() = $name]"><xsl:value-of select="$labels/*[local-name() = $name]" /></xsl:when>
                    <xsl:otherwise><xsl:value-of select="$name" /></xsl:otherwise>
                  </xsl:choose>
                </th>
              </xsl:for-each>
            </tr>
            <xsl:for-each select="key('rows', local-name())">
              <tr>
                <xsl:for-each select="*"><td><xsl:value-of select="." /></td></xsl:for-each>
              </tr>
            </xsl:for-each>
          </table>
        </xsl:for-each>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
