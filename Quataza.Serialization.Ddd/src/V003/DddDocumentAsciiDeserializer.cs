/*
 * Reads one fixed-width line per call into an existing Root, choosing what to fill by the
 * three-character record code at offset 17. Codes 001 and 002 fill taxpayer, period and metadata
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
        if (line.Substring(17, 3) == "001")
        {
            root.Envelope.Header.taxpayer.Item = String(line.Substring(0, 8));
            root.Envelope.Body.DDD_DDD.PeriodStart = Date(line.Substring(38, 8));
            root.Envelope.Body.DDD_DDD.PeriodEnd = Date(line.Substring(46, 8));

            root.MetaData.CreationOrgin = OE(line.Substring(59, 1));
            // A missing or unreadable first-received date, or a line too short to reach it, leaves
            // FirstReceivedOn null instead of failing. Every other Substring here still throws on
            // a short line.
            try
            {
                root.MetaData.FirstReceivedOn = Date(line.Substring(102, 8));
            }
            catch
            {
                root.MetaData.FirstReceivedOn = null;
            }
        }
        else if (line.Substring(17, 3) == "002")
        {
            // Seven zeros mean no value, matching the filler the serializer writes for a null
            // maticnaStevilka.
            if (line.Substring(38, 7) == "0000000")
            {
                root.Envelope.Header.taxpayer.maticnaStevilka = null;
            }
            else
            {
                root.Envelope.Header.taxpayer.maticnaStevilka = String(line.Substring(38, 7));
            }
            root.Envelope.Header.taxpayer.resident = line.Substring(51, 1) == "1";

            // The country is read only for non-residents; residents always get a null countryID.
            if (root.Envelope.Header.taxpayer.resident)
            {
                root.Envelope.Header.taxpayer.countryID = null;
            }
            else
            {
                root.Envelope.Header.taxpayer.countryID = String(line.Substring(52, 3));
            }
            root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = String(line.Substring(45, 5));
            // Only "1" maps to SIMPLIFIED; any other character, including a blank, yields BOOK.
            root.Envelope.Body.DDD_DDD.AccountingType =
                (String(line.Substring(50, 1)) == "1") ? DDD_DDD.AccountingTypeEnum.SingleEntry : DDD_DDD.AccountingTypeEnum.DoubleEntry;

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

            // Set to true whenever a 002 record is read, without looking at any column of the
            // line.
            root.Envelope.Body.DDD_DDD.StatementSendToDradetro = true;
        }
        else if (line.Substring(17, 3) == "003")
        {
            root.Envelope.Body.DDD_DDD.BenefitType1Occupation = String(line.Substring(38, 75));
            root.Envelope.Body.DDD_DDD.BenefitType1Evidence = String(line.Substring(113, 75));
        }
        else if (line.Substring(17, 3) == "004")
        {
            root.Envelope.Body.DDD_DDD.BenefitType2Occupation = String(line.Substring(38, 75));
            root.Envelope.Body.DDD_DDD.BenefitType2Evidence = String(line.Substring(113, 75));
        }
        else if (line.Substring(17, 3) == "010")
        {


            // Only the nine-character key 001000000 is recognised, filling E10; every other amount
            // key is skipped.
            switch (line.Substring(20, 9))
            {
                case "001000000":
                    root.Envelope.Body.DDD_DDD.E10 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                    break;
            }


        }
    }

    /// <summary>
    /// Takes the 16 overpunched characters from offset 54, which the caller converts with two
    /// decimal places.
    /// </summary>
    private string GetAmountFromLine(string line)
    {
        return String(line.Substring(54, 16));
    }
}
