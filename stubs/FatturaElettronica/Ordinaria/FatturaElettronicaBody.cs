// Stand-in for the FatturaElettronica library, written for this project: FatturaElettronicaBody (FatturaPA 1.2, block 2).
// Members are declared in the element order of the FatturaPA 1.2 schema; XmlSerializer writes them in that order.
// Lists are created here because the callers Add to them without creating them.
using System.Xml.Serialization;

namespace FatturaElettronica.Ordinaria.FatturaElettronicaBody
{
    /// <summary>
    /// The FatturaPA 1.2 body also has DatiVeicoli and Allegati, which the library's class carries.
    /// This stub lacks them, so those blocks are neither written nor kept when a file is read.
    /// </summary>
    public class FatturaElettronicaBody
    {
        public DatiGenerali.DatiGenerali DatiGenerali { get; set; }
        public DatiBeniServizi.DatiBeniServizi DatiBeniServizi { get; set; }
        [XmlElement("DatiPagamento")]
        public List<DatiPagamento.DatiPagamento> DatiPagamento { get; set; } = new List<DatiPagamento.DatiPagamento>();
    }
}

namespace FatturaElettronica.Ordinaria.FatturaElettronicaBody.DatiGenerali
{
    using FatturaElettronica.Common;

    /// <summary>
    /// Unlike the library's class, this stub has no DatiContratto, DatiRicezione or DatiSAL,
    /// although the schema defines them in this block.
    /// </summary>
    public class DatiGenerali
    {
        public DatiGeneraliDocumento DatiGeneraliDocumento { get; set; }
        [XmlElement("DatiOrdineAcquisto")]
        public List<DatiOrdineAcquisto> DatiOrdineAcquisto { get; set; } = new List<DatiOrdineAcquisto>();
        [XmlElement("DatiConvenzione")]
        public List<DatiConvenzione> DatiConvenzione { get; set; } = new List<DatiConvenzione>();
        [XmlElement("DatiFattureCollegate")]
        public List<DatiFattureCollegate> DatiFattureCollegate { get; set; } = new List<DatiFattureCollegate>();
        [XmlElement("DatiDDT")]
        public List<DatiDDT> DatiDDT { get; set; } = new List<DatiDDT>();
        public DatiTrasporto DatiTrasporto { get; set; }
        public FatturaPrincipale FatturaPrincipale { get; set; }
    }

    /// <summary>
    /// Unlike the library's class, this stub has no DatiCassaPrevidenziale, ScontoMaggiorazione or
    /// Art73, so these schema elements are dropped.
    /// </summary>
    public class DatiGeneraliDocumento
    {
        public string TipoDocumento { get; set; }
        public string Divisa { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime Data { get; set; }
        public string Numero { get; set; }
        [XmlElement("DatiRitenuta")]
        public List<DatiRitenuta> DatiRitenuta { get; set; } = new List<DatiRitenuta>();
        public DatiBollo DatiBollo { get; set; }
        public decimal? ImportoTotaleDocumento { get; set; }
        [XmlElement("Causale")]
        public List<string> Causale { get; set; } = new List<string>();
    }

    public class DatiRitenuta
    {
        public string TipoRitenuta { get; set; }
        public decimal ImportoRitenuta { get; set; }
        public decimal AliquotaRitenuta { get; set; }
        public string CausalePagamento { get; set; }
    }

    public class DatiBollo
    {
        public string BolloVirtuale { get; set; }
        public decimal? ImportoBollo { get; set; }
    }

    public class DatiOrdineAcquisto
    {
        public string IdDocumento { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime? Data { get; set; }
        public string CodiceCommessaConvenzione { get; set; }
        public string CodiceCUP { get; set; }
        public string CodiceCIG { get; set; }
    }

    public class DatiConvenzione
    {
        public string IdDocumento { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime? Data { get; set; }
        public string CodiceCommessaConvenzione { get; set; }
        public string CodiceCUP { get; set; }
        public string CodiceCIG { get; set; }
    }

    public class DatiFattureCollegate
    {
        public string IdDocumento { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime? Data { get; set; }
    }

    public class DatiDDT
    {
        public string NumeroDDT { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime DataDDT { get; set; }
        [XmlElement("RiferimentoNumeroLinea")]
        public List<int> RiferimentoNumeroLinea { get; set; } = new List<int>();
    }

