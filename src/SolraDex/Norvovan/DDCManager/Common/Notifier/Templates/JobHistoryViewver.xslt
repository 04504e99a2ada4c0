<?xml version="1.0" encoding="utf-8"?>
<!-- Turns a job history (JobHistory written by JobHistoryService with the DataContractSerializer)
     into the HTML table that JobMailError puts into the body of the error mail. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" indent="yes" omit-xml-declaration="yes"/>

  <xsl:template match="/*">
    <div>
      <table border="0" cellpadding="2">
        <tr><td><b>File</b></td><td><xsl:value-of select="*[local-name()='AcquiredFileName']"/></td></tr>
        <tr><td><b>Allegato</b></td><td><xsl:value-of select="*[local-name()='AttachFileName']"/></td></tr>
        <tr><td><b>Job</b></td><td><xsl:value-of select="*[local-name()='JobIdentificationId']"/></td></tr>
        <tr><td><b>Servizio</b></td><td><xsl:value-of select="*[local-name()='AcquireSourceService']"/></td></tr>
        <tr><td><b>Modalit&#224;</b></td><td><xsl:value-of select="*[local-name()='CurrentJobMode']"/></td></tr>
      </table>
      <table border="1" cellpadding="2" cellspacing="0">
        <tr><th>Ora</th><th>Servizio</th><th>Evento</th><th>Messaggio</th></tr>
        <xsl:for-each select="*[local-name()='Events']/*">
          <tr>
            <td><xsl:value-of select="*[local-name()='Time']"/></td>
            <td><xsl:value-of select="*[local-name()='Source']"/></td>
            <td><xsl:value-of select="*[local-name()='EventId']"/></td>
            <td><pre><xsl:value-of select="*[local-name()='Message']"/></pre></td>
          </tr>
        </xsl:for-each>
      </table>
    </div>
  </xsl:template>
</xsl:stylesheet>
