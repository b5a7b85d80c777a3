/*
 * Loads the stored text of named queries by passing a file name and GlobalObject.SoftwareKey to
 * UtilityUpdate.qryLeggiFile and returning the result unchanged.
 */
using VelvaNor;
using VelvaNor.Service;

namespace KeyContab_V6_Oblevel.Models.Services
{
    public class QueryPers
    {
        /// <summary>
        /// One instance is shared by all four methods.
        /// </summary>
        UtilityUpdate utilityUpdate = new UtilityUpdate();
        public string qryFase()
        {
            // Each method differs only in its file name; the files' leading digits are part of the
            // names.
            string encString = utilityUpdate.qryLeggiFile("002Fase.dll", GlobalObject.SoftwareKey);
            return encString;
        }

        public string qryFaseMateriale()
        {
            string encString = utilityUpdate.qryLeggiFile("002FaseMateriale.dll",GlobalObject.SoftwareKey);
            return encString;
        }

        public string qryFaseRic()
        {
            string encString = utilityUpdate.qryLeggiFile("001FaseRic.dll", GlobalObject.SoftwareKey);
            return encString;
        }

        public string qryMaterialePerFase()
        {
            string encString = utilityUpdate.qryLeggiFile("001MaterialePerFase.dll", GlobalObject.SoftwareKey);
            return encString;
        }
    }
}
