/*
 * A flat record of a queued production order with every field as a string, numeric ones included,
 * so values pass through unconverted. RPOrderGenerator.PopolaDTO fills it from a database row.
 */
using System;

namespace KeyContab_V6_Oblevel.Models.ViewModels
{
    public class QueuedItem
    {
        public String Driver { get; set; }
        public String TransactionId { get; set; }
        public String PartCode { get; set; }
        public String PartDescription { get; set; }
        public String Material { get; set; }
        /// <summary>
        /// Holds the row's Valore text unparsed, so its decimal format follows the source data.
        /// </summary>
        public String Thickness { get; set; }
        public String CustomerCode { get; set; }
        public String CustomerDescription { get; set; }
        public String Order { get; set; }
        public String Status { get; set; }
        public String ProductionOrder { get; set; }
        /// <summary>
        /// Text as read from QtaRichiesta; no numeric check is made here.
        /// </summary>
        public String QtyRequired { get; set; }
        public String DeliveryDate { get; set; }
        public String User { get; set; }
        public String FilePart { get; set; }
        public String Note { get; set; }
        public String StatusOrder { get; set; }
        /// <summary>
        /// Set to "0" when built by PopolaDTO.
        /// </summary>
        public String Sent { get; set; }
        public String Priority { get; set; }
        public String Operation { get; set; }
    }
}
