/*
 * Writes the Att14 attachment as exactly one record with code 013. The record holds the shared
 * taxpayer, year and 01 prefix, seven zero groups, and the form's COBOL version. After those come
 * the seven amounts E10 to E50 in fixed order and a tail of 64 zeros.
 */
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V003;

internal class DddAtt14AsciiSerializer : AsciSerializer
{
    public void Serialize(IAsciiStringWriter writer, IRoot root)
    {
        var aroot = (Root)root;

        var e = aroot.Envelope.Body.DDD_DDD;
        var af = e.Att14;

        var taxpayer = aroot.GetEdpTaxPayer().Item;
        var start = aroot.GetEdpTaxPayer().Item + FixedLengthString(e.PeriodEnd.Value.Year.ToString(), 4) + "01"; // PO BSM

        string line = "";

        // ATT14
        {
            line = start;
            line += "013";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(aroot).CobolVersion, 5);
            // Each amount goes through the overpunch encoder with 14 and 2 as width arguments. The
            // order of these seven calls is the column order of the record.
            line += CobolHelper.DecToDecNOverpunch(af.E10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(af.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(af.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(af.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(af.E43, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(af.E46, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(af.E50, 14, 2);
            line += FixedLengthString("0", 64);
            writer.WriteLine(line);
        }
    }
}
