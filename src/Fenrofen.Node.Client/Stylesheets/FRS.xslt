<?xml version="1.0" encoding="utf-8"?>
<!-- Plain stylesheet of the FRS flow: every element's name and text as rows of an HTML table. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/">
    <html>
      <body>
        <table border="1">
          <tr><th>Element</th><th>Text</th></tr>
          <xsl:for-each select="//*">
            <tr>
              <td><xsl:value-of select="local-name()"/></td>
              <td><xsl:value-of select="normalize-space(text())"/></td>
            </tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
