/*
 * Builds document file and folder names from a DocumentKey by joining fixed parts: form type from
 * configuration, tax number, period start and end, economic zone, processing type and an optional
 * archive number. Each part comes from its own public method, so callers can build a single part
 * alone. The enum-based parts accept only the listed values and throw ApplicationException for any
 * other. The full path is layered: GetFileName, then the .xml extension, then the status folder
 * prefix.
 */
using System;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Common.Helpers
{
    public class FileNameHelper
    {
        private const string _validString = "O";
        private const string _reversalString = "S";
        private const string _correctionString = "P";
        private const string _draftPath = @"Draft\";
        private const string _sendPath = @"Sent\";
        private const string _archivePath = @"Archive\";


        /// <summary>
        /// Leaves out processing type and archive number, so every processing type and archive copy
        /// of one key shares this folder name.
        /// </summary>
        public static string GetFolderNameForAttachedFiles(DocumentKey documentKey)
        {
            // The form type comes from Config.FormType rather than from the key; only Ddpo and Ddd
            // are accepted.
            string formTypePart = GetFileNamePartForFormType(Config.FormType);
            string taxNoPart = GetFileNamePartForTaxNumber(documentKey.TaxNo);
            string periodStartPart = GetFileNamePartForPeriodStart(documentKey.Period.PeriodStart);
            string periodEndPart = GetFileNamePartForPeriodEnd(documentKey.Period.PeriodEnd);
            string economicZonePart = GetFileNamePartForEconomicZone(documentKey.EconomicZone);

            string folderName = formTypePart + taxNoPart + periodStartPart + periodEndPart + economicZonePart;


            return folderName;
        }

        public static string GetFileNameWithoutArchiveNo(DocumentKey documentKey)
        {
            string formTypePart = GetFileNamePartForFormType(Config.FormType);
            string taxNoPart = GetFileNamePartForTaxNumber(documentKey.TaxNo);
            string periodStartPart = GetFileNamePartForPeriodStart(documentKey.Period.PeriodStart);
            string periodEndPart = GetFileNamePartForPeriodEnd(documentKey.Period.PeriodEnd);
            string economicZonePart = GetFileNamePartForEconomicZone(documentKey.EconomicZone);
            string processingTypePart = GetFileNamePartForProcessingType(documentKey.ProcessingType);

            string fileName = formTypePart + taxNoPart + periodStartPart + periodEndPart + economicZonePart + processingTypePart;


            return fileName;
        }

        public static string GetFileName(DocumentKey documentKey)
        {
            string fileName = GetFileNameWithoutArchiveNo(documentKey);
            string fileNoPart = GetFileNamePartForFileNo(documentKey.ArchiveNo);

            // When ArchiveNo is null the part is null and the concatenation leaves the name
            // unchanged; a value of 3 appends "_NO3".
            fileName = fileName + fileNoPart;

            return fileName;
        }

        public static string GetFileNameWithExtension(DocumentKey documentKey)
        {
            string fileName = GetFileName(documentKey);
            fileName = fileName + ".xml";

            return fileName;
        }

        public static string GetFileNamePartForFileNo(int? fileNo)
        {
            if (fileNo == null) return null;

            // The number uses the default integer formatting with no padding, so its width varies.
            return "_NO" + fileNo.Value.ToString();
        }

        public static string GetFileNameWithStatusFolderAndExtension(DocumentKey documentKey)
        {
            string folderName = GetFolderForDocStatus(documentKey.DocStatus);
            string fileName = GetFileNameWithExtension(documentKey);

            // The status folder is a relative path ending in a backslash, such as Draft\, placed
            // directly before the file name with its .xml extension.
            fileName = folderName + fileName;

            return fileName;
        }

        public static string GetFileNamePartForFormType(FormTypeEnum formType)
        {
            switch (formType)
            {
                case FormTypeEnum.Ddpo: return "DDPO";
                case FormTypeEnum.Ddd: return "DDD";
                default: throw new ApplicationException(String.Format("Neveljaven tip forme '{0}'.", formType));
            }
        }

        public static string GetFileNamePartForTaxNumber(string tn)
        {
            string taxNo = "";

            if (tn != null)
            {
                taxNo = tn;
            }

            // The tax part is always 8 characters after "_DS": "1234" becomes "_DS1234" plus four
            // spaces, "123456789" becomes "_DS12345678", and null counts as empty, giving eight
            // spaces.
            if (taxNo.Length < 8)
            {
                return "_DS" + taxNo.PadRight(8, ' ');
            }
            else
            {
                return "_DS" + taxNo.Substring(0, 8);
            }
        }

        public static string GetFileNamePartForPeriodStart(DateTime dateTime)
        {
            // Day, month, then four-digit year with no separators, so the whole part is 11
            // characters.
            return "_OD" + dateTime.ToString("ddMMyyyy");
        }

        public static string GetFileNamePartForPeriodEnd(DateTime dateTime)
        {
            return "_DO" + dateTime.ToString("ddMMyyyy");
        }

        public static string GetFileNamePartForEconomicZone(EconomicZoneEnum economicZone)
        {
            switch (economicZone)
            {
                case EconomicZoneEnum.NoZone: return "_E0";
                case EconomicZoneEnum.Zone1: return "_E1";
                case EconomicZoneEnum.Zone2: return "_E2";
                // Summa is written as zone 3.
                case EconomicZoneEnum.Summa: return "_E3";
                default: throw new ApplicationException(String.Format("Neveljavna ekonomska cona '{0}'.", economicZone));
            }
        }

        public static string GetFileNamePartForProcessingType(ProcessingTypeEnum processingTypeEnum)
        {
            // Each processing type letter is prefixed with "_S".
            switch (processingTypeEnum)
            {
                case ProcessingTypeEnum.O: return "_SO";
                case ProcessingTypeEnum.S: return "_SS";
                case ProcessingTypeEnum.P: return "_SP";
                default: throw new ApplicationException(String.Format("Neveljaven 'ProcessingType' = '{0}'.", processingTypeEnum));
            }
        }

        public static string GetFolderForDocStatus(DocStatusEnum docStatus)
        {
            switch (docStatus)
            {
                case DocStatusEnum.Draft: return _draftPath;
                case DocStatusEnum.Sent: return _sendPath;
                case DocStatusEnum.Archived: return _archivePath;
                default: throw new ApplicationException(String.Format("Neveljaven status dokumenta '{0}'.", docStatus));
            }
        }
    }
}
