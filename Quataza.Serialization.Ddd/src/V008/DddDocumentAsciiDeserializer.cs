/*
 * Maps one fixed-width text line onto a Root it is given, choosing which fields to fill by the
 * record-type code in characters 17 to 19. Calls write into the Root's existing envelope, header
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
        /// The line must be at least 20 characters long, or the type check throws; codes other than
        /// 001 to 004 leave the Root untouched.
        /// </summary>
        public void DeserializeLine(string line, Root root) {
            if (line.Substring(17, 3) == "001") { //header
                root.Envelope.Header.taxpayer.Item = String(line.Substring(0, 8));
                root.Envelope.Body.DDD_DDD.PeriodStart = Date(line.Substring(38, 8));
                root.Envelope.Body.DDD_DDD.PeriodEnd = Date(line.Substring(46, 8));
                root.MetaData.CreationOrgin = OE(line.Substring(59, 1));
                // The catch covers both an unparsable date and a line too short to reach offset
                // 110, and either case leaves the date null.
                try {
                    root.MetaData.FirstReceivedOn = Date(line.Substring(102, 8));
                } catch {
                    root.MetaData.FirstReceivedOn = null;
                }
            } else if (line.Substring(17, 3) == "002") { //form
                // An all-zero field means no number, so it is stored as null rather than as the
                // string of zeros.
                if (line.Substring(38, 7) == "0000000")
                    root.Envelope.Header.taxpayer.maticnaStevilka = null;
                else
                    root.Envelope.Header.taxpayer.maticnaStevilka = String(line.Substring(38, 7));
                root.Envelope.Header.taxpayer.resident = line.Substring(51, 1) == "1";
                // Residents keep no country; a country is read only for non-residents.
                if (root.Envelope.Header.taxpayer.resident) {
                    root.Envelope.Header.taxpayer.countryID = null;
                } else {
                    root.Envelope.Header.taxpayer.countryID = String(line.Substring(52, 3));
                }
                var ActivityCode = new Quataza.Classes.Ddd.V008.DDD_DDD.ActivityCodes();
                ActivityCode.ActivityCode = String(line.Substring(45, 5));
                // Each 002 record appends another entry, so repeated 002 lines give several
                // activity codes.
                root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList.Add(ActivityCode);
                // Only "1" gives double entry; any other value, blank included, falls to single
                // entry.
                root.Envelope.Body.DDD_DDD.AccountingType = (String(line.Substring(50, 1)) == "1") ? DDD_DDD.AccountingTypeEnum.SingleEntry : DDD_DDD.AccountingTypeEnum.DoubleEntry;

                root.Envelope.Body.DDD_DDD.SocialSecurityType1 = Bool1(line.Substring(59, 1));
                root.Envelope.Body.DDD_DDD.SocialSecurityType2 = Bool1(line.Substring(60, 1));
                root.Envelope.Body.DDD_DDD.SocialSecurityType3 = Bool1(line.Substring(61, 1));
                root.Envelope.Body.DDD_DDD.SocialSecurityType4 = Bool1(line.Substring(62, 1));
                root.Envelope.Body.DDD_DDD.SocialSecurityType1Amount = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(line.Substring(63, 16), 2);
                root.Envelope.Body.DDD_DDD.SocialSecurityType3Amount = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(line.Substring(79, 16), 2);
                root.Envelope.Body.DDD_DDD.SocialSecurityType3Country = String(line.Substring(56, 3));
                root.Envelope.Body.DDD_DDD.BenefitType1 = Bool1(line.Substring(95, 1));
                root.Envelope.Body.DDD_DDD.BenefitType2 = Bool1(line.Substring(96, 1));
                root.Envelope.Body.DDD_DDD.BenefitType3 = Bool1(line.Substring(97, 1));

                root.Envelope.Body.DDD_DDD.StatementSendToDradetro = true;
            } else if (line.Substring(17, 3) == "003") {
                root.Envelope.Body.DDD_DDD.BenefitType1Occupation = String(line.Substring(38, 75));
                root.Envelope.Body.DDD_DDD.BenefitType1Evidence = String(line.Substring(113, 75));
            } else if (line.Substring(17, 3) == "004") {
                root.Envelope.Body.DDD_DDD.BenefitType2Occupation = String(line.Substring(38, 75));
                root.Envelope.Body.DDD_DDD.BenefitType2Evidence = String(line.Substring(113, 75));
            }
        }

        private string GetAmountFromLine(string line) {
            // Returns the 15-character field at offset 23 as a string, not through Amount.
            return String(line.Substring(23, 15));
        }
    }
}
