namespace KeyContab_V6.View
{
    // Form ancora da scrivere, qui solo con il costruttore che il modello chiama (ImportazioneXMLFatturaElettronica,
    // ServicePreventivoCliente), perché il modello compili: il passo che scrive ciascuna form toglie la sua riga da questo file.
    public partial class frmArticolo : Form { public frmArticolo(string codiceArticolo, bool newArt, bool idEsterno, bool daRicerca = false) { } }

    public partial class frmOrdineProduzione : Form { public frmOrdineProduzione(string numeroOrdine, bool nuovo) { } }
}
