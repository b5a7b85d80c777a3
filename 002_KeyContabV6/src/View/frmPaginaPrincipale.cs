using VelvaNor;

namespace KeyContab_V6.View;

public partial class frmPaginaPrincipale : Form
{
    public frmPaginaPrincipale()
    {
        InitializeComponent();

        //intestazione della pagina: azienda e anno selezionato
        lblTitolo.Text = GlobalObject.NomeAzienda + " - Anno " + GlobalObject.AnnoSelezionato;
    }
}
