/*
 * The three folder paths the options dialog loads, validates and saves as XML, each marked
 * Required.
 */
using System.ComponentModel.DataAnnotations;

namespace KeyContab_V6_Oblevel.Models.ViewModels
{
    public class OpzioniPercorsiViewModel
    {
        [Required]
        public string PathImportXML { get; set; }
        [Required]
        public string PathExportXML { get; set; }
        [Required]
        public string PathExportCSV { get; set; }
    }
}
