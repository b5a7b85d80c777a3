// Stand-in for the FatturaElettronica library, written for this project: types shared by header and body.
namespace FatturaElettronica.Common
{
    public class IdFiscaleIVA
    {
        public string IdPaese { get; set; }
        public string IdCodice { get; set; }
    }

    public class Anagrafica
    {
        public string Denominazione { get; set; }
        public string Nome { get; set; }
        public string Cognome { get; set; }
    }
}
