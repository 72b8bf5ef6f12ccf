/*
 * Fills a Root document from fixed-width text records, one line per call, with the record type
 * taken from the three characters at offset 17. Callers feed every line of a statement to
 * DeserializeLine against the same Root, which each record type updates in its own fields.
 */
namespace Quataza.Serialization.Ddd.V009
{
    using System;
    using Quataza.Classes.Ddd.V009;

    using static Quataza.Classes.Ddd.V009.DDD_DDD;
    using Quataza.Common;

    public class DddDocumentAsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// Any line shorter than twenty characters throws from Substring, and a line with an
        /// unknown record code leaves the root unchanged.
        /// </summary>
        public void DeserializeLine(string line, Root root) {
            // record 001
            if (line.Substring(17, 3) == "001") {
                root.Envelope.Header.taxpayer.Item = AsciDeserializer.String(line.Substring(0, 8));

                root.Envelope.Body.DDD_DDD.PeriodStart = AsciDeserializer.Date(line.Substring(38, 8));
                root.Envelope.Body.DDD_DDD.PeriodEnd = AsciDeserializer.Date(line.Substring(46, 8));


                root.MetaData.CreationOrgin = AsciDeserializer.OE(line.Substring(59, 1));
                // Any failure here, such as a line ending before offset 110 or an unreadable date,
                // leaves FirstReceivedOn null instead of abandoning the record.
                try {
                    root.MetaData.FirstReceivedOn = AsciDeserializer.Date(line.Substring(102, 8));
                }
                catch {
                    root.MetaData.FirstReceivedOn = null;
                }
            }
            else if (line.Substring(17, 3) == "002") {
                // A registration field of seven zeros means no number and is stored as null rather
                // than as the text.
                if (line.Substring(38, 7) == "0000000") {
                    root.Envelope.Header.taxpayer.maticnaStevilka = null;
                }
                else {
                    root.Envelope.Header.taxpayer.maticnaStevilka = AsciDeserializer.String(line.Substring(38, 7));
                }

                root.Envelope.Header.taxpayer.resident = line.Substring(51, 1) == "1";

                // The resident flag is read first because it decides whether a country is kept:
                // residents get null, and others get the three characters at offset 52.
                if (root.Envelope.Header.taxpayer.resident) {
                    root.Envelope.Header.taxpayer.countryID = null;
                }
                else {
                    root.Envelope.Header.taxpayer.countryID = AsciDeserializer.String(line.Substring(52, 3));
                }

                // Each 002 record appends a new entry, so reading the same record twice leaves two
                // activity codes in the list.
                ActivityCodes ac = new ActivityCodes();
                ac.ActivityCode = AsciDeserializer.String(line.Substring(45, 5));
                root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList.Add(ac);

                // Only the text "1" gives Single, so a blank or any other character gives Double.
                root.Envelope.Body.DDD_DDD.AccountingType = AsciDeserializer.String(line.Substring(50, 1)) == "1" ? AccountingTypeEnum.SingleEntry : AccountingTypeEnum.DoubleEntry;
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

                // Reading any 002 record always sets this flag to true, whatever the line holds.
                root.Envelope.Body.DDD_DDD.StatementSendToDradetro = true;
            }
            else if (line.Substring(17, 3) == "003") {
                // Record 003 fills the type 1 benefit texts, and record 004 below fills type 2,
                // each from two 75-character fields at offsets 38 and 113.
                root.Envelope.Body.DDD_DDD.BenefitType1Occupation = AsciDeserializer.String(line.Substring(38, 75));
                root.Envelope.Body.DDD_DDD.BenefitType1Evidence = AsciDeserializer.String(line.Substring(113, 75));
            }
            else if (line.Substring(17, 3) == "004") {
                root.Envelope.Body.DDD_DDD.BenefitType2Occupation = AsciDeserializer.String(line.Substring(38, 75));
                root.Envelope.Body.DDD_DDD.BenefitType2Evidence = AsciDeserializer.String(line.Substring(113, 75));
            }
        }

        /// <summary>
        /// Returns the 15 characters at offset 23 as text through String, not parsed through
        /// Amount.
        /// </summary>
        private string GetAmountFromLine(string line) {
            return AsciDeserializer.String(line.Substring(23, 15));
        }

    }
}
