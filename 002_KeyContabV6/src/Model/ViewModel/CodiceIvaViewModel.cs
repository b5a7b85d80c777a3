/*
 * An internal type, so it can only be used inside its own assembly; AliQuota is an int that
 * defaults to 0.
 */
namespace KeyContab_V6.Model.ViewModel
{
    internal class CodiceIvaViewModel
    {
        public string idCodiceIva { get; set; }
        public string Descrizione { get; set; }
        public int AliQuota { get; set; }
    }
}
