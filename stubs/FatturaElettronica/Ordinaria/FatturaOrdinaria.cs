// Stand-in for the FatturaElettronica library, written for this project: the ordinary invoice (FatturaPA 1.2, FPR12/FPA12).
using System.Xml.Serialization;
using FluentValidation.Results;

namespace FatturaElettronica.Ordinaria
{
    [XmlRoot("FatturaElettronica")]
    public class FatturaOrdinaria
    {
        public FatturaElettronicaHeader.FatturaElettronicaHeader FatturaElettronicaHeader { get; set; }

        [XmlElement("FatturaElettronicaBody")]
        public List<FatturaElettronicaBody.FatturaElettronicaBody> FatturaElettronicaBody { get; set; } = new List<FatturaElettronicaBody.FatturaElettronicaBody>();

        /// <summary>Checks the invoice against the FatturaPA 1.2 rules (format of the fields and the SDI checks on the data it holds).</summary>
        public ValidationResult Validate()
        {
            ValidationResult risultato = new FatturaOrdinariaValidator().Validate(this);
            foreach (ValidationFailure errore in risultato.Errors)
            {
                errore.ErrorMessage = errore.PropertyName + ": " + errore.ErrorMessage;
            }
            return risultato;
        }
    }
}
