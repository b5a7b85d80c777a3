/*
 * Turns one database row into a QueuedItem ready to send to the machine queue.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace KeyContab_V6_Oblevel.Models.ViewModels
{
    public class RPOrderGenerator
    {
        /// <summary>
        /// PopolaDTO neither reads nor sets this property.
        /// </summary>
        public QueuedItem Ordine { get; set; }

        /// <summary>
        /// Reads the columns CodArt, Des, ValoreCampo1, Valore, Num_ODP, QtaRichiesta and
        /// NotaInterna. A missing column throws, and a DBNull value becomes an empty string through
        /// Convert.ToString.
        /// </summary>
        public QueuedItem PopolaDTO(DataRow dr)
        {
            // Driver "D005", TransactionId "1" and Sent "0" are fixed, and the other unmapped
            // fields are empty strings. DeliveryDate takes the current date in the short date
            // pattern of the current culture.
            QueuedItem queuedItem = new()
            {
                Driver = "D005",
                TransactionId = "1",
                PartCode = Convert.ToString(dr["CodArt"]),
                PartDescription = Convert.ToString(dr["Des"]),
                Material = Convert.ToString(dr["ValoreCampo1"]),
                Thickness = Convert.ToString(dr["Valore"]),
                CustomerCode = "",
                CustomerDescription = "",
                Order = Convert.ToString(dr["Num_ODP"]),
                Status = "",
                ProductionOrder = "",
                QtyRequired = Convert.ToString(dr["QtaRichiesta"]),
                DeliveryDate = DateTime.Now.ToString("d"),
                User = "",
                FilePart = "",
                Note = Convert.ToString(dr["NotaInterna"]),
                StatusOrder = "",
                Sent = "0",
                Priority = "",
                Operation = ""
            };

            return queuedItem;
        }
    }
}
