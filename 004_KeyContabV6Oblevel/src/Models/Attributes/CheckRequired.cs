/*
 * Validation attribute that makes a property required only while another boolean property of the
 * same object, named in the constructor, is true.
 */
using System.ComponentModel.DataAnnotations;

namespace KeyContab_V6_Oblevel.Models.Attributes
{
    //Rende obbligatorio il campo quando la proprietà booleana indicata (es. AuthSql) è attiva
    [AttributeUsage(AttributeTargets.Property)]
    public class CheckRequired : ValidationAttribute
    {
        private readonly string proprietaFlag;
        private readonly string nomeCampo;

        public CheckRequired(string proprietaFlag, string nomeCampo)
        {
            this.proprietaFlag = proprietaFlag;
            this.nomeCampo = nomeCampo;
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // Reads the flag by reflection on the instance being validated; if no property has
            // that name, flag is null and the value passes.
            object flag = validationContext.ObjectType.GetProperty(proprietaFlag)?.GetValue(validationContext.ObjectInstance);
            // A flag that is not a bool also passes; the value is judged by its ToString text, so
            // null, empty and blank all fail.
            if (flag is bool attivo && attivo && string.IsNullOrWhiteSpace(value?.ToString()))
            {
                return new ValidationResult("Il Campo " + nomeCampo + " è Obbligatorio", new[] { validationContext.MemberName });
            }
            return ValidationResult.Success;
        }
    }
}
