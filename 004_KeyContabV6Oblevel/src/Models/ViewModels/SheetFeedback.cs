/*
 * Describes the result of one processed sheet: the machine and program, material and dimensions
 * before and after working, the weights and the estimated and actual times. It also carries the
 * list of parts cut from it as PartFeedback entries, plus optional custom, state and creator
 * fields. Numeric fields are typed, so any source feeding them must give parseable values.
 */
using System;
using System.Collections.Generic;

namespace KeyContab_V6_Oblevel.Models.ViewModels
{
    public class SheetFeedback
    {
        public String Machine { get; set; }
        public Int32 RoutingType { get; set; }
        public String RoutingName { get; set; }
        public Int32 SpecificWeight { get; set; }
        public String ProgramName { get; set; }
        public Int32 NestedIcons { get; set; }
        public Int32 Repetitions { get; set; }
        public String StorageCode { get; set; }
        public Decimal EstimateTime { get; set; }
        public Decimal ProcessingTime { get; set; }
        public String Material { get; set; }
        public Decimal Thickness { get; set; }
        public Decimal Length { get; set; }
        public Decimal Width { get; set; }
        public Decimal WorkedLength { get; set; }
        public Decimal WorkedWidth { get; set; }
        /// <summary>
        /// SheetWeigth and PartsWeigth are spelled this way in the code. Under XmlSerializer,
        /// element names follow property names, so renaming them changes the names expected in the
        /// data.
        /// </summary>
        public Decimal SheetWeigth { get; set; }
        public Decimal PartsWeigth { get; set; }
        public Decimal RemnantWeight { get; set; }
        public Decimal WorkedWeight { get; set; }
        /// <summary>
        /// Not initialized, so it stays null unless the deserializer or the caller sets it; code
        /// that enumerates it must check for null.
        /// </summary>
        public List<PartFeedback> PartFeedbackList { get; set; }
        public Boolean IsRemnant { get; set; }
        /// <summary>
        /// The explicit null matches the default for string and only makes it visible that these
        /// fields are optional.
        /// </summary>
        public String CustomField1 { get; set; } = null;
        public String CustomField2 { get; set; } = null;
        public String CustomField3 { get; set; } = null;
        public String CustomField4 { get; set; } = null;
        public String CustomField5 { get; set; } = null;
        public String CustomField6 { get; set; } = null;
        public String CustomField7 { get; set; } = null;
        public String CustomField8 { get; set; } = null;
        public String CustomField9 { get; set; } = null;
        public String CustomField10 { get; set; } = null;
        /// <summary>
        /// Despite the List suffix, these two are single strings, not collections.
        /// </summary>
        public String ProductionTaskLossDataList { get; set; } = null;
        public String StorageInformationList { get; set; } = null;
        public String State { get; set; } = null;
        public String TaskState { get; set; } = null;
        public String AssemblyVersion { get; set; } = null;
        public String Creator { get; set; } = null;
        public String User { get; set; } = null;
    }
}
