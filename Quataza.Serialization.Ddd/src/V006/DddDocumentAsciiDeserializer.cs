/*
 * Reads one fixed-width line of a taxpayer header file and copies its fields into a Root. The
 * caller feeds the lines one at a time into the same Root, which collects them. The three
 * characters at offset 17 select the record type. 001 carries the identifier and period; 002
 * carries registration, residence, activity, social-security and benefit data; 003 and 004 carry
 * the occupation and evidence texts of two benefit types. Any other type leaves the Root
 * unchanged.
 */
using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddd.V006
{
    public class DddDocumentAsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// The Root's Envelope, Header.taxpayer, Body.DDD_DDD and MetaData must already exist.
        /// Substring throws ArgumentOutOfRangeException for a line shorter than a field it reads,
        /// so any line under 20 characters fails before dispatch.
        /// </summary>
        public void DeserializeLine(string line, Root root)
        {
            if (line.Substring(17, 3) == "001")
            {
                root.Envelope.Header.taxpayer.Item = AsciDeserializer.String(line.Substring(0, 8));
                root.Envelope.Body.DDD_DDD.PeriodStart = AsciDeserializer.Date(line.Substring(38, 8));
                root.Envelope.Body.DDD_DDD.PeriodEnd = AsciDeserializer.Date(line.Substring(46, 8));
                root.MetaData.CreationOrgin = AsciDeserializer.OE(line.Substring(59, 1));
                // The receipt date is optional. Any failure while reading it, including a line
                // shorter than 110 characters, leaves FirstReceivedOn null instead of aborting the
                // line.
                try
                {
                    root.MetaData.FirstReceivedOn = AsciDeserializer.Date(line.Substring(102, 8));
                }
                catch
                {
                    root.MetaData.FirstReceivedOn = null;
                }
            }
            else if (line.Substring(17, 3) == "002")
            {
                // A registration number of seven zeros means none and is stored as null.
                if (line.Substring(38, 7) == "0000000")
                {
                    root.Envelope.Header.taxpayer.maticnaStevilka = null;
                }
                else
                {
                    root.Envelope.Header.taxpayer.maticnaStevilka = AsciDeserializer.String(line.Substring(38, 7));
                }
                root.Envelope.Header.taxpayer.resident = line.Substring(51, 1) == "1";
                // The country is kept only for non-residents; residents get null whatever the
                // field holds.
                if (root.Envelope.Header.taxpayer.resident)
                {
                    root.Envelope.Header.taxpayer.countryID = null;
                }
                else
                {
                    root.Envelope.Header.taxpayer.countryID = AsciDeserializer.String(line.Substring(52, 3));
                }
                root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = AsciDeserializer.String(line.Substring(45, 5));
                // Accounting type: "1" gives Cash, and any other value gives Tax.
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
                // Every 002 record sets StatementSendToDradetro to true; nothing on the line is read
                // for it.
                root.Envelope.Body.DDD_DDD.StatementSendToDradetro = true;
            }
            else if (line.Substring(17, 3) == "003")
            {
                // Occupation and evidence are two adjacent 75-character text fields, so the line
                // must reach 188 characters.
                root.Envelope.Body.DDD_DDD.BenefitType1Occupation = AsciDeserializer.String(line.Substring(38, 75));
                root.Envelope.Body.DDD_DDD.BenefitType1Evidence = AsciDeserializer.String(line.Substring(113, 75));
            }
            else if (line.Substring(17, 3) == "004")
            {
                root.Envelope.Body.DDD_DDD.BenefitType2Occupation = AsciDeserializer.String(line.Substring(38, 75));
                root.Envelope.Body.DDD_DDD.BenefitType2Evidence = AsciDeserializer.String(line.Substring(113, 75));
            }
        }
    }
}