    public class DatiTrasporto
    {
        public DatiAnagraficiVettore DatiAnagraficiVettore { get; set; }
        public string CausaleTrasporto { get; set; }
        public int? NumeroColli { get; set; }
        public string Descrizione { get; set; }
        public string UnitaMisuraPeso { get; set; }
        public decimal? PesoLordo { get; set; }
        public decimal? PesoNetto { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime? DataInizioTrasporto { get; set; }
        public string TipoResa { get; set; }
        public IndirizzoResa IndirizzoResa { get; set; }
    }

    public class DatiAnagraficiVettore
    {
        public IdFiscaleIVA IdFiscaleIVA { get; set; }
        public string CodiceFiscale { get; set; }
        public Anagrafica Anagrafica { get; set; }
    }

    public class IndirizzoResa
    {
        public string Indirizzo { get; set; }
        public string NumeroCivico { get; set; }
        public string CAP { get; set; }
        public string Comune { get; set; }
        public string Provincia { get; set; }
        public string Nazione { get; set; }
    }

    public class FatturaPrincipale
    {
        public string NumeroFatturaPrincipale { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime DataFatturaPrincipale { get; set; }
    }
}

namespace FatturaElettronica.Ordinaria.FatturaElettronicaBody.DatiBeniServizi
{
    public class DatiBeniServizi
    {
        [XmlElement("DettaglioLinee")]
        public List<DettaglioLinee> DettaglioLinee { get; set; } = new List<DettaglioLinee>();
        [XmlElement("DatiRiepilogo")]
        public List<DatiRiepilogo> DatiRiepilogo { get; set; } = new List<DatiRiepilogo>();
    }

    /// <summary>
    /// Unlike the library's class, this stub has no TipoCessionePrestazione,
    /// RiferimentoAmministrazione or Ritenuta for a line.
    /// </summary>
    public class DettaglioLinee
    {
        public int NumeroLinea { get; set; }
        [XmlElement("CodiceArticolo")]
        public List<CodiceArticolo> CodiceArticolo { get; set; } = new List<CodiceArticolo>();
        public string Descrizione { get; set; }
        public decimal? Quantita { get; set; }
        public string UnitaMisura { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime? DataInizioPeriodo { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime? DataFinePeriodo { get; set; }
        public decimal PrezzoUnitario { get; set; }
        [XmlElement("ScontoMaggiorazione")]
        public List<ScontoMaggiorazione> ScontoMaggiorazione { get; set; } = new List<ScontoMaggiorazione>();
        public decimal PrezzoTotale { get; set; }
        public decimal AliquotaIVA { get; set; }
        public string Natura { get; set; }
        [XmlElement("AltriDatiGestionali")]
        public List<AltriDatiGestionali> AltriDatiGestionali { get; set; } = new List<AltriDatiGestionali>();
    }

    public class CodiceArticolo
    {
        public string CodiceTipo { get; set; }
        public string CodiceValore { get; set; }
    }

    public class ScontoMaggiorazione
    {
        public string Tipo { get; set; }
        public decimal? Percentuale { get; set; }
        public decimal? Importo { get; set; }
    }

    public class AltriDatiGestionali
    {
        public string TipoDato { get; set; }
        public string RiferimentoTesto { get; set; }
        public decimal? RiferimentoNumero { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime? RiferimentoData { get; set; }
    }

    public class DatiRiepilogo
    {
        public decimal AliquotaIVA { get; set; }
        public string Natura { get; set; }
        public decimal ImponibileImporto { get; set; }
        public decimal Imposta { get; set; }
        public string EsigibilitaIVA { get; set; }
        public string RiferimentoNormativo { get; set; }
    }
}

namespace FatturaElettronica.Ordinaria.FatturaElettronicaBody.DatiPagamento
{
    public class DatiPagamento
    {
        public string CondizioniPagamento { get; set; }
        [XmlElement("DettaglioPagamento")]
        public List<DettaglioPagamento> DettaglioPagamento { get; set; } = new List<DettaglioPagamento>();
    }

    /// <summary>
    /// Unlike the library's class, this stub keeps only six of the schema's payment-detail
    /// elements; Beneficiario, IstitutoFinanziario, BIC and the payment-term fields, among others,
    /// are absent.
    /// </summary>
    public class DettaglioPagamento
    {
        public string ModalitaPagamento { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime? DataScadenzaPagamento { get; set; }
        public decimal ImportoPagamento { get; set; }
        public string IBAN { get; set; }
        public string ABI { get; set; }
        public string CAB { get; set; }
    }
}
