/*
 * Full document reference that adds processing type, document status and an optional archive
 * number to the tax number, period and economic zone of DocumentPartKey, with a readable ToString
 * for messages.
 */
using Quataza.Common.Util;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Common
{
    /// <summary>
    /// This class represents unique document reference. This is enough information to find a unique document in Quataza DB.
    /// </summary>
    public class DocumentKey : DocumentPartKey
    {
        ProcessingTypeEnum _processingType;
        DocStatusEnum _docStatusEnum;
        int? _archiveNo;

        public DocumentKey(ProcessingTypeEnum processingType, DocStatusEnum docStatusEnum, int? no, string taxNo, Period period, EconomicZoneEnum economicZone)
            : base(taxNo, period, economicZone)
        {
             _docStatusEnum =  docStatusEnum;
             _archiveNo = no;
             _processingType = processingType;
        }

        /// <summary>
        /// Leaves every field at its default and Period null, so ToString throws until Period is
        /// assigned.
        /// </summary>
        public DocumentKey()
        {
        }

        public ProcessingTypeEnum ProcessingType
        {
            get { return _processingType; }
            set { _processingType = value; }
        }

        public DocStatusEnum DocStatus
        {
            get { return _docStatusEnum; }
            set { _docStatusEnum = value; }
        }

        public int? ArchiveNo
        {
            get { return _archiveNo; }
            set { _archiveNo = value; }
        }

        /// <summary>
        /// Dates use the current culture's short date pattern, the economic zone appears as its
        /// integer value, and a null ArchiveNo adds nothing after its label.
        /// </summary>
        public override string ToString()
        {
            return "Davčna: " + this.TaxNo + ", Obdobje: " + this.Period.PeriodStart.ToString("d")
                + " - " + this.Period.PeriodEnd.ToString("d") + ", Status: " + EnumUtil.GetDescription(DocStatus) + ", Ekonomska cona: " + (int)this.EconomicZone
                + ", Stanje dokumenta: " + EnumUtil.GetDescription(ProcessingType) + ", Št. arh. datoteke: " + this.ArchiveNo;
        }
    }
}
