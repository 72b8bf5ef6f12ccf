/*
 * Fills a Root from fixed-width return lines one at a time, choosing what to read by the
 * three-character record type at zero-based column 11. Types 001 and 002 set taxpayer and return
 * fields. Types 003 and 004 set the occupation and evidence texts for two benefit types, and any
 * other type is ignored. Lines may come in any order, but a field read by more than one record
 * type keeps the value from the line read last.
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
            if (line.Substring(11, 3) == "001")
            {
                root.Envelope.Header.taxpayer.Item = AsciDeserializer.String(line.Substring(0, 8));
                root.Envelope.Body.DDD_DDD.PeriodStart = AsciDeserializer.Date(line.Substring(32, 8));
                root.Envelope.Body.DDD_DDD.PeriodEnd = AsciDeserializer.Date(line.Substring(40, 8));
                root.Envelope.Header.taxpayer.name = AsciDeserializer.String(line.Substring(48, 116));

                root.MetaData.CreationOrgin = AsciDeserializer.OE(line.Substring(162, 1));
                // A missing or unreadable first-received date becomes null instead of failing the
                // whole line.
                try { root.MetaData.FirstReceivedOn = AsciDeserializer.Date(line.Substring(164, 8)); }
                catch { root.MetaData.FirstReceivedOn = null; }
            }
            else if (line.Substring(11, 3) == "002")
            {
                // An all-zero registration number is treated as absent and stored as null.
                root.Envelope.Header.taxpayer.maticnaStevilka = line.Substring(23, 7)=="0000000" ? null : AsciDeserializer.String(line.Substring(23, 7));
                // This overwrites the name taken from a 001 line, so when both are read, the later
                // line wins.
                root.Envelope.Header.taxpayer.name = AsciDeserializer.String(line.Substring(30, 23));
                root.Envelope.Header.taxpayer.resident = AsciDeserializer.Bool(line.Substring(53, 2));
                // The country is read only for non-residents; for residents it is set to null.
                root.Envelope.Header.taxpayer.countryID = root.Envelope.Header.taxpayer.resident ? null : AsciDeserializer.String(line.Substring(55, 3));
                var activity = new DDD_DDD.ActivityCodes();
                activity.ActivityCode = AsciDeserializer.String(line.Substring(58, 5));
                // Each 002 line appends a new activity entry, so reading the same line twice
                // leaves two entries.
                root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList.Add(activity);
                // Only "1" means accrual; any other value, blank included, becomes cash.
                root.Envelope.Body.DDD_DDD.AccountingType = AsciDeserializer.String(line.Substring(63, 1)) == "1" ? DDD_DDD.AccountingTypeEnum.SingleEntry : DDD_DDD.AccountingTypeEnum.DoubleEntry;
                root.Envelope.Body.DDD_DDD.SocialSecurityType1 = AsciDeserializer.Bool(line.Substring(64, 2));
                root.Envelope.Body.DDD_DDD.SocialSecurityType2 = AsciDeserializer.Bool(line.Substring(66, 2));
                root.Envelope.Body.DDD_DDD.SocialSecurityType3 = AsciDeserializer.Bool(line.Substring(68, 2));
                root.Envelope.Body.DDD_DDD.SocialSecurityType4 = AsciDeserializer.Bool(line.Substring(70, 2));
                root.Envelope.Body.DDD_DDD.SocialSecurityType1Amount = AsciDeserializer.Amount(line.Substring(72, 15));
                root.Envelope.Body.DDD_DDD.SocialSecurityType3Amount = AsciDeserializer.Amount(line.Substring(87, 15));
                root.Envelope.Body.DDD_DDD.SocialSecurityType3Country = AsciDeserializer.String(line.Substring(102, 3));
                root.Envelope.Body.DDD_DDD.BenefitType1 = AsciDeserializer.Bool(line.Substring(105, 2));
                root.Envelope.Body.DDD_DDD.BenefitType2 = AsciDeserializer.Bool(line.Substring(107, 2));
                root.Envelope.Body.DDD_DDD.BenefitType3 = AsciDeserializer.Bool(line.Substring(109, 2));
                // Every 002 line sets this flag to true; nothing in this class sets it to false.
                root.Envelope.Body.DDD_DDD.StatementSendToDradetro = true;
            }
            else if (line.Substring(11, 3) == "003")
            {
                root.Envelope.Body.DDD_DDD.BenefitType1Occupation = AsciDeserializer.String(line.Substring(23, 75));
                root.Envelope.Body.DDD_DDD.BenefitType1Evidence = AsciDeserializer.String(line.Substring(98, 75));
            }
            else if (line.Substring(11, 3) == "004")
            {
                root.Envelope.Body.DDD_DDD.BenefitType2Occupation = AsciDeserializer.String(line.Substring(23, 75));
                root.Envelope.Body.DDD_DDD.BenefitType2Evidence = AsciDeserializer.String(line.Substring(98, 75));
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
