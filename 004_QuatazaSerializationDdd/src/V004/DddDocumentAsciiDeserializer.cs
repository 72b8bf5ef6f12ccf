/*
 * Fills a Root form model from one fixed-width text line per call. The three characters at columns
 * 11 to 13 give the record type, which decides the fields to set. Records 001 to 004 carry the
 * header, the taxpayer and the benefit texts, and record 010 carries amounts keyed by a
 * nine-character code. Any other record type leaves the model untouched. Calls for several lines
 * all write into the same Root, so the caller passes every line of one document against one
 * instance.
 */
using System;

using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddd;
using Quataza.Classes.Ddd.V004;


namespace Quataza.Serialization.Ddd.V004
{
    public class DddDocumentAsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// A line shorter than 14 characters makes the record type check itself throw. Each branch
        /// also throws on a line too short for its last field, except for the guarded received
        /// date.
        /// </summary>
        public void DeserializeLine(string line, Root root)
        {
            if(line.Substring(11, 3) == "001")
            {
                // Header

                root.Envelope.Header.taxpayer.Item = String(line.Substring(0, 8));
                root.Envelope.Body.DDD_DDD.PeriodStart = Date(line.Substring(32, 8));
                root.Envelope.Body.DDD_DDD.PeriodEnd = Date(line.Substring(40, 8));
                root.Envelope.Header.taxpayer.name = String(line.Substring(48, 116));
                root.MetaData.CreationOrgin = OE(line.Substring(162, 1));
                // Any failure here leaves FirstReceivedOn null instead of stopping the read,
                // whether the line ends before column 172 or Date cannot parse the text.
                try
                {
                    root.MetaData.FirstReceivedOn = Date(line.Substring(164, 8));
                } catch (Exception)
                {
                    root.MetaData.FirstReceivedOn = null;
                }
            }
            else if (line.Substring(11, 3) == "002")
            {
                // Body 2

                if (line.Substring(23, 7) == "0000000")
                    root.Envelope.Header.taxpayer.maticnaStevilka = null;
                else
                    root.Envelope.Header.taxpayer.maticnaStevilka = String(line.Substring(23, 7));
                root.Envelope.Header.taxpayer.name = String(line.Substring(30, 23));
                root.Envelope.Header.taxpayer.resident = Bool(line.Substring(53, 2));
                // For a resident the country is cleared rather than read, so only nonresidents get
                // a value from columns 55 to 57.
                if (root.Envelope.Header.taxpayer.resident)
                    root.Envelope.Header.taxpayer.countryID = null;
                else
                    root.Envelope.Header.taxpayer.countryID = String(line.Substring(55, 3));

                root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = String(line.Substring(58, 5));
                // Only a "1" maps to value 1; every other character, including a blank, becomes 2.
                root.Envelope.Body.DDD_DDD.AccountingType = (DDD_DDD.AccountingTypeEnum)(String(line.Substring(63, 1)) == "1" ? 1 : 2);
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

                // This flag is set to true on every read of record 002, whatever the line
                // contains.
                root.Envelope.Body.DDD_DDD.StatementSendToDradetro = true;

            }
            else if (line.Substring(11, 3) == "003")
            {
                // Body 3

                root.Envelope.Body.DDD_DDD.BenefitType1Occupation = String(line.Substring(23, 75));
                root.Envelope.Body.DDD_DDD.BenefitType1Evidence = String(line.Substring(98, 75));
            }
            else if (line.Substring(11, 3) == "004")
            {
                // Body 4

                root.Envelope.Body.DDD_DDD.BenefitType2Occupation = String(line.Substring(23, 75));
                root.Envelope.Body.DDD_DDD.BenefitType2Evidence = String(line.Substring(98, 75));
            }
            else if (line.Substring(11, 3) == "010")
            {
                // Body 10

                switch (line.Substring(14, 9))
                {
                    // Only amount code 001000000 is recognised; lines with any other code in
                    // columns 14 to 22 leave the model unchanged.
                    case "001000000": root.Envelope.Body.DDD_DDD.E10 = Amount(GetAmountFromLine(line)); break;
                }
            }
        }

        /// <summary>
        /// Amount records share this layout: the amount text always sits in the 15 characters
        /// starting at column 23.
        /// </summary>
        private string GetAmountFromLine(string line)
        {
            return String(line.Substring(23, 15));
        }
    }
}
