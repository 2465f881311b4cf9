<?xml version="1.0" encoding="utf-8"?>
<!-- Help page style sheet: renders the item XML that Prepare() returns (after the sorters) as one page. -->
<!-- XSL_NW (default_nw.xsl) is this sheet with each line trimmed and the lines joined. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
<xsl:output method="html" encoding="utf-8" />
<xsl:variable name="upper" select="'ABCDEFGHIJKLMNOPQRSTUVWXYZ'" />
<xsl:variable name="lower" select="'abcdefghijklmnopqrstuvwxyz'" />

<xsl:template match="/object">
  <html>
    <head>
      <title><xsl:value-of select="name" /><xsl:text> </xsl:text><xsl:call-template name="typeName" /></title>
      <link rel="stylesheet" type="text/css" href="css/default.css" />
    </head>
    <body>
      <div class="header">
        <span class="type"><xsl:call-template name="typeName" /></span>
        <h1><xsl:value-of select="name" /></h1>
        <xsl:apply-templates select="nspHierarchy[item]" />
      </div>
      <div class="content">
        <p class="qualifiedName"><xsl:value-of select="substring-after(qualifiedName, '#')" /></p>
        <xsl:if test="longName != '' and longName != name">
          <p class="longName"><xsl:value-of select="longName" /></p>
        </xsl:if>
        <xsl:if test="shortDesc != ''">
          <p class="shortDesc"><xsl:value-of select="shortDesc" /></p>
        </xsl:if>
        <xsl:if test="longDesc != ''">
          <p class="longDesc"><xsl:value-of select="longDesc" /></p>
        </xsl:if>
        <xsl:choose>
          <xsl:when test="@documentType = 'Namespace'"><xsl:call-template name="namespacePage" /></xsl:when>
          <xsl:when test="@documentType = 'Class'"><xsl:call-template name="classPage" /></xsl:when>
          <xsl:when test="@documentType = 'Function'"><xsl:call-template name="functionPage" /></xsl:when>
          <xsl:when test="@documentType = 'DataMember'"><xsl:call-template name="dataMemberPage" /></xsl:when>
          <xsl:when test="@documentType = 'FunctionOverload'"><xsl:call-template name="functionOverloadPage" /></xsl:when>
        </xsl:choose>
        <xsl:if test="remarks != ''">
          <h2>Remarks</h2>
          <p class="remarks"><xsl:value-of select="remarks" /></p>
        </xsl:if>
        <xsl:apply-templates select="seeAlsoLinks[item]" />
      </div>
    </body>
  </html>
</xsl:template>

<xsl:template name="typeName">
  <xsl:choose>
    <xsl:when test="@documentType = 'DataMember'">Data Member</xsl:when>
    <xsl:when test="@documentType = 'FunctionOverload'">Function Overload</xsl:when>
    <xsl:otherwise><xsl:value-of select="@documentType" /></xsl:otherwise>
  </xsl:choose>
</xsl:template>

<!-- Pages -->

<xsl:template name="namespacePage">
  <xsl:call-template name="assemblyInfo" />
  <xsl:if test="namespaces/item">
    <h2><a name="namespaces">Namespaces</a></h2>
    <xsl:apply-templates select="namespaces" mode="members"><xsl:with-param name="kind" select="'namespace'" /></xsl:apply-templates>
  </xsl:if>
  <xsl:if test="classes/item">
    <h2><a name="classes">Classes</a></h2>
    <xsl:apply-templates select="classes" mode="members"><xsl:with-param name="kind" select="'class'" /></xsl:apply-templates>
  </xsl:if>
</xsl:template>

<xsl:template name="classPage">
  <xsl:call-template name="syntax" />
  <xsl:call-template name="accessAndAttributes" />
  <xsl:call-template name="assemblyInfo" />
  <xsl:if test="baseClasses/baseClass">
    <h2>Base Classes</h2>
    <ul class="baseClasses">
      <xsl:for-each select="baseClasses/baseClass">
        <li><xsl:call-template name="qualifiedLink"><xsl:with-param name="link" select="@link" /><xsl:with-param name="text" select="text" /></xsl:call-template></li>
      </xsl:for-each>
    </ul>
  </xsl:if>
  <xsl:apply-templates select="templateParameters[templateParameter]" />
  <xsl:if test="nestedClasses/item">
    <h2><a name="classes">Classes</a></h2>
    <xsl:apply-templates select="nestedClasses" mode="members"><xsl:with-param name="kind" select="'class'" /></xsl:apply-templates>
  </xsl:if>
  <xsl:if test="coDestructors/item or functions/item">
    <h2><a name="functions">Functions</a></h2>
    <xsl:if test="coDestructors/item">
      <h3>Constructors and Destructors</h3>
      <xsl:apply-templates select="coDestructors" mode="members"><xsl:with-param name="kind" select="'function'" /></xsl:apply-templates>
    </xsl:if>
    <xsl:if test="functions/item">
      <h3>Member Functions</h3>
      <xsl:apply-templates select="functions" mode="members"><xsl:with-param name="kind" select="'function'" /></xsl:apply-templates>
    </xsl:if>
  </xsl:if>
  <xsl:if test="dataMembers/item">
    <h2><a name="datamembers">Data Members</a></h2>
    <xsl:apply-templates select="dataMembers" mode="members"><xsl:with-param name="kind" select="'data'" /></xsl:apply-templates>
  </xsl:if>
