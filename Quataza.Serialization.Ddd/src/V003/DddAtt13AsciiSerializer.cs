/*
 * Writes one fixed-width record, code 012, for each dependant row in Att13, numbered in table
 * order. Each line starts with the shared prefix of taxpayer identifier, period-end year and 01.
 * Then come the person's name, birth year, tax number, relationship, months of support and blank
 * padding. An empty table writes no lines.
 */
using Quataza.Classes.Ddd.V003;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V003;

internal class DddAtt13AsciiSerializer : AsciSerializer
{
    public void Serialize(IAsciiStringWriter writer, IRoot root)
    {
        var aroot = (Root)root;

        var e = aroot.Envelope.Body.DDD_DDD;
        var af = e.Att13;

        var taxpayer = aroot.GetEdpTaxPayer().Item;
        // The prefix needs the period end to be set, because its Value is read before any line is
        // written.
        var start = aroot.GetEdpTaxPayer().Item + FixedLengthString(e.PeriodEnd.Value.Year.ToString(), 4) + "01"; // PO BSM

        string line = "";

        var i = 00;
        foreach (var a in af.Table)
        {

            // ATT13
            {
                // Numbering starts at 1 and follows table order, so the third dependant is written
                // as 003.
                i++;

                line = start;
                line += "012";
                line += FixedLengthInt(i, 3);
                line += "000000000000000000";
                line += FixedLengthString(a.NameSurname, 50);
                line += FixedLengthInt(a.YearOfBirth, 4);
                line += FixedLengthString(a.TaxNo, 8);
                line += EnumL(a.FamilyRelationship, 2);
                line += FixedLengthInt(a.NumberOfMonthsOfSupport, 2);
                line += FixedLengthInt(a.SupportFromMonth, 2);
                line += FixedLengthInt(a.SupportToMonth, 2);
                line += FixedLengthString(" ", 138);
                writer.WriteLine(line);
            }

        }

    }
}
