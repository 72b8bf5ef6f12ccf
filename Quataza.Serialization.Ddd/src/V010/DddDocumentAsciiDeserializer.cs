/*
 * Fills a Root from fixed-width return lines one at a time, choosing what to read by the
 * three-character record type at zero-based column 17. Types 001 and 002 set taxpayer and return
 * fields. Types 003 and 004 set the occupation and evidence texts for two benefit types, and any
 * other type is ignored. Lines may come in any order.
 */
using System;
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;

namespace Quataza.Serialization.Ddd.V010
{
    public class DddDocumentAsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// Positions are zero-based Substring offsets. A line shorter than any field it needs
        /// throws ArgumentOutOfRangeException, and only the first-received date is guarded against
        /// that.
        /// </summary>
        public void DeserializeLine(string line, Root root)
        {
            if (line.Substring(17, 3) == "001")
            {
                root.Envelope.Header.taxpayer.Item = AsciDeserializer.String(line.Substring(0, 8));
                root.Envelope.Body.DDD_DDD.PeriodStart = AsciDeserializer.Date(line.Substring(38, 8));
                root.Envelope.Body.DDD_DDD.PeriodEnd = AsciDeserializer.Date(line.Substring(46, 8));

                root.MetaData.CreationOrgin = AsciDeserializer.OE(line.Substring(59, 1));
                // A missing or unreadable first-received date becomes null instead of failing the
                // whole line.
                try { root.MetaData.FirstReceivedOn = AsciDeserializer.Date(line.Substring(102, 8)); }
                catch { root.MetaData.FirstReceivedOn = null; }
            }
            else if (line.Substring(17, 3) == "002")
            {
                // An all-zero registration number is treated as absent and stored as null.
                root.Envelope.Header.taxpayer.maticnaStevilka = line.Substring(38, 7)=="0000000" ? null : AsciDeserializer.String(line.Substring(38, 7));
                root.Envelope.Header.taxpayer.resident = line.Substring(51, 1) == "1";
                // The country is read only for non-residents; for residents it is set to null.
                root.Envelope.Header.taxpayer.countryID = root.Envelope.Header.taxpayer.resident ? null : AsciDeserializer.String(line.Substring(52, 3));
                var activity = new DDD_DDD.ActivityCodes();
                activity.ActivityCode = AsciDeserializer.String(line.Substring(45, 5));
                // Each 002 line appends a new activity entry, so reading the same line twice
                // leaves two entries.
                root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList.Add(activity);
                // Only "1" means accrual; any other value, blank included, becomes cash.
                root.Envelope.Body.DDD_DDD.AccountingType = AsciDeserializer.String(line.Substring(50, 1)) == "1" ? DDD_DDD.AccountingTypeEnum.SingleEntry : DDD_DDD.AccountingTypeEnum.DoubleEntry;
                root.Envelope.Body.DDD_DDD.SocialSecurityType1 = AsciDeserializer.Bool1(line.Substring(59, 1));
                root.Envelope.Body.DDD_DDD.SocialSecurityType2 = AsciDeserializer.Bool1(line.Substring(60, 1));
                root.Envelope.Body.DDD_DDD.SocialSecurityType3 = AsciDeserializer.Bool1(line.Substring(61, 1));
                root.Envelope.Body.DDD_DDD.SocialSecurityType4 = AsciDeserializer.Bool1(line.Substring(62, 1));
                root.Envelope.Body.DDD_DDD.SocialSecurityType1Amount = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(line.Substring(63, 16), 2);
                root.Envelope.Body.DDD_DDD.SocialSecurityType3Amount = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(line.Substring(79, 16), 2);
                root.Envelope.Body.DDD_DDD.SocialSecurityType3Country = AsciDeserializer.String(line.Substring(56, 3));
                root.Envelope.Body.DDD_DDD.BenefitType1 = AsciDeserializer.Bool1(line.Substring(95, 1));
                root.Envelope.Body.DDD_DDD.BenefitType2 = AsciDeserializer.Bool1(line.Substring(96, 1));
                root.Envelope.Body.DDD_DDD.BenefitType3 = AsciDeserializer.Bool1(line.Substring(97, 1));
                // Every 002 line sets this flag to true; nothing in this class sets it to false.
                root.Envelope.Body.DDD_DDD.StatementSendToDradetro = true;
            }
            else if (line.Substring(17, 3) == "003")
            {
                root.Envelope.Body.DDD_DDD.BenefitType1Occupation = AsciDeserializer.String(line.Substring(38, 75));
                root.Envelope.Body.DDD_DDD.BenefitType1Evidence = AsciDeserializer.String(line.Substring(113, 75));
            }
            else if (line.Substring(17, 3) == "004")
            {
                root.Envelope.Body.DDD_DDD.BenefitType2Occupation = AsciDeserializer.String(line.Substring(38, 75));
                root.Envelope.Body.DDD_DDD.BenefitType2Evidence = AsciDeserializer.String(line.Substring(113, 75));
            }
        }
        /// <summary>
        /// Returns the 15 characters at column 23 as text through AsciDeserializer.String, without
        /// converting them with Amount.
        /// </summary>
        private string GetAmountFromLine(string line)
        {
            return AsciDeserializer.String(line.Substring(23, 15));
        }
    }
}
