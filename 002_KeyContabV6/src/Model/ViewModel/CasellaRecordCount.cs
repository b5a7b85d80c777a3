/*
 * Wraps a list of strings that stays null until a caller assigns one.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace KeyContab_V6.Model.ViewModel
{
    public class CasellaRecordCount
    {
        public List<string> NomiTabelle { get; set; }
    }
}