</xsl:template>

<xsl:template name="functionPage">
  <xsl:call-template name="syntax" />
  <xsl:call-template name="accessAndAttributes" />
  <xsl:apply-templates select="templateParameters[templateParameter]" />
  <xsl:if test="parameters/item">
    <h2>Parameters</h2>
    <table class="parameters">
      <tr><th>Name</th><th>Type</th><th>Default</th><th>Description</th></tr>
      <xsl:for-each select="parameters/item">
        <tr>
          <td><span class="value"><xsl:value-of select="name" /></span></td>
          <td><span class="value"><xsl:value-of select="parameterType" /></span></td>
          <td><span class="value"><xsl:value-of select="@defaultValue" /></span></td>
          <td><xsl:value-of select="description" /></td>
        </tr>
      </xsl:for-each>
    </table>
  </xsl:if>
  <xsl:if test="returnPar/item">
    <h2>Return Value</h2>
    <p class="returnValue"><span class="value"><xsl:value-of select="returnPar/item/parameterType" /></span><xsl:text> </xsl:text><xsl:value-of select="returnPar/item/description" /></p>
  </xsl:if>
  <xsl:if test="exceptions/item">
    <h2>Exceptions</h2>
    <ul class="exceptions">
      <xsl:for-each select="exceptions/item">
        <li><a href="{@hash}.html"><xsl:value-of select="text" /></a></li>
      </xsl:for-each>
    </ul>
  </xsl:if>
  <xsl:if test="overridenFunction != ''">
    <h2>Overrides</h2>
    <p class="overrides"><xsl:value-of select="overridenFunction" /></p>
  </xsl:if>
</xsl:template>

<xsl:template name="dataMemberPage">
  <xsl:call-template name="syntax" />
  <xsl:call-template name="accessAndAttributes" />
</xsl:template>

<xsl:template name="functionOverloadPage">
  <h2><a name="functions">Overloads</a></h2>
  <xsl:apply-templates select="functions" mode="members"><xsl:with-param name="kind" select="'function'" /></xsl:apply-templates>
</xsl:template>

<!-- Parts -->

<xsl:template match="nspHierarchy">
  <div class="hierarchy">
    <xsl:for-each select="item">
      <xsl:if test="position() != 1"><xsl:text> :: </xsl:text></xsl:if>
      <xsl:choose>
        <xsl:when test="position() = last()"><xsl:value-of select="text" /></xsl:when>
        <xsl:otherwise><a href="{@link}.html"><xsl:value-of select="text" /></a></xsl:otherwise>
      </xsl:choose>
    </xsl:for-each>
  </div>
</xsl:template>

<xsl:template name="syntax">
  <xsl:if test="syntax != ''">
    <h2>Syntax</h2>
    <pre class="syntax"><xsl:value-of select="syntax" /></pre>
  </xsl:if>
</xsl:template>

<xsl:template name="accessAndAttributes">
  <xsl:variable name="attributes"><xsl:call-template name="attributeText" /></xsl:variable>
  <xsl:if test="@access != '' or $attributes != ''">
    <p class="access">
      <xsl:if test="@access != ''">Access: <span class="value"><xsl:value-of select="@access" /></span></xsl:if>
      <xsl:if test="$attributes != ''"><xsl:text> </xsl:text>Attributes: <span class="value"><xsl:value-of select="$attributes" /></span></xsl:if>
    </p>
  </xsl:if>
</xsl:template>

<xsl:template name="attributeText">
  <xsl:variable name="a" select="concat(@attributes, ',')" />
  <xsl:variable name="b">
    <xsl:choose>
      <xsl:when test="starts-with($a, 'void,')"><xsl:value-of select="substring-after($a, 'void,')" /></xsl:when>
      <xsl:otherwise><xsl:value-of select="$a" /></xsl:otherwise>
    </xsl:choose>
  </xsl:variable>
  <xsl:if test="$b != ''">
    <xsl:call-template name="replaceCommas"><xsl:with-param name="text" select="substring($b, 1, string-length($b) - 1)" /></xsl:call-template>
  </xsl:if>
</xsl:template>

<xsl:template name="replaceCommas">
  <xsl:param name="text" />
  <xsl:choose>
    <xsl:when test="contains($text, ',')">
      <xsl:value-of select="substring-before($text, ',')" /><xsl:text>, </xsl:text>
      <xsl:call-template name="replaceCommas"><xsl:with-param name="text" select="substring-after($text, ',')" /></xsl:call-template>
    </xsl:when>
    <xsl:otherwise><xsl:value-of select="$text" /></xsl:otherwise>
  </xsl:choose>
