/*
 * Maps each accessor to a fixed file name and passes that name, with the constant "0000", to the
 * qryLeggiFile method of a UtilityUpdate instance. The accessor returns the resulting string
 * untouched. The only state is that one UtilityUpdate, which every accessor shares; no method
 * calls another or has to run first. Most file names use a "001" prefix, but five use "002" and
 * one uses "005", and several differ from their method name. The file an accessor reads must
 * therefore be taken from its literal, not inferred. Nothing here checks, trims or caches the
 * text, so each call reaches qryLeggiFile again.
 */
namespace KeyContab_V6.Model.Service;

public class QueryCore
{
    /// <summary>
    /// The field initializer runs for every QueryCore constructed, so two QueryCore objects hold
    /// separate UtilityUpdate instances. Within one object, all accessors below go through this
    /// single field.
    /// </summary>
    private VelvaNor.Service.UtilityUpdate utilityUpdate = new VelvaNor.Service.UtilityUpdate();

	/// <summary>
	/// Every accessor has this shape: the literal name, ".dll" suffix included, and "0000" go to
	/// qryLeggiFile, and its result is returned as is. A null or empty string therefore reaches the
	/// caller unchanged.
	/// </summary>
	public string qryPagamento()
	{
		string strValue = utilityUpdate.qryLeggiFile("001Pagamento.dll", "0000");
        return strValue;
	}
	public string qryPreventivoCliente()
    {
        string strValue = utilityUpdate.qryLeggiFile("001PreventivoCliente.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// Reads "001CategoriaArticolo.dll", without the Ric of the method name. The GET, Acq and Ven
    /// variants further down each read their own separate file.
    /// </summary>
    public string qryCategoriaArticoloRic()
    {
        string strValue = utilityUpdate.qryLeggiFile("001CategoriaArticolo.dll", "0000");
        return strValue;
    }
    public string qryBanca()
    {
        string strValue = utilityUpdate.qryLeggiFile("001Banca.dll", "0000");
        return strValue;
    }
    public string qryCodiceIva()
    {
        string strValue = utilityUpdate.qryLeggiFile("001CodiceIva.dll", "0000");
        return strValue;
    }
    public string qryFatturaDifferita()
    {
        string strValue = utilityUpdate.qryLeggiFile("001FatturaDifferita.dll", "0000");
        return strValue;
    }
	/// <summary>
	/// Reads "001AutoFattura1.dll", a file not named after the method. Renaming the method leaves
	/// the lookup unchanged, and renaming the file means editing this literal.
	/// </summary>
	public string qryAutoFatturaDifferita()
	{
		string strValue = utilityUpdate.qryLeggiFile("001AutoFattura1.dll", "0000");
		return strValue;
	}
	/// <summary>
	/// The four where-prefixed methods (FPR, FPRA, FPRB, FPA) work exactly like the qry accessors
	/// and differ only in method prefix. Each reads its own file, so FPRA and FPRB are not variants
	/// derived from FPR.
	/// </summary>
	public string whereFatturaFPR()
    {
        string strValue = utilityUpdate.qryLeggiFile("001FatturaFPR.dll", "0000");
        return strValue;
    }
    public string whereFatturaFPRA()
    {
        string strValue = utilityUpdate.qryLeggiFile("001FatturaFPRA.dll", "0000");
        return strValue;
    }
    public string whereFatturaFPRB()
    {
        string strValue = utilityUpdate.qryLeggiFile("001FatturaFPRB.dll", "0000");
        return strValue;
    }
    public string whereFatturaFPA()
    {
        string strValue = utilityUpdate.qryLeggiFile("001FatturaFPA.dll", "0000");
        return strValue;
    }
    public string qryDocumentoTrasporto()
    {
        string strValue = utilityUpdate.qryLeggiFile("001DocumentoTrasporto.dll", "0000");
        return strValue;
    }
    public string qryRiepilogoDebiti()
    {
        string strValue = utilityUpdate.qryLeggiFile("001RiepilogoDebiti.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// DDTSospesi, ClientiSospesi and the later ClienteDDTSospesi are three distinct files. A
    /// change meant for one of these lists must be made in the matching file only.
    /// </summary>
    public string qryDDTSospesi()
    {
        string strValue = utilityUpdate.qryLeggiFile("001DDTSospesi.dll", "0000");
        return strValue;
    }
    public string qryClientiSospesi()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ClientiSospesi.dll", "0000");
        return strValue;
    }
    public string qryCliente()
    {
        string strValue = utilityUpdate.qryLeggiFile("001Cliente.dll", "0000");
        return strValue;
    }
    public string qryFornitore()
    {
        string strValue = utilityUpdate.qryLeggiFile("001Fornitore.dll", "0000");
        return strValue;
    }
    public string qryVettore()
    {
        string strValue = utilityUpdate.qryLeggiFile("001Vettore.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// The prefix is part of the literal, not computed. Here it is "002", so a file kept as
    /// "001Esistenza.dll" would never be reached through this method.
    /// </summary>
    public string qryEsistenza()
    {
        string strValue = utilityUpdate.qryLeggiFile("002Esistenza.dll", "0000");
        return strValue;
    }
    public string qryDatiTrasmissioneFattura()
    {
        string strValue = utilityUpdate.qryLeggiFile("001DatiTrasmissioneFattura.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// qryCalcoloImponibileIvaFornitore further down reads a separate file, so the two calculations
    /// can diverge. A change to one does not carry over to the other.
    /// </summary>
    public string qryCalcoloImponibileIva()
    {
        string strValue = utilityUpdate.qryLeggiFile("001CalcoloImponibileIva.dll", "0000");
        return strValue;
    }
    public string qryAgente()
    {
        string strValue = utilityUpdate.qryLeggiFile("001Agente.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// Agente, AgenteStampa, AgenteElencoStampa, AgenteGET and AgenteDocumenti each point at their
    /// own "001Agente…" file; none of them builds on another.
    /// </summary>
    public string qryAgenteStampa()
    {
        string strValue = utilityUpdate.qryLeggiFile("001AgenteStampa.dll", "0000");
        return strValue;
    }
    public string qryAgenteElencoStampa()
    {
        string strValue = utilityUpdate.qryLeggiFile("001AgenteElencoStampa.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// This is another "002" file, like qryEsistenza, qryArticoloMagazzino, qryFornitoreGET and
    /// qryEsistenzaLotto. Those five are the only accessors outside "001" apart from qryArticolo.
    /// </summary>
    public string qryCaricaArticolo()
    {
        string strValue = utilityUpdate.qryLeggiFile("002CaricaArticolo.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// Here the file name is the method name minus "qry", plus prefix and suffix:
    /// qryArticoloCaricaGrigliaAltriDatiGestionali reads
    /// "001ArticoloCaricaGrigliaAltriDatiGestionali.dll". That pairing holds for most accessors but
    /// not for all of them.
    /// </summary>
    public string qryArticoloCaricaGrigliaAltriDatiGestionali()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ArticoloCaricaGrigliaAltriDatiGestionali.dll", "0000");
        return strValue;
    }
    public string qryCaricaGrigliaDistintaBase()
    {
        string strValue = utilityUpdate.qryLeggiFile("001CaricaGrigliaDistintaBase.dll", "0000");
        return strValue;
    }
    public string qryArticoloCaricaImmagini()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ArticoloCaricaImmagini.dll", "0000");
        return strValue;
    }
    public string qryArticoloCaricaGrafico()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ArticoloCaricaGrafico.dll", "0000");
        return strValue;
    }
    public string qryCaricaGraficoAcq()
    {
        string strValue = utilityUpdate.qryLeggiFile("001CaricaGraficoAcq.dll", "0000");
        return strValue;
    }
    public string qryArticoloStatAcq()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ArticoloStatAcq.dll", "0000");
        return strValue;
    }
    public string qryArticoloStatVen()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ArticoloStatVen.dll", "0000");
        return strValue;
    }
    public string qryArticoloPartitario()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ArticoloPartitario.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// The GET, Acq and Ven category accessors read three different files. They are also distinct
    /// from the "001CategoriaArticolo.dll" used by qryCategoriaArticoloRic.
    /// </summary>
    public string qryCategoriaArticoloGET()
    {
        string strValue = utilityUpdate.qryLeggiFile("001CategoriaArticoloGET.dll", "0000");
        return strValue;
    }
    public string qryCategoriaArticoloAcq()
    {
        string strValue = utilityUpdate.qryLeggiFile("001CategoriaArticoloAcq.dll", "0000");
        return strValue;
    }
    public string qryCategoriaArticoloVen()
    {
        string strValue = utilityUpdate.qryLeggiFile("001CategoriaArticoloVen.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// Reads "002ArticoloMagazzino.dll". qryArticoloMagazzino1 further down reads
    /// "001ArticoloMagazzino1.dll", which differs in both prefix and suffix, so the two are
    /// unrelated files.
    /// </summary>
    public string qryArticoloMagazzino()
    {
        string strValue = utilityUpdate.qryLeggiFile("002ArticoloMagazzino.dll", "0000");
        return strValue;
    }
    public string qryMagazzino()
    {
        string strValue = utilityUpdate.qryLeggiFile("001Magazzino.dll", "0000");
        return strValue;
    }
    public string qryArticoloKit()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ArticoloKit.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// BancaCoordinate and BancaGET are separate from "001Banca.dll" read by qryBanca. The later
    /// BancaSaldoG, EstrattoContoBanca and EstrattoContoBancaCalcola files are separate as well.
    /// </summary>
    public string qryBancaCoordinate()
    {
        string strValue = utilityUpdate.qryLeggiFile("001BancaCoordinate.dll", "0000");
        return strValue;
    }
    public string qryBancaGET()
    {
        string strValue = utilityUpdate.qryLeggiFile("001BancaGET.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// This starts a run of CaricoFattura files (Griglia, Articolo, AltriDati, GET, plain and Kit),
    /// six in all. Each accessor is tied to exactly one of them.
    /// </summary>
    public string qryCaricoFatturaGriglia()
    {
        string strValue = utilityUpdate.qryLeggiFile("001CaricoFatturaGriglia.dll", "0000");
        return strValue;
    }
    public string qryFornitoreRicerca()
    {
        string strValue = utilityUpdate.qryLeggiFile("001FornitoreRicerca.dll", "0000");
        return strValue;
    }
    public string qryCaricoFatturaArticolo()
    {
        string strValue = utilityUpdate.qryLeggiFile("001CaricoFatturaArticolo.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// Reads "001ArticoloKitGET.dll". qryArticoloKit2GET reads a different file, and qryArticoloKit
    /// a third.
    /// </summary>
    public string qryArticoloKitGET()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ArticoloKitGET.dll", "0000");
        return strValue;
    }
    public string qryCaricoFatturaAltriDati()
    {
        string strValue = utilityUpdate.qryLeggiFile("001CaricoFatturaAltriDati.dll", "0000");
        return strValue;
    }
    public string qryCaricoFatturaGET()
    {
        string strValue = utilityUpdate.qryLeggiFile("001CaricoFatturaGET.dll", "0000");
        return strValue;
    }
    public string qryVenditaStampa()
    {
        string strValue = utilityUpdate.qryLeggiFile("001VenditaStampa.dll", "0000");
        return strValue;
    }
    public string qryVenditaStatistica()
    {
        string strValue = utilityUpdate.qryLeggiFile("001VenditaStatistica.dll", "0000");
        return strValue;
    }
    public string qryArticoloKit2GET()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ArticoloKit2GET.dll", "0000");
        return strValue;
    }
    public string qryCaricoFattura()
    {
        string strValue = utilityUpdate.qryLeggiFile("001CaricoFattura.dll", "0000");
        return strValue;
    }
    public string qryCaricoFatturaKit()
    {
        string strValue = utilityUpdate.qryLeggiFile("001CaricoFatturaKit.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// Each Cliente accessor reads its own "001Cliente…" file: GET, DDTSospesi, ArticoliPreferiti,
    /// Sedi, Contratti, Documenti, Categoria, SedeLegale, Conto and Contab. None of them falls back
    /// to "001Cliente.dll".
    /// </summary>
    public string qryClienteGET()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ClienteGET.dll", "0000");
        return strValue;
    }
    public string qryClienteDDTSospesi()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ClienteDDTSospesi.dll", "0000");
        return strValue;
    }
    public string qryClienteArticoliPreferiti()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ClienteArticoliPreferiti.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// This is the supplier counterpart of qryClienteArticoliPreferiti, with a file of its own. The
    /// two share no literal, so editing one leaves the other as it was.
    /// </summary>
    public string qryFornitoreArticoliPreferiti()
    {
        string strValue = utilityUpdate.qryLeggiFile("001FornitoreArticoliPreferiti.dll", "0000");
        return strValue;
    }
    public string qryClienteSedi()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ClienteSedi.dll", "0000");
        return strValue;
    }
    public string qryClienteContratti()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ClienteContratti.dll", "0000");
        return strValue;
    }
    public string qryClienteDocumenti()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ClienteDocumenti.dll", "0000");
        return strValue;
    }
    public string qryClienteCategoria()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ClienteCategoria.dll", "0000");
        return strValue;
    }
    public string qryClienteSedeLegale()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ClienteSedeLegale.dll", "0000");
        return strValue;
    }
    public string qryCodiceIvaGET()
    {
        string strValue = utilityUpdate.qryLeggiFile("001CodiceIvaGET.dll", "0000");
        return strValue;
    }
    public string qryDipendenteGET()
    {
        string strValue = utilityUpdate.qryLeggiFile("001DipendenteGET.dll", "0000");
        return strValue;
    }
    public string qryDipendente()
    {
        string strValue = utilityUpdate.qryLeggiFile("001Dipendente.dll", "0000");
        return strValue;
    }
    public string qryTrasferimentoMagazzino()
    {
        string strValue = utilityUpdate.qryLeggiFile("001TrasferimentoMagazzino.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// Uses prefix "001" and a trailing 1 in the name, unlike qryArticoloMagazzino above, which
    /// reads a "002" file.
    /// </summary>
    public string qryArticoloMagazzino1()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ArticoloMagazzino1.dll", "0000");
        return strValue;
    }
    public string qryParametriFE()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ParametriFE.dll", "0000");
        return strValue;
    }
    public string qryOrdineFornitore()
    {
        string strValue = utilityUpdate.qryLeggiFile("001OrdineFornitore.dll", "0000");
        return strValue;
    }
    public string qryGiroConto()
    {
        string strValue = utilityUpdate.qryLeggiFile("001GiroConto.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// qryGiroConto and qryGiroContoRic read two separate files.
    /// </summary>
    public string qryGiroContoRic()
    {
        string strValue = utilityUpdate.qryLeggiFile("001GiroContoRic.dll", "0000");
        return strValue;
    }
    public string qryComune()
    {
        string strValue = utilityUpdate.qryLeggiFile("001Comune.dll", "0000");
        return strValue;
    }
    public string qryCausaleDocumento()
    {
        string strValue = utilityUpdate.qryLeggiFile("001CausaleDocumento.dll", "0000");
        return strValue;
    }
    public string qryFornitoreConto()
    {
        string strValue = utilityUpdate.qryLeggiFile("001FornitoreConto.dll", "0000");
        return strValue;
    }
    public string qryIntestazione()
    {
        string strValue = utilityUpdate.qryLeggiFile("001Intestazione.dll", "0000");
        return strValue;
    }
    public string qryClienteConto()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ClienteConto.dll", "0000");
        return strValue;
    }
    public string qryEstrattoContoBancaCalcola()
    {
        string strValue = utilityUpdate.qryLeggiFile("001EstrattoContoBancaCalcola.dll", "0000");
        return strValue;
    }
    public string qryBancaSaldoG()
    {
        string strValue = utilityUpdate.qryLeggiFile("001BancaSaldoG.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// The three Elabora accessors (FatturaDifferita, DDT, Contratti) each read their own file.
    /// They are separate from qryFatturaDifferita and qryDocumentoTrasporto above.
    /// </summary>
    public string qryElaboraFatturaDifferita()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ElaboraFatturaDifferita.dll", "0000");
        return strValue;
    }
    public string qryElaboraDDT()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ElaboraDDT.dll", "0000");
        return strValue;
    }
    public string qryElaboraContratti()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ElaboraContratti.dll", "0000");
        return strValue;
    }
    public string qryContratto()
    {
        string strValue = utilityUpdate.qryLeggiFile("001Contratto.dll", "0000");
        return strValue;
    }
    public string qryCalcoloImponibileIvaFornitore()
    {
        string strValue = utilityUpdate.qryLeggiFile("001CalcoloImponibileIvaFornitore.dll", "0000");
        return strValue;
    }
    public string qryArticoloRotazione30()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ArticoloRotazione30.dll", "0000");
        return strValue;
    }
    public string qryVettoreStampa()
    {
        string strValue = utilityUpdate.qryLeggiFile("001VettoreStampa.dll", "0000");
        return strValue;
    }
    public string qryVettoreGET()
    {
        string strValue = utilityUpdate.qryLeggiFile("001VettoreGET.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// VenditeGiornaliere, VenditaGET, VenditaDettaglio and VenditaSingolaStampa are four files.
    /// They are distinct from VenditaStampa and VenditaStatistica above.
    /// </summary>
    public string qryVenditeGiornaliere()
    {
        string strValue = utilityUpdate.qryLeggiFile("001VenditeGiornaliere.dll", "0000");
        return strValue;
    }
    public string qryVenditaGET()
    {
        string strValue = utilityUpdate.qryLeggiFile("001VenditaGET.dll", "0000");
        return strValue;
    }
    public string qryVenditaDettaglio()
    {
        string strValue = utilityUpdate.qryLeggiFile("001VenditaDettaglio.dll", "0000");
        return strValue;
    }
    public string qryVenditaSingolaStampa()
    {
        string strValue = utilityUpdate.qryLeggiFile("001VenditaSingolaStampa.dll", "0000");
        return strValue;
    }
    public string qryMigrazioneDati()
    {
        string strValue = utilityUpdate.qryLeggiFile("001MigrazioneDati.dll", "0000");
        return strValue;
    }
    public string qryPagamentoGET()
    {
        string strValue = utilityUpdate.qryLeggiFile("001PagamentoGET.dll", "0000");
        return strValue;
    }
    public string qryPagamentoDettaglio()
    {
        string strValue = utilityUpdate.qryLeggiFile("001PagamentoDettaglio.dll", "0000");
        return strValue;
    }
    public string qryPagamentoDescrizione()
    {
        string strValue = utilityUpdate.qryLeggiFile("001PagamentoDescrizione.dll", "0000");
        return strValue;
    }
    public string qryRiepilogoFatturaEmessa()
    {
        string strValue = utilityUpdate.qryLeggiFile("001RiepilogoFatturaEmessa.dll", "0000");
        return strValue;
    }
    public string qryRiepilogoFatturaAcquisto()
    {
        string strValue = utilityUpdate.qryLeggiFile("001RiepilogoFatturaAcquisto.dll", "0000");
        return strValue;
    }
    public string qryEstrattoContoBanca()
    {
        string strValue = utilityUpdate.qryLeggiFile("001EstrattoContoBanca.dll", "0000");
        return strValue;
    }
    public string qryMarca()
    {
        string strValue = utilityUpdate.qryLeggiFile("001Marca.dll", "0000");
        return strValue;
    }
    public string qryStatisticheMarcaVendita()
    {
        string strValue = utilityUpdate.qryLeggiFile("001StatisticheMarcaVendita.dll", "0000");
        return strValue;
    }
    public string qryStatisticheMarcaAcquisto()
    {
        string strValue = utilityUpdate.qryLeggiFile("001StatisticheMarcaAcquisto.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// There are four GraficoPezziVenduti files: plain, RicArt, RicCli and Ric. Each accessor
    /// returns only its own text, and none is combined with another here.
    /// </summary>
    public string qryGraficoPezziVenduti()
    {
        string strValue = utilityUpdate.qryLeggiFile("001GraficoPezziVenduti.dll", "0000");
        return strValue;
    }
    public string qryGraficoPezziVendutiRicArt()
    {
        string strValue = utilityUpdate.qryLeggiFile("001GraficoPezziVendutiRicArt.dll", "0000");
        return strValue;
    }
    public string qryGraficoPezziVendutiRicCli()
    {
        string strValue = utilityUpdate.qryLeggiFile("001GraficoPezziVendutiRicCli.dll", "0000");
        return strValue;
    }
    public string qryGraficoPezziVendutiRic()
    {
        string strValue = utilityUpdate.qryLeggiFile("001GraficoPezziVendutiRic.dll", "0000");
        return strValue;
    }
    public string qryGraficoIncassoG()
    {
        string strValue = utilityUpdate.qryLeggiFile("001GraficoIncassoG.dll", "0000");
        return strValue;
    }
    public string qryFornitoreStampa()
    {
        string strValue = utilityUpdate.qryLeggiFile("001FornitoreStampa.dll", "0000");
        return strValue;
    }
	/// <summary>
	/// Reads "002FornitoreGET.dll". It is the only GET accessor with a "002" prefix; every other
	/// GET file, and qryFornitore itself, starts with "001".
	/// </summary>
	public string qryFornitoreGET()
	{
		string strValue = utilityUpdate.qryLeggiFile("002FornitoreGET.dll", "0000");
		return strValue;
	}
	public string qryParametriIntestazione()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ParametriIntestazione.dll", "0000");
        return strValue;
    }
    public string qryAgenteGET()
    {
        string strValue = utilityUpdate.qryLeggiFile("001AgenteGET.dll", "0000");
        return strValue;
    }
    public string qryOrdineProduzione()
    {
        string strValue = utilityUpdate.qryLeggiFile("001OrdineProduzione.dll", "0000");
        return strValue;
    }
	public string qryOrdineProduzioneGET()
	{
		string strValue = utilityUpdate.qryLeggiFile("001OrdineProduzioneGET.dll", "0000");
		return strValue;
	}
	/// <summary>
	/// Reads "001OrdineProduzioneGrigliaMovim.dll" while the method name abbreviates it to OrdProd.
	/// A search by method name will not find the file name.
	/// </summary>
	public string qryCaricaGrigliaOrdProdMovim()
    {
        string strValue = utilityUpdate.qryLeggiFile("001OrdineProduzioneGrigliaMovim.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// Reads "001OrdineProduzioneGiornaliera.dll", a file name spelled out in full, unlike the
    /// abbreviated method name.
    /// </summary>
    public string qryOrdProdGiornaliera()
    {
        string strValue = utilityUpdate.qryLeggiFile("001OrdineProduzioneGiornaliera.dll", "0000");
        return strValue;
    }
    /// <summary>
    /// Reads "001DettaglioProduzioneMacchina.dll". The file name shares only "Dettaglio" with the
    /// method name, so the pairing must be kept by hand.
    /// </summary>
    public string qryDettaglioOrdProd()
    {
        string strValue = utilityUpdate.qryLeggiFile("001DettaglioProduzioneMacchina.dll", "0000");
        return strValue;
    }
    public string qryInventario()
    {
        string strValue = utilityUpdate.qryLeggiFile("001Inventario.dll", "0000");
        return strValue;
    }

    public string qryInventarioMagazzino()
    {
        string strValue = utilityUpdate.qryLeggiFile("001InventarioMagazzino.dll", "0000");
        return strValue;
    }
    public string qryAgenteDocumenti()
    {
        string strValue = utilityUpdate.qryLeggiFile("001AgenteDocumenti.dll", "0000");
        return strValue;
    }
    public string qryClienteContab()
    {
        string strValue = utilityUpdate.qryLeggiFile("001ClienteContab.dll", "0000");
        return strValue;
    }
    public string qryFornitoreContab()
    {
        string strValue = utilityUpdate.qryLeggiFile("001FornitoreContab.dll", "0000");
        return strValue;
    }
	/// <summary>
	/// This is the lot counterpart of qryEsistenza and uses the same "002" prefix. The two files
	/// are still separate.
	/// </summary>
	public string qryEsistenzaLotto()
	{
		string strValue = utilityUpdate.qryLeggiFile("002EsistenzaLotto.dll", "0000");
		return strValue;
	}
	/// <summary>
	/// This is the only accessor with a "005" prefix. "001Articolo.dll" or "002Articolo.dll" would
	/// not be read here.
	/// </summary>
	public string qryArticolo()
    {
        string strValue = utilityUpdate.qryLeggiFile("005Articolo.dll", "0000");
        return strValue;
    }
	/// <summary>
	/// Reads "001ArticoloConLotto.dll", whose name carries a Con that the method name lacks.
	/// </summary>
	public string qryArticoloLotto()
	{
		string strValue = utilityUpdate.qryLeggiFile("001ArticoloConLotto.dll", "0000");
		return strValue;
	}
	/// <summary>
	/// Like every accessor, nothing is stored in QueryCore, so each call goes to qryLeggiFile again
	/// and returns whatever it yields then.
	/// </summary>
	public string qryFornitoreListino()
	{
		string strValue = utilityUpdate.qryLeggiFile("001FornitoreListino.dll", "0000");
		return strValue;
	}
}
