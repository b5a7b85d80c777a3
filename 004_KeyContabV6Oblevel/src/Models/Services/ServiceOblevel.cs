using CustomMessageBox;
using KeyContab_V6_Oblevel.Models.ViewModels;
using System.Data;
using System.Reflection;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;

namespace KeyContab_V6_Oblevel.Models.Services
{
    //Lavori sulle fasi di produzione (tabella Fase): importazione dal gestionale, griglia, esportazione verso la macchina, tempi di ritorno
    public class ServiceOblevel
    {
        private IAccessoDB Db;
        private QueryPers queryPers = new QueryPers();
        private ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        public ServiceOblevel()
        {
            if (GlobalObject.Database == "SQL")
                Db = new AccessoDbSQL("");
            else
                Db = new AccessoDbAccess("");
        }

        //Copia nella tabella Fase le fasi lette dal database del gestionale (Risorse\OptionsSpringSQL.xml) con la query qryFase;
        //gli ordini di produzione già presenti restano come sono (tempi e stato di esportazione compresi)
        public bool ImportaSuNostroDB()
        {
            try
            {
                AccessoDbSQL dbSpring = new AccessoDbSQL(new OptionsSpringViewModel().ConnectionString());
                DataTable fasiSpring = dbSpring.queryToDT(queryPers.qryFase());

                HashSet<string> ordiniPresenti = new HashSet<string>();
                foreach (DataRow riga in Db.queryToDT("SELECT Num_ODP FROM Fase").Rows)
                {
                    ordiniPresenti.Add(riga["Num_ODP"].ToString());
                }

                DataTable fasiNuove = fasiSpring.Clone();
                foreach (DataRow riga in fasiSpring.Rows)
                {
                    if (!ordiniPresenti.Contains(riga["Num_ODP"].ToString()))
                    {
                        fasiNuove.ImportRow(riga);
                    }
                }

                if (fasiNuove.Rows.Count > 0)
                {
                    Db.DataTableTOdb(fasiNuove, "Fase");
                }
                return true;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
                RJMessageBox.Show("Importazione Non Riuscita: " + ex.Message, "ERRORE", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //Fasi della griglia (qryFaseRic); con soloDaEsportare solo quelle non ancora esportate verso la macchina
        public DataTable CaricaGrigliaFase(bool soloDaEsportare)
        {
            DataTable dtFasi = new DataTable();
            try
            {
                dtFasi = Db.queryToDT(queryPers.qryFaseRic());
                if (soloDaEsportare)
                {
                    dtFasi.DefaultView.RowFilter = "Esportato IS NULL OR Esportato = false";
                    dtFasi = dtFasi.DefaultView.ToTable();
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
                RJMessageBox.Show("Caricamento Fasi Non Riuscito: " + ex.Message, "ERRORE", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return dtFasi;
        }

        public bool EliminaFase(string contatore)
        {
            return Db.deleteRecord("Fase", "Contatore = " + Convert.ToInt32(contatore)) > 0;
        }

        //Segna la fase come esportata
        public void UpdateEsportazione(string contatore)
        {
            Db.updateRecord<EsportazioneFaseViewModel>(new EsportazioneFaseViewModel { Contatore = Convert.ToInt32(contatore), Esportato = true }, "Fase");
        }

        //Scrive sulle fasi dell'ordine di produzione i tempi e i pezzi prodotti letti dal ritorno della macchina
        public bool AggiornaTempi(PartFeedback partFeedback)
        {
            TempiFaseViewModel tempi = new TempiFaseViewModel
            {
                Num_ODP = partFeedback.Order,
                TempoStimato = partFeedback.EstimateTime,
                TempoLavorazione = partFeedback.ProcessingTime,
                Quantita = partFeedback.Produced
            };
            return Db.updateRecord<TempiFaseViewModel>(tempi, "Fase") > 0;
        }
    }
}
