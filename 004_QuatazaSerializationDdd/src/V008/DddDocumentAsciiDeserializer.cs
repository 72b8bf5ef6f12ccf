/*
 * Maps one fixed-width text line onto a Root it is given, choosing which fields to fill by the
 * record-type code in characters 11 to 13. Calls write into the Root's existing envelope, header
 * and metadata objects rather than building new ones. So passing every line to the same Root
 * builds up one declaration: 001 sets the header and period, 002 sets identity, residence and
 * contribution choices, and 003 and 004 set occupation and evidence text. Where two records write
 * the same field, the one read later wins.
 */
using System;
using Quataza.Classes.Ddd.V008;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V008 {
    public class DddDocumentAsciiDeserializer : AsciDeserializer {

        /// <summary>
        /// The line must be at least 14 characters long, or the type check throws; codes other than
        /// 001 to 004 leave the Root untouched.
        /// </summary>
        public void DeserializeLine(string line, Root root) {
            if (line.Substring(11, 3) == "001") { //header
                root.Envelope.Header.taxpayer.Item = String(line.Substring(0, 8));
                root.Envelope.Body.DDD_DDD.PeriodStart = Date(line.Substring(32, 8));
                root.Envelope.Body.DDD_DDD.PeriodEnd = Date(line.Substring(40, 8));
                root.Envelope.Header.taxpayer.name = String(line.Substring(48, 116));
                root.MetaData.CreationOrgin = OE(line.Substring(162, 1));
                // The catch covers both an unparsable date and a line too short to reach offset
                // 172, and either case leaves the date null.
                try {
                    root.MetaData.FirstReceivedOn = Date(line.Substring(164, 8));
                } catch {
                    root.MetaData.FirstReceivedOn = null;
                }
            } else if (line.Substring(11, 3) == "002") { //form
                // An all-zero field means no number, so it is stored as null rather than as the
                // string of zeros.
                if (line.Substring(23, 7) == "0000000")
                    root.Envelope.Header.taxpayer.maticnaStevilka = null;
                else
                    root.Envelope.Header.taxpayer.maticnaStevilka = String(line.Substring(23, 7));
                // This overwrites the name taken from a 001 record with this shorter 23-character
                // field.
                root.Envelope.Header.taxpayer.name = String(line.Substring(30, 23));
                root.Envelope.Header.taxpayer.resident = Bool(line.Substring(53, 2));
                // Residents keep no country; a country is read only for non-residents.
                if (root.Envelope.Header.taxpayer.resident) {
                    root.Envelope.Header.taxpayer.countryID = null;
                } else {
                    root.Envelope.Header.taxpayer.countryID = String(line.Substring(55, 3));
                }
                var ActivityCode = new Quataza.Classes.Ddd.V008.DDD_DDD.ActivityCodes();
                ActivityCode.ActivityCode = String(line.Substring(58, 5));
                // Each 002 record appends another entry, so repeated 002 lines give several
                // activity codes.
                root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList.Add(ActivityCode);
                // Only "1" gives double entry; any other value, blank included, falls to single
                // entry.
                root.Envelope.Body.DDD_DDD.AccountingType = (String(line.Substring(63, 1)) == "1") ? DDD_DDD.AccountingTypeEnum.SingleEntry : DDD_DDD.AccountingTypeEnum.DoubleEntry;

                root.Envelope.Body.DDD_DDD.SocialSecurityType1 = Bool(line.Substring(64, 2));
                root.Envelope.Body.DDD_DDD.SocialSecurityType2 = Bool(line.Substring(66, 2));
                root.Envelope.Body.DDD_DDD.SocialSecurityType3 = Bool(line.Substring(68, 2));
                root.Envelope.Body.DDD_DDD.SocialSecurityType4 = Bool(line.Substring(70, 2));
                root.Envelope.Body.DDD_DDD.SocialSecurityType1Amount = Amount(line.Substring(72, 15));
                root.Envelope.Body.DDD_DDD.SocialSecurityType3Amount = Amount(line.Substring(87, 15));
                root.Envelope.Body.DDD_DDD.SocialSecurityType3Country = String(line.Substring(102, 3));
                root.Envelope.Body.DDD_DDD.BenefitType1 = Bool(line.Substring(105, 2));
                root.Envelope.Body.DDD_DDD.BenefitType2 = Bool(line.Substring(107, 2));
                root.Envelope.Body.DDD_DDD.BenefitType3 = Bool(line.Substring(109, 2));

                root.Envelope.Body.DDD_DDD.StatementSendToDradetro = true;
            } else if (line.Substring(11, 3) == "003") {
                root.Envelope.Body.DDD_DDD.BenefitType1Occupation = String(line.Substring(23, 75));
                root.Envelope.Body.DDD_DDD.BenefitType1Evidence = String(line.Substring(98, 75));
            } else if (line.Substring(11, 3) == "004") {
                root.Envelope.Body.DDD_DDD.BenefitType2Occupation = String(line.Substring(23, 75));
                root.Envelope.Body.DDD_DDD.BenefitType2Evidence = String(line.Substring(98, 75));
            }
        }

        private string GetAmountFromLine(string line) {
            // Returns the 15-character field at offset 23 as a string, not through Amount.
            return String(line.Substring(23, 15));
        }
    }
}
