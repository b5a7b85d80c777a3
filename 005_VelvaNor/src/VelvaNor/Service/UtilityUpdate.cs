/*
 * Returns the raw text of stored files. Queries come from ServerPath\Risorse\Query, and .frx
 * report definitions come from the company's Reports folder. A missing report gives an empty
 * string, while a missing query throws.
 */
using System.IO;

namespace VelvaNor.Service
{
    //Lettura dei file memorizzati di query e report, restituiti così come sono
    public class UtilityUpdate
    {
        public string qryLeggiFile(string nomeFile, string chiave)
        {
            return File.ReadAllText(Path.Combine(GlobalObject.ServerPath, "Risorse", "Query", nomeFile));
        }

        public string rptLeggiFile(string nomeReport, string chiave)
        {
            string percorso = Path.Combine(GlobalObject.ServerPath, "Risorse", GlobalObject.NomeAzienda ?? "", "Reports", nomeReport + ".frx");
            return File.Exists(percorso) ? File.ReadAllText(percorso) : "";
        }
    }
}
