/*
 * Inherits every property and validation attribute of CliFatTestaViewModel and adds a bool flag
 * that defaults to false.
 */
namespace KeyContab_V6.Model.ViewModel
{
    public class CliFatTestaAutoFatturaViewModel : CliFatTestaViewModel
    {
        public bool AutoFattura { get; set; }
    }
}
