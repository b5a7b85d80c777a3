/*
 * Describes one part's results on a processed sheet, read as one element of
 * SheetFeedback.PartFeedbackList. It covers the library and actual material and thickness, order
 * and customer references, counts, weights, times and lengths.
 */
using System;
using System.Xml.Serialization;

namespace KeyContab_V6_Oblevel.Models.ViewModels
{
    public class PartFeedback
    {
        /// <summary>
        /// With XmlSerializer, Order is read from an XML attribute named Order, while the other
        /// properties map to child elements named after them.
        /// </summary>
        [XmlAttribute(AttributeName = "Order")]
        public String Order { get; set; }
        public String LibraryMaterial { get; set; }
        /// <summary>
        /// Under XmlSerializer, Decimal and Int32 values must be in invariant format, with '.' as
        /// the decimal separator; an empty element for these types fails to parse.
        /// </summary>
        public Decimal LibraryThickness { get; set; }
        public String LibraryDescription { get; set; }
        public String ProductionOrder { get; set; }
        public Int32 InternalId { get; set; }
        public String ArticleCode { get; set; }
        public String Description { get; set; }
        public String Material { get; set; }
        public Decimal Thickness { get; set; }
        public String Customer { get; set; }
        public String CustomerDescription { get; set; }
        public String Notes { get; set; }
        public String Operation { get; set; }
        /// <summary>
        /// Kept as text, so no date parsing or culture conversion happens here.
        /// </summary>
        public String DeliveryDate { get; set; }
        public Int32 Nested { get; set; }
        public Int32 Produced { get; set; }
        public Int32 Discarded { get; set; }
        public Decimal RawWeight { get; set; }
        public Decimal SquareWeight { get; set; }
        public Decimal ScrapWeight { get; set; }
        public Decimal EstimateTime { get; set; }
        public Decimal ProcessingTime { get; set; }
        public Decimal CuttingLength { get; set; }
        public Decimal TracingLength { get; set; }
        public Int32 BendingLines { get; set; }
        public Int32 PunchesNumber { get; set; }
        public Int32 ExternalId { get; set; }
        /// <summary>
        /// Requested sits beside Nested, Produced and Discarded; this class does not check how
        /// these counts relate to each other.
        /// </summary>
        public Int32 Requested { get; set; }
        public String CustomerOrder { get; set; }
        public String OperationExternalID { get; set; }

    }
}
