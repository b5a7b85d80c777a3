namespace KeyContab_V6.View
{
    // Preventivo cliente che la ricerca apre per l'azienda 0001: stessa testata, righe ed esportazioni di frmPreventivoCliente.
    public partial class frmPreventivoClienteNew : frmPreventivoCliente
    {
        public frmPreventivoClienteNew(string numeroPreventivo, bool nuovo) : base(numeroPreventivo, nuovo)
        {
            Name = "frmPreventivoClienteNew";
        }
    }
}
