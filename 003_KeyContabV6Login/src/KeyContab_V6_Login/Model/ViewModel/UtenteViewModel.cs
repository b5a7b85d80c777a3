/*
 * Describes a user to register, with data-annotation checks: the name must not already exist in
 * the Utente table, and an email becomes mandatory when AvvisoMail is true.
 */
using VelvaNor;
using VelvaNor.Service;
using System;
using System.ComponentModel.DataAnnotations;

namespace KeyContab_V6_Login.Model.ViewModel
{
    public class UtenteViewModel
    {
        [Required(ErrorMessage = "Il Nome Utente è obbligatorio")]
        [ValoreEsistente]
        public string  NomeUtente { get; set; }
        [Required(ErrorMessage = "La Password è obbligatoria")]
        public string  Password { get; set; }
        public int LivelloUtente { get; set; }
        public int MaxUtentiConnessi { get; set; }
        /// <summary>
        /// RegularExpressionAttribute accepts null or empty input, so CheckMail is what makes the
        /// address required when notifications are on.
        /// </summary>
        [CheckMail]
        [RegularExpression(@"^[a-zA-Z0-9_.-]+@[a-zA-Z0-9-]+\.[a-zA-Z0-9-.]+$", ErrorMessage = "Must be a valid email")]
        public string  PersonalMail { get; set; }
        public Boolean AvvisoMail { get; set; }

    }

    public class ValoreEsistente : ValidationAttribute
    {
    
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // The value is wrapped as a NomeUtente filter with quotes doubled, and null becomes an
            // empty name; validation succeeds only when RecuperaCampo returns an empty result.
            string stringFormat = "NomeUtente = '"+ value?.ToString().Replace("'", "''") + "'";
            Utility utility = new Utility();
            if (string.IsNullOrEmpty(utility.RecuperaCampo("Utente", "NomeUtente", stringFormat)))
            {
                return ValidationResult.Success;
            }
            else
            {
                return new ValidationResult("L'username che hai inserito è gia in uso");
            }
        }
    }

    public class CheckMail : ValidationAttribute
    {

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // Reads AvvisoMail by reflection from the object being validated, so the attribute
            // only works on types with a property of that name.
            if (Convert.ToBoolean(validationContext.ObjectType.GetProperty("AvvisoMail").GetValue(validationContext.ObjectInstance, null)))
            {
                if (string.IsNullOrEmpty(value?.ToString()))
                {
                    return new ValidationResult("Inserire un indirizzo email valido se si desidera ricevere gli avvisi per email");
                }
            }

            return ValidationResult.Success;
        }
    }
}
