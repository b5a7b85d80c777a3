/*
 * A large property bag whose validation rules cover only four fields. TipoDocumento and
 * CodiceMagazzino are required, CodiceCliente must be 2 to 6 characters long, and IDPagamento must
 * be exactly 4 characters when set. Every other field is nullable and unchecked, so a partly
 * filled instance still validates. Totale and Iva are stored values, and nothing here derives them
 * from the other fields.
 */
using System.ComponentModel.DataAnnotations;

namespace KeyContab_V6.Model.ViewModel
{
    public class CliFatTestaViewModel
    {
        public string NumeroFattura { get; set; }
        public DateTime? Data { get; set; }
        public string? Causale { get; set; }
        /// <summary>
        /// MinLength and MaxLength both accept null, so an unset CodiceCliente is valid; a set one
        /// is checked by length only, so "AB" and "ABCDEF" pass while "A" and "ABCDEFG" fail.
        /// </summary>
        [MinLength(2, ErrorMessage = "Codice Cliente Non Valido")]
        [MaxLength(6, ErrorMessage = "Codice Cliente Non Valido")]
        public string CodiceCliente { get; set; }
        public string? CodiceAgente { get; set; }
        /// <summary>
        /// FLAGFATTURATO and FLAGDDT are nullable ints, so null, 0 and any other value are separate
        /// states for whatever reads them.
        /// </summary>
        public int? FLAGFATTURATO { get; set; }
        public int? FLAGDDT { get; set; }
        /// <summary>
        /// Required rejects null, empty and whitespace-only values, unlike the length-only checks
        /// on the nearby codes.
        /// </summary>
        [Required(ErrorMessage = "Codice Magazzino Obbligatiorio")]
        public string CodiceMagazzino { get; set; }
        /// <summary>
        /// Because the minimum and maximum are both 4, a present IDPagamento must be exactly four
        /// characters; four spaces still pass, since only the length is checked.
        /// </summary>
        [MinLength(4, ErrorMessage = "Codica Pagamento Non Valido")]
        [MaxLength(4, ErrorMessage = "Codice Pagamento Non Valido")]
        public string IDPagamento { get; set; }
        public string? Natura { get; set; }
        public string? ProgressivoInvio { get; set; }
        public DateTime? DataPA { get; set; }
        public string? IdDocumentoPA { get; set; }
        public string? CodiceCommessaConvenzionePA { get; set; }
        public string? CodiceCUPPA { get; set; }
        public string? CodiceCIGPA { get; set; }
        public double? Totale { get; set; }
        public double? Iva { get; set; }
        public string? EsigibilitàIVA { get; set; }
        public string? idVettore { get; set; }
        public string? CausaleTrasporto { get; set; }
        public int? NumeroColli { get; set; }
        public string? DescrizioneColli { get; set; }
        public string? UnitàMisuraPeso { get; set; }
        public double? PesoLordo { get; set; }
        public double? PesoNetto { get; set; }
        public DateTime? DataOraRitiro { get; set; }
        public DateTime? DataInizioTrasporto { get; set; }
        public string? TipoResa { get; set; }
        public string? IndirizzoResa { get; set; }
        public string? NumeroCivicoResa { get; set; }
        public string? CapResa { get; set; }
        public string? ComuneResa { get; set; }
        public string? ProvinciaResa { get; set; }
        public string? NazioneResa { get; set; }
        public string? TipoDato { get; set; }
        public string? RiferimentoTesto { get; set; }
        public int? RiferimentoNumero { get; set; }
        public DateTime? RiferimentoData { get; set; }
        /// <summary>
        /// The four Ritenuta fields are separate nullables with no cross-check, so any subset of
        /// them may be set.
        /// </summary>
        public double? RitenutaImponibile { get; set; }
        public double? RitenutaPerc { get; set; }
        public string? RitenutaTipo { get; set; }
        public string? RitenutaCausale { get; set; }
        public string? ConvenzioneIdDocumento { get; set; }
        public DateTime? ConvenzioneData { get; set; }
        public string? ConvenzioneCodiceCommessa { get; set; }
        public string? ConvenzioneCodiceCUP { get; set; }
        public string? ConvenzioneCodiceCIG { get; set; }
        [Required(ErrorMessage = "Tipo Documento Obbligatorio")]
        public string TipoDocumento { get; set; }
        public string? FattCollIdDocumento { get; set; }
        public DateTime? FattCollData { get; set; }
        public string? BolloVirtuale { get; set; }
        public double? ImportoBollo { get; set; }
        public string? RiferimentoAmministrazione { get; set; }
        public string? RiferimentoNormativo { get; set; }
    }
}