</xsl:template>

<xsl:template name="assemblyInfo">
  <xsl:if test="assembly != '' or version != ''">
    <p class="assembly">
      <xsl:if test="assembly != ''">Assembly: <span class="value"><xsl:value-of select="assembly" /></span><xsl:text> </xsl:text></xsl:if>
      <xsl:if test="version != ''">Version: <span class="value"><xsl:value-of select="version" /></span></xsl:if>
    </p>
  </xsl:if>
</xsl:template>

<!-- A qualified name link in the $qualified name$text$ form, which the generator turns into a page link. -->
<xsl:template name="qualifiedLink">
  <xsl:param name="link" />
  <xsl:param name="text" />
  <xsl:choose>
    <xsl:when test="contains($link, '#')"><xsl:value-of select="concat('$', $link, '$', $text, '$')" /></xsl:when>
    <xsl:otherwise><xsl:value-of select="$text" /></xsl:otherwise>
  </xsl:choose>
</xsl:template>

<xsl:template match="templateParameters">
  <h2>Template Parameters</h2>
  <table class="parameters">
    <tr><th>Name</th><th>Type</th><th>Default</th><th>Description</th></tr>
    <xsl:for-each select="templateParameter">
      <tr>
        <td><span class="value"><xsl:value-of select="name" /></span></td>
        <td><span class="value"><xsl:value-of select="typename" /></span></td>
        <td><span class="value"><xsl:value-of select="defaultTypeName" /></span></td>
        <td><xsl:value-of select="description" /></td>
      </tr>
    </xsl:for-each>
  </table>
</xsl:template>

<xsl:template match="seeAlsoLinks">
  <h2>See Also</h2>
  <ul class="seeAlso">
    <xsl:for-each select="item">
      <li><a href="{@hash}.html"><xsl:value-of select="text" /></a></li>
    </xsl:for-each>
  </ul>
</xsl:template>

<!-- Member lists: one row per item, linked to the item's page (its hash). -->
<xsl:template match="*" mode="members">
  <xsl:param name="kind" />
  <table class="members">
    <tr><th class="icons"><xsl:text> </xsl:text></th><th>Name</th><th>Description</th></tr>
    <xsl:for-each select="item">
      <tr>
        <td class="icons"><xsl:call-template name="icons"><xsl:with-param name="kind" select="$kind" /></xsl:call-template></td>
        <td><a href="{@link}.html"><xsl:value-of select="name" /></a></td>
        <td>
          <xsl:value-of select="description" />
          <xsl:if test="$kind = 'function' and ../../@documentType = 'FunctionOverload' and syntax != ''">
            <pre class="syntax"><xsl:value-of select="syntax" /></pre>
          </xsl:if>
          <xsl:if test="overridenFunction != ''"><br />Overrides <xsl:value-of select="overridenFunction" /></xsl:if>
        </td>
      </tr>
    </xsl:for-each>
  </table>
</xsl:template>

<xsl:template name="icons">
  <xsl:param name="kind" />
  <xsl:variable name="access">
    <xsl:choose>
      <xsl:when test="@access != ''"><xsl:value-of select="translate(@access, $upper, $lower)" /></xsl:when>
      <xsl:otherwise>public</xsl:otherwise>
    </xsl:choose>
  </xsl:variable>
  <xsl:variable name="a" select="concat(',', @attributes, ',')" />
  <xsl:variable name="image">
    <xsl:choose>
      <xsl:when test="$kind = 'namespace'">namespace</xsl:when>
      <xsl:when test="$kind = 'class' and contains($a, ',interface,')">interface_<xsl:value-of select="$access" /></xsl:when>
      <xsl:when test="$kind = 'class'">class_<xsl:value-of select="$access" /></xsl:when>
      <xsl:when test="$kind = 'function' and contains($a, ',operator,')">operator_<xsl:value-of select="$access" /></xsl:when>
      <xsl:when test="$kind = 'function'">function_<xsl:value-of select="$access" /></xsl:when>
      <xsl:otherwise>data_<xsl:value-of select="$access" /></xsl:otherwise>
    </xsl:choose>
  </xsl:variable>
  <img src="images/{$image}.gif" alt="{$image}" />
  <xsl:if test="contains($a, ',static,')"><img src="images/static.gif" alt="static" /></xsl:if>
  <xsl:if test="contains($a, ',virtual,')"><img src="images/virtual.gif" alt="virtual" /></xsl:if>
  <xsl:if test="contains($a, ',abstract,')"><img src="images/abstract.gif" alt="abstract" /></xsl:if>
  <xsl:if test="contains($a, ',sealed,')"><img src="images/sealed.gif" alt="sealed" /></xsl:if>
  <xsl:if test="contains($a, ',template,')"><img src="images/template.gif" alt="template" /></xsl:if>
  <xsl:if test="contains($a, ',constant,')"><img src="images/constant.gif" alt="constant" /></xsl:if>
</xsl:template>

</xsl:stylesheet>
