/*
 * Fills a Root form model from one fixed-width text line per call. The three characters at columns
 * 17 to 19 give the record type, which decides the fields to set. Records 001 to 004 carry the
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
        /// A line shorter than 20 characters makes the record type check itself throw. Each branch
        /// also throws on a line too short for its last field, except for the guarded received
        /// date.
        /// </summary>
        public void DeserializeLine(string line, Root root)
        {
            if(line.Substring(17, 3) == "001")
            {
                // Header

                root.Envelope.Header.taxpayer.Item = String(line.Substring(0, 8));
                root.Envelope.Body.DDD_DDD.PeriodStart = Date(line.Substring(38, 8));
                root.Envelope.Body.DDD_DDD.PeriodEnd = Date(line.Substring(46, 8));
                root.MetaData.CreationOrgin = OE(line.Substring(59, 1));
                // Any failure here leaves FirstReceivedOn null instead of stopping the read,
                // whether the line ends before column 110 or Date cannot parse the text.
                try
                {
                    root.MetaData.FirstReceivedOn = Date(line.Substring(102, 8));
                } catch (Exception)
                {
                    root.MetaData.FirstReceivedOn = null;
                }
            }
            else if (line.Substring(17, 3) == "002")
            {
                // Body 2

                if (line.Substring(38, 7) == "0000000")
                    root.Envelope.Header.taxpayer.maticnaStevilka = null;
                else
                    root.Envelope.Header.taxpayer.maticnaStevilka = String(line.Substring(38, 7));
                root.Envelope.Header.taxpayer.resident = line.Substring(51, 1) == "1";
                // For a resident the country is cleared rather than read, so only nonresidents get
                // a value from columns 52 to 54.
                if (root.Envelope.Header.taxpayer.resident)
                    root.Envelope.Header.taxpayer.countryID = null;
                else
                    root.Envelope.Header.taxpayer.countryID = String(line.Substring(52, 3));

                root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = String(line.Substring(45, 5));
                // Only a "1" maps to value 1; every other character, including a blank, becomes 2.
                root.Envelope.Body.DDD_DDD.AccountingType = (DDD_DDD.AccountingTypeEnum)(String(line.Substring(50, 1)) == "1" ? 1 : 2);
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

                // This flag is set to true on every read of record 002, whatever the line
                // contains.
                root.Envelope.Body.DDD_DDD.StatementSendToDradetro = true;

            }
            else if (line.Substring(17, 3) == "003")
            {
                // Body 3

                root.Envelope.Body.DDD_DDD.BenefitType1Occupation = String(line.Substring(38, 75));
                root.Envelope.Body.DDD_DDD.BenefitType1Evidence = String(line.Substring(113, 75));
            }
            else if (line.Substring(17, 3) == "004")
            {
                // Body 4

                root.Envelope.Body.DDD_DDD.BenefitType2Occupation = String(line.Substring(38, 75));
                root.Envelope.Body.DDD_DDD.BenefitType2Evidence = String(line.Substring(113, 75));
            }
            else if (line.Substring(17, 3) == "010")
            {
                // Body 10

                switch (line.Substring(20, 9))
                {
                    // Only amount code 001000000 is recognised; lines with any other code in
                    // columns 20 to 28 leave the model unchanged.
                    case "001000000": root.Envelope.Body.DDD_DDD.E10 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2); break;
                }
            }
        }

        /// <summary>
        /// Amount records share this layout: the amount text always sits in the 16 overpunched
        /// characters starting at column 54.
        /// </summary>
        private string GetAmountFromLine(string line)
        {
            return String(line.Substring(54, 16));
        }
    }
}
