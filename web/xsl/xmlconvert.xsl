<?xml version="1.0" encoding="utf-8"?>
<!-- The asset detail report (DetailedReport) as the element Sites holding its rows without the data set's
     namespace, which xml2html_det.xsl turns into HTML. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" />
  <xsl:template match="/*">
    <Sites><xsl:apply-templates select="*" /></Sites>
  </xsl:template>
  <xsl:template match="*">
    <xsl:element name="{local-name()}"><xsl:apply-templates select="node()" /></xsl:element>
  </xsl:template>
</xsl:stylesheet>
