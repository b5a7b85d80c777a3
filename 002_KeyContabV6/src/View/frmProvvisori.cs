namespace KeyContab_V6.View
{
    // Form ancora da scrivere, qui solo con il costruttore che i chiamanti usano (il modello, frmMain e le altre form),
    // perché il programma compili: il passo che scrive ciascuna form toglie la sua riga da questo file.
    // frmCliente, frmCaricoFattura, frmDocumentoDiTrasporto e frmOrdineProduzione hanno già dei file propri, fuori
    // dalla compilazione finché la loro riga sta qui (KeyContab_V6.csproj).

    // passo 7: anagrafiche
    public partial class frmCliente : Form { public frmCliente(string codiceCliente, bool nuovoCliente = false) { } }
    public partial class frmClienteCategoriaRic : Form { public frmClienteCategoriaRic(Form frmChiamante, bool frmRichiamato) { } }
    public partial class frmFornitoreRic : Form { public frmFornitoreRic(Form frmChiamante, bool frmRichiamato) { } }
    public partial class frmAgenteRic : Form { public frmAgenteRic(Form frmChiamante, bool frmRichiamato) { } }
    public partial class frmDipendenteRic : Form { public frmDipendenteRic(Form frmChiamante, bool frmRichiamato = false) { } }
    public partial class frmVettoriRic : Form { public frmVettoriRic(Form frmChiamante, bool frmRichiamato) { } }
    public partial class frmComune : Form { public frmComune(Form frmChiamante) { } }
    public partial class frmNatura : Form { public frmNatura(Form frmChiamante) { } }
    public class EuropeanVatInformation
    {
        public string Address, CountryCode, Name, VatNumber;
        public static EuropeanVatInformation Get(string partitaIva) { return null; }
    }

    // passo 8: archivio
    public partial class frmArticolo : Form { public frmArticolo(string codiceArticolo, bool newArt, bool idEsterno, bool daRicerca = false) { } }
    public partial class frmArticoloRic : Form
    {
        public string Lotto;
        public frmArticoloRic(Form frmChiamante, bool frmRichiamato, bool inventario, string magazzino) { }
        public frmArticoloRic(Form frmChiamante, string magazzino, bool Abilitazione) { }
    }
    public partial class frmArticoloRicercaKit : Form { public frmArticoloRicercaKit(Form frmChiamante) { } }
    public partial class frmArticoloCategoria : Form { public frmArticoloCategoria(string codice, bool nuovo) { } }
    public partial class frmMagazzinoRic : Form { public frmMagazzinoRic(Form frmChiamante, bool frmRichiamato) { } }
    public partial class frmCodiceIvaRic : Form { public frmCodiceIvaRic(Form frmChiamante, bool Abilitazione) { } }
    public partial class frmPagamentoRic : Form { public frmPagamentoRic(Form frmChiamante, bool frmRichiamato) { } }
    public partial class frmBancaRic : Form { public frmBancaRic(Form frmChiamante, bool frmRichiamato) { } }
    public partial class frmMarcaRic : Form { public frmMarcaRic(Form frmChiamante, bool frmRichiamato) { } }
    public partial class frmDocumento : Form { public frmDocumento(Form frmChiamante) { } }
    public partial class frmTipoRitenuta : Form { public frmTipoRitenuta(Form frmChiamante) { } }
    public partial class frmCausaleRitenuta : Form { public frmCausaleRitenuta(Form frmChiamante) { } }

    // passo 10: documenti di trasporto
    public partial class frmDocumentoDiTrasporto : Form { public frmDocumentoDiTrasporto(string numeroDDT, bool aperturaDaEstrattoConto, bool daCliente) { } }
    public partial class frmDocumentoDiTrasportoRic : Form { public frmDocumentoDiTrasportoRic() { } }

    // passo 11: preventivi, ordini, vendite al banco, trasferimenti
    public partial class frmPreventivoCliente : Form { public frmPreventivoCliente(string codice, bool nuovo) { } }
    public partial class frmPreventivoClienteNew : Form { public frmPreventivoClienteNew(string codice, bool nuovo) { } }
    public partial class frmOrdineProduzione : Form { public frmOrdineProduzione(string numeroOrdine, bool nuovo) { } }
    public partial class frmProduzioneGiornaliera : Form { public frmProduzioneGiornaliera() { } }
    public partial class frmOrdineFornitoreRic : Form { public frmOrdineFornitoreRic() { } }
    public partial class frmOrdineWeb : Form { public frmOrdineWeb() { } }
    public partial class frmVenditeAlBanco : Form { public frmVenditeAlBanco(string numeroVendita, bool nuovo) { } }
    public partial class frmVenditeAlBancoRic : Form { public frmVenditeAlBancoRic() { } }
    public partial class frmTrasferimentoMagazzinoRic : Form { public frmTrasferimentoMagazzinoRic() { } }

    // passo 12: acquisti
    public partial class frmCaricoFattura : Form { public frmCaricoFattura(string numFattura, bool aperturaDaEstrattoConto, bool NuovoCaricoFattura = false, bool caricoKit = false) { } }
    public partial class frmCaricoFatturaRic : Form { public frmCaricoFatturaRic(Form frmChiamante, bool frmRichiamato, bool caricoKit) { } }
    public partial class frmContabilizzaCaricoFattura : Form { public frmContabilizzaCaricoFattura() { } }

    // passo 13: contabilità e statistiche
    public partial class frmEstrattoContoCliente : Form { public frmEstrattoContoCliente() { } }
    public partial class frmEstrattoContoFornitore : Form { public frmEstrattoContoFornitore() { } }
    public partial class frmEstrattoContoBanca : Form { public frmEstrattoContoBanca() { } }
    public partial class frmGiroConto : Form { public frmGiroConto(string codice, bool nuovo) { } }
    public partial class frmOpzioniStampaContabilita : Form { public frmOpzioniStampaContabilita(bool fornitore) { } }
    public partial class frmGraphFatturato : Form { public frmGraphFatturato() { } }
    public partial class frmGraphIncasso : Form { public frmGraphIncasso() { } }

    // passo 14: planning, utenti e permessi, parametri, servizio
    public partial class frmPlanning : Form { public frmPlanning() { } }
    public partial class frmPlanningSceltaVisualizzazionePartecipanti : Form { public frmPlanningSceltaVisualizzazionePartecipanti(string contatore) { } }
    public partial class frmLivelloUtente : Form { public string livelloUtente; public frmLivelloUtente(string messaggio) { } }
    public partial class frmPermessiForm : Form { public frmPermessiForm() { } }
    public partial class frmParametriIntestazione : Form { public frmParametriIntestazione() { } }
    public partial class frmParametriFatturaElettronica : Form { public frmParametriFatturaElettronica() { } }
    public partial class frmLegendaColori : Form { public frmLegendaColori() { } }
    public partial class frmServizio : Form { public frmServizio() { } }
    public partial class frmCaselleRecord : Form { public frmCaselleRecord() { } }
}
