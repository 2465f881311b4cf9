<?xml version="1.0" encoding="utf-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" />
  <xsl:template match="/object">
    <html>
      <head>
        <title><xsl:value-of select="@name" /></title>
        <link rel="stylesheet" type="text/css" href="css/default.css" />
      </head>
      <body>
        <h1><xsl:value-of select="@name" /></h1>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
