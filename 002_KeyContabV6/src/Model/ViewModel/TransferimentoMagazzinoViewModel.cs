/*
 * Describes a stock transfer between two warehouses, requiring both the source and destination
 * codes whenever DataAnnotations validation runs.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace KeyContab_V6.Model.ViewModel
{
    public class TransferimentoMagazzinoViewModel
    {
        public DateTime? DataDocumento { get; set; }

        [Required(ErrorMessage = "Il Codice Magazzino è obbligatorio")]
        public string CodiceMagazzino { get; set; }

        [Required(ErrorMessage = "Il Codice Magazzino di Destinazione è obbligatorio")]
        public string CodiceMagazzinoDestinazione { get; set; }


    }
}
