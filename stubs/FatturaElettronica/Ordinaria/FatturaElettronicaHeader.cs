// Stand-in for the FatturaElettronica library, written for this project: FatturaElettronicaHeader (FatturaPA 1.2, block 1).
// Members are declared in the element order of the FatturaPA 1.2 schema; XmlSerializer writes them in that order.
namespace FatturaElettronica.Ordinaria.FatturaElettronicaHeader
{
    /// <summary>
    /// Only three of the six FatturaPA header blocks are here; the library's class also has
    /// RappresentanteFiscale, TerzoIntermediarioOSoggettoEmittente and SoggettoEmittente.
    /// </summary>
    public class FatturaElettronicaHeader
    {
        public DatiTrasmissione.DatiTrasmissione DatiTrasmissione { get; set; }
        public CedentePrestatore.CedentePrestatore CedentePrestatore { get; set; }
        public CessionarioCommittente.CessionarioCommittente CessionarioCommittente { get; set; }
    }
}

namespace FatturaElettronica.Ordinaria.FatturaElettronicaHeader.DatiTrasmissione
{
    public class DatiTrasmissione
    {
        public IdTrasmittente IdTrasmittente { get; set; }
        public string ProgressivoInvio { get; set; }
        public string FormatoTrasmissione { get; set; }
        public string CodiceDestinatario { get; set; }
        public ContattiTrasmittente ContattiTrasmittente { get; set; }
        public string PECDestinatario { get; set; }
    }

    public class IdTrasmittente
    {
        public string IdPaese { get; set; }
        public string IdCodice { get; set; }
    }

    public class ContattiTrasmittente
    {
        public string Telefono { get; set; }
        public string Email { get; set; }
    }
}

namespace FatturaElettronica.Ordinaria.FatturaElettronicaHeader.CedentePrestatore
{
    using FatturaElettronica.Common;

    /// <summary>
    /// This class lacks the StabileOrganizzazione block that the library's class has.
    /// </summary>
    public class CedentePrestatore
    {
        public DatiAnagraficiCedentePrestatore DatiAnagrafici { get; set; }
        public SedeCedentePrestatore Sede { get; set; }
        public IscrizioneREA IscrizioneREA { get; set; }
        // an optional block absent from the file reads as empty, as in the library
        public Contatti Contatti { get; set; } = new Contatti();
        public string RiferimentoAmministrazione { get; set; }
    }

    /// <summary>
    /// This class lacks the library's AlboProfessionale, ProvinciaAlbo, NumeroIscrizioneAlbo and
    /// DataIscrizioneAlbo.
    /// </summary>
    public class DatiAnagraficiCedentePrestatore
    {
        public IdFiscaleIVA IdFiscaleIVA { get; set; }
        public string CodiceFiscale { get; set; }
        public Anagrafica Anagrafica { get; set; }
        public string RegimeFiscale { get; set; }
    }

    public class SedeCedentePrestatore
    {
        public string Indirizzo { get; set; }
        public string NumeroCivico { get; set; }
        public string CAP { get; set; }
        public string Comune { get; set; }
        public string Provincia { get; set; }
        public string Nazione { get; set; }
    }

    /// <summary>
    /// This class lacks the library's CapitaleSociale and SocioUnico.
    /// </summary>
    public class IscrizioneREA
    {
        public string Ufficio { get; set; }
        public string NumeroREA { get; set; }
        public string StatoLiquidazione { get; set; }
    }

    public class Contatti
    {
        public string Telefono { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
    }
}

namespace FatturaElettronica.Ordinaria.FatturaElettronicaHeader.CessionarioCommittente
{
    using FatturaElettronica.Common;

    /// <summary>
    /// This class lacks the library's StabileOrganizzazione and RappresentanteFiscale blocks.
    /// </summary>
    public class CessionarioCommittente
    {
        public DatiAnagraficiCessionarioCommittente DatiAnagrafici { get; set; }
        public SedeCessionarioCommittente Sede { get; set; }
    }

    public class DatiAnagraficiCessionarioCommittente
    {
        public IdFiscaleIVA IdFiscaleIVA { get; set; }
        public string CodiceFiscale { get; set; }
        public Anagrafica Anagrafica { get; set; }
    }

    public class SedeCessionarioCommittente
    {
        public string Indirizzo { get; set; }
        public string NumeroCivico { get; set; }
        public string CAP { get; set; }
        public string Comune { get; set; }
        public string Provincia { get; set; }
        public string Nazione { get; set; }
    }
}
