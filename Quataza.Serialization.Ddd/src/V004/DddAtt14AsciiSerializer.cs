/*
 * Writes attachment 013 as a single fixed-width text line, with no detail or total records. The
 * line holds the shared taxpayer and year key, the attachment code followed by seven zero fields,
 * the version string, seven amounts from Att14 and filler.
 */
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V004;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddd.V004
{
    internal class DddAtt14AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root form = (Root)root;
            DDD_DDD data = form.Envelope.Body.DDD_DDD;
            Att14 p = data.Att14;

            taxPayerType edpTaxPayer = form.GetEdpTaxPayer();

            // Key: Item, the year of PeriodEnd fitted to four characters, and "01"; PeriodEnd must
            // have a value.
            var strKey = edpTaxPayer.Item + FixedLengthString(data.PeriodEnd.Value.Year.ToString(), 4) + "01";
            var strLine = "";
            #region 040
            strLine = strKey;
            strLine += "013";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "000";

            strLine += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(form).CobolVersion, 5);


            // Amounts follow in the order E10, E20, E30, E40, E43, E46, E50, each converted with
            // two decimals.
            strLine += CobolHelper.DecToDecNOverpunch(p.E10, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.E20, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.E30, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.E40, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.E43, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.E46, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.E50, 14, 2);
            // The text "0" fitted to 64 characters fills out the rest of the record.
            strLine += FixedLengthString("0", 64);
            writer.WriteLine(strLine);
            #endregion

        }
    }
}
