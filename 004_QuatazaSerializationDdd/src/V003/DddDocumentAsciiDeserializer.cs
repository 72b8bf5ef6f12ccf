/*
 * Reads one fixed-width line per call into an existing Root, choosing what to fill by the
 * three-character record code at offset 11. Codes 001 and 002 fill taxpayer, period and metadata
 * fields, 003 and 004 fill benefit text, and 010 fills amounts; other codes are ignored. Calls
 * accumulate into the same Root, so when two records set one field the later line wins. Root's
 * nested objects must already exist.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V003;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V003;

public class DddDocumentAsciiDeserializer : AsciDeserializer
{
    public void DeserializeLine(string line, Root root)
    {
        if (line.Substring(11, 3) == "001")
        {
            root.Envelope.Header.taxpayer.Item = String(line.Substring(0, 8));
            root.Envelope.Body.DDD_DDD.PeriodStart = Date(line.Substring(32, 8));
            root.Envelope.Body.DDD_DDD.PeriodEnd = Date(line.Substring(40, 8));
            root.Envelope.Header.taxpayer.name = String(line.Substring(48, 116));

            root.MetaData.CreationOrgin = OE(line.Substring(162, 1));
            // A missing or unreadable first-received date, or a line too short to reach it, leaves
            // FirstReceivedOn null instead of failing. Every other Substring here still throws on
            // a short line.
            try
            {
                root.MetaData.FirstReceivedOn = Date(line.Substring(164, 8));
            }
            catch
            {
                root.MetaData.FirstReceivedOn = null;
            }
        }
        else if (line.Substring(11, 3) == "002")
        {
            // Seven zeros mean no value, matching the filler the serializer writes for a null
            // maticnaStevilka.
            if (line.Substring(23, 7) == "0000000")
            {
                root.Envelope.Header.taxpayer.maticnaStevilka = null;
            }
            else
            {
                root.Envelope.Header.taxpayer.maticnaStevilka = String(line.Substring(23, 7));
            }
            // This replaces the name read from a 001 record when the 002 record comes later.
            root.Envelope.Header.taxpayer.name = String(line.Substring(30, 23));
            root.Envelope.Header.taxpayer.resident = Bool(line.Substring(53, 2));

            // The country is read only for non-residents; residents always get a null countryID.
            if (root.Envelope.Header.taxpayer.resident)
            {
                root.Envelope.Header.taxpayer.countryID = null;
            }
            else
            {
                root.Envelope.Header.taxpayer.countryID = String(line.Substring(55, 3));
            }
            root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = String(line.Substring(58, 5));
            // Only "1" maps to SIMPLIFIED; any other character, including a blank, yields BOOK.
            root.Envelope.Body.DDD_DDD.AccountingType =
                (String(line.Substring(63, 1)) == "1") ? DDD_DDD.AccountingTypeEnum.SingleEntry : DDD_DDD.AccountingTypeEnum.DoubleEntry;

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

            // Set to true whenever a 002 record is read, without looking at any column of the
            // line.
            root.Envelope.Body.DDD_DDD.StatementSendToDradetro = true;
        }
        else if (line.Substring(11, 3) == "003")
        {
            root.Envelope.Body.DDD_DDD.BenefitType1Occupation = String(line.Substring(23, 75));
            root.Envelope.Body.DDD_DDD.BenefitType1Evidence = String(line.Substring(98, 75));
        }
        else if (line.Substring(11, 3) == "004")
        {
            root.Envelope.Body.DDD_DDD.BenefitType2Occupation = String(line.Substring(23, 75));
            root.Envelope.Body.DDD_DDD.BenefitType2Evidence = String(line.Substring(98, 75));
        }
        else if (line.Substring(11, 3) == "010")
        {


            // Only the nine-character key 001000000 is recognised, filling E10; every other amount
            // key is skipped.
            switch (line.Substring(14, 9))
            {
                case "001000000":
                    root.Envelope.Body.DDD_DDD.E10 = Amount(GetAmountFromLine(line));
                    break;
            }


        }
    }

    /// <summary>
    /// Takes the 15 characters from offset 23 and hands them to Amount for parsing.
    /// </summary>
    private string GetAmountFromLine(string line)
    {
        return String(line.Substring(23, 15));
    }
}
