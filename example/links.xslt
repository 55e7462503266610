<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
	<xsl:output method="text"/>
	<xsl:template match="Link"><xsl:value-of select="concat(@Status, ': ', @Url, '&#10;')"/></xsl:template>
</xsl:stylesheet>
