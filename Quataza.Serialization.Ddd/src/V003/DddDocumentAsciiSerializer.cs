/*
 * Writes the main body of the return as a sequence of fixed-width records, each starting with the
 * same prefix of taxpayer identifier, period-end year and 01. The order is fixed: a DOC header,
 * the DDD taxpayer record, optional records for the first two benefit types, and a DDD9 identifier
 * record. Amount records follow, with two blocks of advance-tax rows placed between E780 and E790.
 * Each block rebuilds line from start, so no text carries over between records. The order of
 * writes is the line order of the output, and the widths inside each block fix the column
 * positions.
 */
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using System;

namespace Quataza.Serialization.Ddd.V003;

internal class DddDocumentAsciiSerializer : AsciSerializer
{
    public void Serialize(IAsciiStringWriter writer, IRoot root)
    {
        var aroot = (Root)root;

        var e = aroot.Envelope.Body.DDD_DDD;
        var taxpayer = aroot.GetEdpTaxPayer().Item;
        // This prefix is shared by every record below. It needs PeriodEnd to be set, and it is
        // read before the first line is written.
        var start = aroot.GetEdpTaxPayer().Item + FixedLengthString(e.PeriodEnd.Value.Year.ToString(), 4) + "01"; // PO BSM

        string line = "";

        // DOC
        {
            // The header record holds the period dates, COBOL version, origin, author code,
            // creation date and received dates, with zero and blank fillers between them.
            line = start;
            // Every record here begins with 001 after the prefix, and the next three digits pick
            // the record kind: 001 header, 002 taxpayer, 003 and 004 benefit text, 009
            // identifiers, 010 amounts. The deserializer dispatches on these codes.
            line += "001";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += Date(e.PeriodStart);
            line += Date(e.PeriodEnd);
            // CobolVersion comes from the form description of this root and is given five
            // characters.
            line += FixedLengthString(FormsLoader.GetFormDescription(aroot).CobolVersion, 5);
            // Origin writes CreationOrgin as one character, which the deserializer reads back with
            // OE.
            line += Origin(aroot.MetaData.CreationOrgin);
            line += "0";
            line += " ";
            line += FixedLengthString(" ", 30);
            line += FixedLengthString(aroot.MetaData.CreatedBy, 2);
            // The creation date is the day of serialization, so the same form written on two
            // different days gives different DOC lines.
            line += Date(DateTime.Today);
            line += Date(aroot.MetaData.FirstReceivedOn);
            line += "00000000";
            line += "00000000";
            line += "00000000";
            line += "00000000";
            line += "00000000";
            // The currency is the literal EUR, not a value from the form.
            line += "EUR";
            line += FixedLengthString(" ", 10);
            // ReceivedOn is written here, but the deserializer reads back only FirstReceivedOn.
            line += Date(aroot.MetaData.ReceivedOn);
            line += FixedLengthString(" ", 75);
            writer.WriteLine(line);
        }

        // DDD
        {
            // The taxpayer record holds maticnaStevilka, activity code, accounting type,
            // residency, country, the social security choice with its amounts, and the benefit
            // flags.
            line = start;
            line += "001";
            line += "002";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // A null maticnaStevilka becomes seven zeros, which the deserializer turns back into
            // null.
            if (aroot.Envelope.Header.taxpayer.maticnaStevilka == null)
            {
                line += "0000000";
            }
            else
            {
                line += FixedLengthString(aroot.Envelope.Header.taxpayer.maticnaStevilka, 7);
            }
            line += FixedLengthString(e.TaxSubjectExt.ActivityCode, 5);
            // Written as one character; on reading, only "1" is taken as SIMPLIFIED.
            line += Enum(e.AccountingType, 1);
            if (aroot.Envelope.Header.taxpayer.resident)
            {
                line += "1";
            }
            else
            {
                line += "0";
            }
            // A null countryID is written as the fixed code 705 rather than as blanks.
            if (aroot.Envelope.Header.taxpayer.countryID == null)
            {
                line += "705";
            }
            else
            {
                line += FixedLengthString(aroot.Envelope.Header.taxpayer.countryID, 3);
            }

            // The first set flag among types 1 to 3 picks the code, and 4 is written when none of
            // them is set, even if SocialSecurityType4 is false. For example, with types 2 and 3
            // both set the field is 2. All four flags are still written one by one below.
            if (e.SocialSecurityType1)
            {
                line += "1";
            }
            else if (e.SocialSecurityType2)
            {
                line += "2";
            }
            else if (e.SocialSecurityType3)
            {
                line += "3";
            }
            else
            {
                line += "4";
            }

            line += FixedLengthString(e.SocialSecurityType3Country, 3);

            line += Bool1(e.SocialSecurityType1);
            line += Bool1(e.SocialSecurityType2);
            line += Bool1(e.SocialSecurityType3);
            line += Bool1(e.SocialSecurityType4);
            // Only types 1 and 3 have amount fields; types 2 and 4 are carried by their flags
            // alone.
            line += CobolHelper.DecToDecNOverpunch(e.SocialSecurityType1Amount, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(e.SocialSecurityType3Amount, 14, 2);
            line += Bool1(e.BenefitType1);
            line += Bool1(e.BenefitType2);
            line += Bool1(e.BenefitType3);
            // On reading, a 002 record always sets this flag to true without looking at this
            // column.
            line += Bool1(e.StatementSendToDradetro);
            line += " ";
            line += FixedLengthString(" ", 146);
            writer.WriteLine(line);
        }

        // DDD3
        if (e.BenefitType1)
        {
            line = start;
            line += "001";
            line += "003";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(e.BenefitType1Occupation, 75);
            line += FixedLengthString(e.BenefitType1Evidence, 75);
            line += FixedLengthString(" ", 58);
            writer.WriteLine(line);
        }

        // DDD4
        if (e.BenefitType2)
        {
            line = start;
            line += "001";
            line += "004";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(e.BenefitType2Occupation, 75);
            line += FixedLengthString(e.BenefitType2Evidence, 75);
            line += FixedLengthString(" ", 58);
            writer.WriteLine(line);
        }


        //DDD9

        line = start;
        line += "001";
        line += "009";
        line += "000";
        line += "000";
        line += "000";
        line += "000";
        line += "000";
        line += "000";
        // Both branches pass the same width, 30 for DocID and 100 for RowGuid, so a missing value
        // is written as blanks rather than skipped.
        if (aroot.MetaData.DocID == null)
        {
            line += FixedLengthString(" ", 30);
        }
        else
        {
            line += FixedLengthString(aroot.MetaData.DocID, 30);
        }
        if (aroot.MetaData.RowGuid == null)
        {
            line += FixedLengthString(" ", 100);
        }
        else
        {
            line += FixedLengthString(aroot.MetaData.RowGuid, 100);
        }

        line += FixedLengthString(" ", 78);
        writer.WriteLine(line);

        // Each call writes one amount record under prefix 001010 for the property whose name is
        // passed, with 3 as the last argument. Records come out in call order, so moving or
        // removing a call changes the output sequence.
        WritePropertyCobolPodZneski(writer, start, "001010", "E10", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E20", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E30", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E40", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E50", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E60", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E70", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E75", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E80", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E90", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E100", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E110", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E115", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E125", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E130", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E140", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E150", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E160", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E170", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E180", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E193", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E196", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E200", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E210", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E220", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E240", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E250", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E260", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E270", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E280", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E290", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E300", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E310", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E320", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E330", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E350", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E370", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E380", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E385", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E395", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E400", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E410", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E420", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E430", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E440", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E450", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E455", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E480", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E470", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E490", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E500", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E510", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E520", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E530", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E540", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E550", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E560", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E570", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E580", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E590", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E600", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E610", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E620", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E630", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E640", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E650", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E655", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E660", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E663", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E666", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E675", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E680", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E690", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E700", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E710", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E720", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E730", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E740", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E745", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E750", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E760", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E763", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E766", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E768", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E770", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E780", 3, e);


        // Advance-tax rows are written by hand between E780 and E790. The key is 020, then 001 or
        // 002 for AdvanceIncomeTax entry 0 or 1, then 001 to 004 for E10 to E40. For example,
        // entry 1's E30 uses key 020002003000000000. AdvanceIncomeTax must hold at least two
        // entries, or the indexing throws.
        line = start;
        line += "001";
        line += "010";
        line += "020001001000000000";
        // Sixteen zeros fill the columns between the key and the amount.
        line += new string('0', 16);
        // The amount is overpunch-encoded with 14 and 2, like the other amount fields.
        line += CobolHelper.DecToDecNOverpunch(e.AdvanceIncomeTax[0].E10, 14, 2);
        writer.WriteLine(line);
        line = start;
        line += "001";
        line += "010";
        line += "020001002000000000";
        line += new string('0', 16);
        line += CobolHelper.DecToDecNOverpunch(e.AdvanceIncomeTax[0].E20, 14, 2);
        writer.WriteLine(line);
        line = start;
        line += "001";
        line += "010";
        line += "020001003000000000";
        line += new string('0', 16);
        line += CobolHelper.DecToDecNOverpunch(e.AdvanceIncomeTax[0].E30, 14, 2);
        writer.WriteLine(line);
        line = start;
        line += "001";
        line += "010";
        line += "020001004000000000";
        line += new string('0', 16);
        line += CobolHelper.DecToDecNOverpunch(e.AdvanceIncomeTax[0].E40, 14, 2);
        writer.WriteLine(line);

        // The second advance-tax entry uses the same layout with row number 002.
        line = start;
        line += "001";
        line += "010";
        line += "020002001000000000";
        line += new string('0', 16);
        line += CobolHelper.DecToDecNOverpunch(e.AdvanceIncomeTax[1].E10, 14, 2);
        writer.WriteLine(line);
        line = start;
        line += "001";
        line += "010";
        line += "020002002000000000";
        line += new string('0', 16);
        line += CobolHelper.DecToDecNOverpunch(e.AdvanceIncomeTax[1].E20, 14, 2);
        writer.WriteLine(line);
        line = start;
        line += "001";
        line += "010";
        line += "020002003000000000";
        line += new string('0', 16);
        line += CobolHelper.DecToDecNOverpunch(e.AdvanceIncomeTax[1].E30, 14, 2);
        writer.WriteLine(line);
        line = start;
        line += "001";
        line += "010";
        line += "020002004000000000";
        line += new string('0', 16);
        line += CobolHelper.DecToDecNOverpunch(e.AdvanceIncomeTax[1].E40, 14, 2);
        writer.WriteLine(line);

        // The remaining amounts follow the advance-tax rows, again in output order.
        WritePropertyCobolPodZneski(writer, start, "001010", "E790", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E800", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E810", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E820", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E830", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E840", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E850", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E860", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E870", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E880", 3, e);
        WritePropertyCobolPodZneski(writer, start, "001010", "E890", 3, e);



    }
}
