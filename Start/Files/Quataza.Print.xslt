<?xml version="1.0" encoding="utf-8"?>
<!-- HTML printout of a return: every element with a value, one table row each, under its parent's name. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" />
  <xsl:template match="/">
    <html>
      <body>
        <table border="1" cellspacing="0" cellpadding="2">
          <xsl:for-each select="//*[not(*) and normalize-space(.) != '']">
            <tr>
              <td><xsl:value-of select="local-name(..)" /></td>
              <td><xsl:value-of select="local-name()" /></td>
              <td><xsl:value-of select="." /></td>
            </tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
