/*
 * Holds the SQL Server connection settings, whose fields carry validation attributes.
 * ConnectionString ignores the instance it is called on: it reloads the stored OptionsSpringSQL
 * file and joins that copy's values.
 */
using KeyContab_V6_Oblevel.Models.Attributes;
using VelvaNor;
using VelvaNor.Service;
using System.ComponentModel.DataAnnotations;

namespace KeyContab_V6_Oblevel.Models.ViewModels
{
    public class OptionsSpringViewModel
    {
        [Required]
        public string nameSer { get; set; }

        [Required]
        public string Catalog { get; set; } 

        public bool AuthSql { get; set; }

        /// <summary>
        /// CheckRequired links this field to AuthSql; its rule lies in that attribute.
        /// </summary>
        [CheckRequired("AuthSql", "Username")]
        public string utenteDB { get; set; }
        
        [CheckRequired("AuthSql", "Password")]
        public string passwordDB { get; set; }

        public string ConnectionString()
        {
            UtilityFile utilityFile = new UtilityFile();
            OptionsSpringViewModel optionsSpringViewModel = utilityFile.DeserializeXMLFileToObject<OptionsSpringViewModel>(GlobalObject.ServerPath + "\\Risorse", "OptionsSpringSQL");

            // Server, user, password and catalog are joined with '*', e.g. "S1", "u", "p", "C"
            // gives "S1*u*p*C"; empty credentials give "S1***C".
            string connectionString = $"{optionsSpringViewModel.nameSer}*{optionsSpringViewModel.utenteDB}*{optionsSpringViewModel.passwordDB}*{optionsSpringViewModel.Catalog}";
            return connectionString;
        }
    }
}
