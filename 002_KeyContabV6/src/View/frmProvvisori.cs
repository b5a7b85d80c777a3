namespace KeyContab_V6.View
{
    // Form ancora da scrivere, qui solo con il costruttore che i chiamanti usano (il modello, frmMain e le altre form),
    // perché il programma compili: il passo che scrive ciascuna form toglie la sua riga da questo file.
    // frmCliente, frmCaricoFattura, frmDocumentoDiTrasporto e frmOrdineProduzione hanno già dei file propri, fuori
    // dalla compilazione finché la loro riga sta qui (KeyContab_V6.csproj).

    // passo 7: anagrafiche

    // passo 9: fatture
    public partial class frmFatturaDifferitaRic : Form { public frmFatturaDifferitaRic(bool fatturaDifferita) { } }
    public partial class frmElaboraFattureDifferite : Form { public frmElaboraFattureDifferite() { } }
    public partial class frmElaboraFattureContratti : Form { public frmElaboraFattureContratti() { } }
    public partial class frmEsportazioneFattura : Form { public frmEsportazioneFattura() { } }
    public partial class frmOpzioniStampaFattureEmesse : Form { public frmOpzioniStampaFattureEmesse() { } }

    // passo 11: preventivi, ordini, vendite al banco, trasferimenti

    // passo 14: planning, utenti e permessi, parametri, servizio
    public partial class frmPlanning : Form { public frmPlanning() { } }
    public partial class frmPlanningSceltaVisualizzazionePartecipanti : Form { public frmPlanningSceltaVisualizzazionePartecipanti(string contatore) { } }
    public partial class frmParametriIntestazione : Form { public frmParametriIntestazione() { } }
    public partial class frmParametriFatturaElettronica : Form { public frmParametriFatturaElettronica() { } }
    public partial class frmLegendaColori : Form { public frmLegendaColori() { } }
    public partial class frmServizio : Form { public frmServizio() { } }
    public partial class frmCaselleRecord : Form { public frmCaselleRecord() { } }
}
