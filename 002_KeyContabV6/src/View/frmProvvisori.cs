namespace KeyContab_V6.View
{
    // Form ancora da scrivere, qui solo con il costruttore che i chiamanti usano (il modello, frmMain e le altre form),
    // perché il programma compili: il passo che scrive ciascuna form toglie la sua riga da questo file.

    // passo 9: fatture
    public partial class frmFatturaDifferitaRic : Form { public frmFatturaDifferitaRic(bool fatturaDifferita) { } }
    public partial class frmElaboraFattureDifferite : Form { public frmElaboraFattureDifferite() { } }
    public partial class frmElaboraFattureContratti : Form { public frmElaboraFattureContratti() { } }
    public partial class frmEsportazioneFattura : Form { public frmEsportazioneFattura() { } }
    public partial class frmOpzioniStampaFattureEmesse : Form { public frmOpzioniStampaFattureEmesse() { } }
}
