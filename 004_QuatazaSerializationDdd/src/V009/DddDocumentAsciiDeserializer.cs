/*
 * Fills a Root document from fixed-width text records, one line per call, with the record type
 * taken from the three characters at offset 11. Callers feed every line of a statement to
 * DeserializeLine against the same Root, which each record type updates in its own fields. Records
 * 001 and 002 both write the taxpayer name, so whichever comes later decides its final value.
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
        /// Any line shorter than fourteen characters throws from Substring, and a line with an
        /// unknown record code leaves the root unchanged.
        /// </summary>
        public void DeserializeLine(string line, Root root) {
            // record 001
            if (line.Substring(11, 3) == "001") {
                root.Envelope.Header.taxpayer.Item = AsciDeserializer.String(line.Substring(0, 8));

                root.Envelope.Body.DDD_DDD.PeriodStart = AsciDeserializer.Date(line.Substring(32, 8));
                root.Envelope.Body.DDD_DDD.PeriodEnd = AsciDeserializer.Date(line.Substring(40, 8));

                root.Envelope.Header.taxpayer.name = AsciDeserializer.String(line.Substring(48, 116));

                root.MetaData.CreationOrgin = AsciDeserializer.OE(line.Substring(162, 1));
                // Any failure here, such as a line ending before offset 172 or an unreadable date,
                // leaves FirstReceivedOn null instead of abandoning the record.
                try {
                    root.MetaData.FirstReceivedOn = AsciDeserializer.Date(line.Substring(164, 8));
                }
                catch {
                    root.MetaData.FirstReceivedOn = null;
                }
            }
            else if (line.Substring(11, 3) == "002") {
                // A registration field of seven zeros means no number and is stored as null rather
                // than as the text.
                if (line.Substring(23, 7) == "0000000") {
                    root.Envelope.Header.taxpayer.maticnaStevilka = null;
                }
                else {
                    root.Envelope.Header.taxpayer.maticnaStevilka = AsciDeserializer.String(line.Substring(23, 7));
                }

                root.Envelope.Header.taxpayer.name = AsciDeserializer.String(line.Substring(30, 23));
                root.Envelope.Header.taxpayer.resident = AsciDeserializer.Bool(line.Substring(53, 2));

                // The resident flag is read first because it decides whether a country is kept:
                // residents get null, and others get the three characters at offset 55.
                if (root.Envelope.Header.taxpayer.resident) {
                    root.Envelope.Header.taxpayer.countryID = null;
                }
                else {
                    root.Envelope.Header.taxpayer.countryID = AsciDeserializer.String(line.Substring(55, 3));
                }

                // Each 002 record appends a new entry, so reading the same record twice leaves two
                // activity codes in the list.
                ActivityCodes ac = new ActivityCodes();
                ac.ActivityCode = AsciDeserializer.String(line.Substring(58, 5));
                root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList.Add(ac);

                // Only the text "1" gives Single, so a blank or any other character gives Double.
                root.Envelope.Body.DDD_DDD.AccountingType = AsciDeserializer.String(line.Substring(63, 1)) == "1" ? AccountingTypeEnum.SingleEntry : AccountingTypeEnum.DoubleEntry;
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

                // Reading any 002 record always sets this flag to true, whatever the line holds.
                root.Envelope.Body.DDD_DDD.StatementSendToDradetro = true;
            }
            else if (line.Substring(11, 3) == "003") {
                // Record 003 fills the type 1 benefit texts, and record 004 below fills type 2,
                // each from two 75-character fields at offsets 23 and 98.
                root.Envelope.Body.DDD_DDD.BenefitType1Occupation = AsciDeserializer.String(line.Substring(23, 75));
                root.Envelope.Body.DDD_DDD.BenefitType1Evidence = AsciDeserializer.String(line.Substring(98, 75));
            }
            else if (line.Substring(11, 3) == "004") {
                root.Envelope.Body.DDD_DDD.BenefitType2Occupation = AsciDeserializer.String(line.Substring(23, 75));
                root.Envelope.Body.DDD_DDD.BenefitType2Evidence = AsciDeserializer.String(line.Substring(98, 75));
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
