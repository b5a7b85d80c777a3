/*
 * Holds a carrier's identity, tax codes, contact email, and notes; only the company name is
 * required, and the country field is limited to 2 characters when validated.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace KeyContab_V6.Model.ViewModel
{
    class VettoreViewModel
    {
        public String idVettore { get; set; }
        [Required(ErrorMessage = "Denominazione Del Vettore Obbligatoria")]
        public String DenominazioneVettore { get; set; }
        public String NomeVettore { get; set; }
        public String CognomeVettore { get; set; }

        [MaxLength(2, ErrorMessage = "Il campo Paese ha lunghezza massima di 2 caratteri")]
        public String Paese { get; set; }
        /// <summary>
        /// The VAT and tax-code strings carry no annotations here, so they are not checked against
        /// the routines in DatiDaValidare unless a caller does so explicitly.
        /// </summary>
        public String PartitaIvaVettore { get; set; }
        public String CodiceFiscaleVettore { get; set; }
        public String Email { get; set; }
        public String Annotazioni { get; set; }


    }
}
