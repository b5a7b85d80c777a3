<?xml version="1.0" encoding="UTF-8"?>
<!-- Plain HTML view of a FatturaPA 1.2 invoice (FPR12/FPA12), written for this project; used by WriteHtml of the FatturaElettronica stand-in. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="UTF-8" indent="yes"/>

  <xsl:template match="/">
    <html>
      <head>
        <title>Fattura <xsl:value-of select="/*/FatturaElettronicaBody[1]/DatiGenerali/DatiGeneraliDocumento/Numero"/></title>
        <style>
          body { font-family: sans-serif; font-size: 12px; margin: 20px; }
          table { border-collapse: collapse; width: 100%; margin-bottom: 14px; }
          th, td { border: 1px solid #999; padding: 3px 6px; text-align: left; vertical-align: top; }
          th { background: #eee; }
          td.n { text-align: right; }
          h2 { font-size: 14px; margin: 14px 0 4px 0; }
        </style>
      </head>
      <body>
        <xsl:apply-templates select="/*/FatturaElettronicaHeader"/>
        <xsl:apply-templates select="/*/FatturaElettronicaBody"/>
      </body>
    </html>
  </xsl:template>

  <xsl:template match="FatturaElettronicaHeader">
    <table>
      <tr>
        <th>Cedente / prestatore</th>
        <th>Cessionario / committente</th>
      </tr>
      <tr>
        <td><xsl:apply-templates select="CedentePrestatore"/></td>
        <td><xsl:apply-templates select="CessionarioCommittente"/></td>
      </tr>
    </table>
    <p>
      Trasmissione: <xsl:value-of select="DatiTrasmissione/IdTrasmittente/IdPaese"/><xsl:value-of select="DatiTrasmissione/IdTrasmittente/IdCodice"/>
      - progressivo <xsl:value-of select="DatiTrasmissione/ProgressivoInvio"/>
      - formato <xsl:value-of select="DatiTrasmissione/FormatoTrasmissione"/>
      - codice destinatario <xsl:value-of select="DatiTrasmissione/CodiceDestinatario"/>
      <xsl:if test="DatiTrasmissione/PECDestinatario"> - PEC <xsl:value-of select="DatiTrasmissione/PECDestinatario"/></xsl:if>
    </p>
  </xsl:template>

  <xsl:template match="CedentePrestatore | CessionarioCommittente">
    <b><xsl:apply-templates select="DatiAnagrafici/Anagrafica"/></b><br/>
    <xsl:if test="DatiAnagrafici/IdFiscaleIVA">Partita IVA: <xsl:value-of select="DatiAnagrafici/IdFiscaleIVA/IdPaese"/><xsl:value-of select="DatiAnagrafici/IdFiscaleIVA/IdCodice"/><br/></xsl:if>
    <xsl:if test="DatiAnagrafici/CodiceFiscale">Codice fiscale: <xsl:value-of select="DatiAnagrafici/CodiceFiscale"/><br/></xsl:if>
    <xsl:if test="DatiAnagrafici/RegimeFiscale">Regime fiscale: <xsl:value-of select="DatiAnagrafici/RegimeFiscale"/><br/></xsl:if>
    <xsl:apply-templates select="Sede"/>
    <xsl:if test="IscrizioneREA">REA: <xsl:value-of select="IscrizioneREA/Ufficio"/>-<xsl:value-of select="IscrizioneREA/NumeroREA"/> (<xsl:value-of select="IscrizioneREA/StatoLiquidazione"/>)<br/></xsl:if>
    <xsl:if test="Contatti/Telefono">Tel. <xsl:value-of select="Contatti/Telefono"/><br/></xsl:if>
    <xsl:if test="Contatti/Fax">Fax <xsl:value-of select="Contatti/Fax"/><br/></xsl:if>
    <xsl:if test="Contatti/Email">E-mail <xsl:value-of select="Contatti/Email"/><br/></xsl:if>
    <xsl:if test="RiferimentoAmministrazione">Rif. amministrazione: <xsl:value-of select="RiferimentoAmministrazione"/></xsl:if>
  </xsl:template>

  <xsl:template match="Anagrafica">
    <xsl:value-of select="Denominazione"/><xsl:value-of select="Nome"/><xsl:if test="Cognome"><xsl:text> </xsl:text><xsl:value-of select="Cognome"/></xsl:if>
  </xsl:template>

  <xsl:template match="Sede | IndirizzoResa">
    <xsl:value-of select="Indirizzo"/><xsl:if test="NumeroCivico"><xsl:text> </xsl:text><xsl:value-of select="NumeroCivico"/></xsl:if><br/>
    <xsl:value-of select="CAP"/><xsl:text> </xsl:text><xsl:value-of select="Comune"/><xsl:if test="Provincia"> (<xsl:value-of select="Provincia"/>)</xsl:if><xsl:text> </xsl:text><xsl:value-of select="Nazione"/><br/>
  </xsl:template>

  <xsl:template match="FatturaElettronicaBody">
    <xsl:variable name="doc" select="DatiGenerali/DatiGeneraliDocumento"/>
    <h2>Documento</h2>
    <table>
      <tr><th>Tipo</th><th>Numero</th><th>Data</th><th>Divisa</th><th>Totale documento</th></tr>
      <tr>
        <td><xsl:value-of select="$doc/TipoDocumento"/></td>
        <td><xsl:value-of select="$doc/Numero"/></td>
        <td><xsl:value-of select="$doc/Data"/></td>
        <td><xsl:value-of select="$doc/Divisa"/></td>
        <td class="n"><xsl:value-of select="$doc/ImportoTotaleDocumento"/></td>
      </tr>
    </table>
    <xsl:for-each select="$doc/Causale"><p>Causale: <xsl:value-of select="."/></p></xsl:for-each>
    <xsl:for-each select="$doc/DatiRitenuta">
      <p>Ritenuta <xsl:value-of select="TipoRitenuta"/>: <xsl:value-of select="ImportoRitenuta"/> (<xsl:value-of select="AliquotaRitenuta"/>%, causale <xsl:value-of select="CausalePagamento"/>)</p>
    </xsl:for-each>
    <xsl:if test="$doc/DatiBollo"><p>Bollo virtuale: <xsl:value-of select="$doc/DatiBollo/BolloVirtuale"/><xsl:text> </xsl:text><xsl:value-of select="$doc/DatiBollo/ImportoBollo"/></p></xsl:if>
    <xsl:for-each select="DatiGenerali/DatiOrdineAcquisto | DatiGenerali/DatiConvenzione | DatiGenerali/DatiFattureCollegate">
      <p><xsl:value-of select="local-name()"/>: <xsl:value-of select="IdDocumento"/><xsl:if test="Data"> del <xsl:value-of select="Data"/></xsl:if>
        <xsl:if test="CodiceCommessaConvenzione"> - commessa <xsl:value-of select="CodiceCommessaConvenzione"/></xsl:if>
        <xsl:if test="CodiceCUP"> - CUP <xsl:value-of select="CodiceCUP"/></xsl:if>
        <xsl:if test="CodiceCIG"> - CIG <xsl:value-of select="CodiceCIG"/></xsl:if></p>
    </xsl:for-each>
    <xsl:for-each select="DatiGenerali/DatiDDT">
      <p>DDT <xsl:value-of select="NumeroDDT"/> del <xsl:value-of select="DataDDT"/><xsl:if test="RiferimentoNumeroLinea"> (linee <xsl:for-each select="RiferimentoNumeroLinea"><xsl:value-of select="."/><xsl:if test="position() != last()">, </xsl:if></xsl:for-each>)</xsl:if></p>
    </xsl:for-each>
    <xsl:for-each select="DatiGenerali/DatiTrasporto">
      <p>Trasporto:
        <xsl:if test="DatiAnagraficiVettore">vettore <xsl:apply-templates select="DatiAnagraficiVettore/Anagrafica"/>; </xsl:if>
        <xsl:if test="CausaleTrasporto">causale <xsl:value-of select="CausaleTrasporto"/>; </xsl:if>
        <xsl:if test="NumeroColli">colli <xsl:value-of select="NumeroColli"/><xsl:text> </xsl:text><xsl:value-of select="Descrizione"/>; </xsl:if>
        <xsl:if test="PesoLordo">peso lordo <xsl:value-of select="PesoLordo"/><xsl:text> </xsl:text><xsl:value-of select="UnitaMisuraPeso"/>; </xsl:if>
        <xsl:if test="PesoNetto">peso netto <xsl:value-of select="PesoNetto"/><xsl:text> </xsl:text><xsl:value-of select="UnitaMisuraPeso"/>; </xsl:if>
        <xsl:if test="DataInizioTrasporto">inizio <xsl:value-of select="DataInizioTrasporto"/>; </xsl:if>
        <xsl:if test="TipoResa">resa <xsl:value-of select="TipoResa"/></xsl:if>
      </p>
      <xsl:if test="IndirizzoResa"><p>Indirizzo di resa: <xsl:apply-templates select="IndirizzoResa"/></p></xsl:if>
    </xsl:for-each>
    <xsl:if test="DatiGenerali/FatturaPrincipale"><p>Fattura principale: <xsl:value-of select="DatiGenerali/FatturaPrincipale/NumeroFatturaPrincipale"/> del <xsl:value-of select="DatiGenerali/FatturaPrincipale/DataFatturaPrincipale"/></p></xsl:if>

    <h2>Dettaglio</h2>
    <table>
      <tr><th>N.</th><th>Codice</th><th>Descrizione</th><th>Quantità</th><th>U.M.</th><th>Prezzo unitario</th><th>Sconti</th><th>Prezzo totale</th><th>IVA %</th><th>Natura</th></tr>
      <xsl:for-each select="DatiBeniServizi/DettaglioLinee">
        <tr>
          <td class="n"><xsl:value-of select="NumeroLinea"/></td>
          <td><xsl:for-each select="CodiceArticolo"><xsl:value-of select="CodiceValore"/> (<xsl:value-of select="CodiceTipo"/>) </xsl:for-each></td>
          <td>
            <xsl:value-of select="Descrizione"/>
            <xsl:if test="DataInizioPeriodo | DataFinePeriodo"><br/>periodo <xsl:value-of select="DataInizioPeriodo"/> - <xsl:value-of select="DataFinePeriodo"/></xsl:if>
            <xsl:for-each select="AltriDatiGestionali"><br/><xsl:value-of select="TipoDato"/>: <xsl:value-of select="RiferimentoTesto"/><xsl:text> </xsl:text><xsl:value-of select="RiferimentoNumero"/><xsl:text> </xsl:text><xsl:value-of select="RiferimentoData"/></xsl:for-each>
          </td>
          <td class="n"><xsl:value-of select="Quantita"/></td>
          <td><xsl:value-of select="UnitaMisura"/></td>
          <td class="n"><xsl:value-of select="PrezzoUnitario"/></td>
          <td><xsl:for-each select="ScontoMaggiorazione"><xsl:value-of select="Tipo"/><xsl:text> </xsl:text><xsl:value-of select="Percentuale"/><xsl:if test="Percentuale">%</xsl:if><xsl:value-of select="Importo"/><xsl:text> </xsl:text></xsl:for-each></td>
          <td class="n"><xsl:value-of select="PrezzoTotale"/></td>
          <td class="n"><xsl:value-of select="AliquotaIVA"/></td>
          <td><xsl:value-of select="Natura"/></td>
        </tr>
      </xsl:for-each>
    </table>

    <h2>Riepilogo IVA</h2>
    <table>
      <tr><th>IVA %</th><th>Natura</th><th>Imponibile</th><th>Imposta</th><th>Esigibilità</th><th>Riferimento normativo</th></tr>
      <xsl:for-each select="DatiBeniServizi/DatiRiepilogo">
        <tr>
          <td class="n"><xsl:value-of select="AliquotaIVA"/></td>
          <td><xsl:value-of select="Natura"/></td>
          <td class="n"><xsl:value-of select="ImponibileImporto"/></td>
          <td class="n"><xsl:value-of select="Imposta"/></td>
          <td><xsl:value-of select="EsigibilitaIVA"/></td>
          <td><xsl:value-of select="RiferimentoNormativo"/></td>
        </tr>
      </xsl:for-each>
    </table>

    <xsl:if test="DatiPagamento">
      <h2>Pagamento</h2>
      <table>
        <tr><th>Condizioni</th><th>Modalità</th><th>Scadenza</th><th>Importo</th><th>IBAN</th><th>ABI</th><th>CAB</th></tr>
        <xsl:for-each select="DatiPagamento/DettaglioPagamento">
          <tr>
            <td><xsl:value-of select="../CondizioniPagamento"/></td>
            <td><xsl:value-of select="ModalitaPagamento"/></td>
            <td><xsl:value-of select="DataScadenzaPagamento"/></td>
            <td class="n"><xsl:value-of select="ImportoPagamento"/></td>
            <td><xsl:value-of select="IBAN"/></td>
            <td><xsl:value-of select="ABI"/></td>
            <td><xsl:value-of select="CAB"/></td>
          </tr>
        </xsl:for-each>
      </table>
    </xsl:if>
  </xsl:template>
</xsl:stylesheet>
