/*
 * Reads one line of a return's header records and copies its fields into an existing Root. The
 * three-character code at offset 17 selects the record type: 001 gives the taxpayer item, period
 * and receipt data; 002 gives taxpayer and insurance details; 003 and 004 give the occupation and
 * evidence texts for benefit types 1 and 2. Any other code is ignored. Lines may arrive in any
 * order, but where two records set the same field, the later call wins.
 */
namespace Quataza.Serialization.Ddd.V005
{
    using System;
    using Quataza.Common.Interfaces;
    using Quataza.Classes.Ddd.V005;
    using Quataza.Common;

    public class DddDocumentAsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// Root must already have Envelope.Header.taxpayer, Envelope.Body.DDD_DDD with
        /// TaxSubjectExt, and MetaData in place. Each Substring takes an offset and a length, so a
        /// line shorter than a field's end throws ArgumentOutOfRangeException.
        /// </summary>
        public void DeserializeLine(string line, Root root)
        {
            if (line.Substring(17, 3) == "001")
            {
                root.Envelope.Header.taxpayer.Item = String(line.Substring(0, 8)); // 8
                root.Envelope.Body.DDD_DDD.PeriodStart = Date(line.Substring(38, 8)); // 46
                root.Envelope.Body.DDD_DDD.PeriodEnd = Date(line.Substring(46, 8)); // 54
                root.MetaData.CreationOrgin = OE(line.Substring(59, 1));

                // Any exception while reading the receipt date, whether from a line shorter than
                // 110 characters or from inside Date, sets FirstReceivedOn to null instead of
                // failing the whole line.
                try
                {
                    root.MetaData.FirstReceivedOn = Date(line.Substring(102, 8)); // 110
                }
                catch
                {
                    root.MetaData.FirstReceivedOn = null;
                }
            }
            else if (line.Substring(17, 3) == "002")
            {
                // Seven zeros mean there is no registration number and map to null; any other
                // value is kept as text.
                if (line.Substring(38, 7) == "0000000")
                {
                    root.Envelope.Header.taxpayer.maticnaStevilka = null;
                }
                else
                {
                    root.Envelope.Header.taxpayer.maticnaStevilka = String(line.Substring(38, 7));
                }

                root.Envelope.Header.taxpayer.resident = line.Substring(51, 1) == "1";

                // Residents get no country. The three-character code at offset 52 is read only for
                // non-residents.
                if (root.Envelope.Header.taxpayer.resident)
                {
                    root.Envelope.Header.taxpayer.countryID = null;
                }
                else
                {
                    root.Envelope.Header.taxpayer.countryID = String(line.Substring(52, 3));
                }

                root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = String(line.Substring(45, 5));
                // Only a String result of "1" selects MestoIzročitve; any other value, blank
                // included, selects DavčniZavezanec.
                root.Envelope.Body.DDD_DDD.AccountingType = String(line.Substring(50, 1)) == "1" ? DDD_DDD.AccountingTypeEnum.SingleEntry : DDD_DDD.AccountingTypeEnum.DoubleEntry;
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
                // Set to true on every 002 record, whatever the line contains.
                root.Envelope.Body.DDD_DDD.StatementSendToDradetro = true;
            }
            else if (line.Substring(17, 3) == "003")
            {
                root.Envelope.Body.DDD_DDD.BenefitType1Occupation = String(line.Substring(38, 75)); // 113
                root.Envelope.Body.DDD_DDD.BenefitType1Evidence = String(line.Substring(113, 75)); // 188
            }
            else if (line.Substring(17, 3) == "004")
            {
                root.Envelope.Body.DDD_DDD.BenefitType2Occupation = String(line.Substring(38, 75)); // 113
                root.Envelope.Body.DDD_DDD.BenefitType2Evidence = String(line.Substring(113, 75)); // 188
            }
        }

        /// <summary>
        /// Returns the 15 characters at offsets 23 to 37, converted by String.
        /// </summary>
        private string GetAmountFromLine(string line)
        {
            return String(line.Substring(23, 15));
        }
    }
}
