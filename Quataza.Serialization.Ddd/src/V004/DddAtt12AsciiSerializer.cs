/*
 * Writes attachment 011 as fixed-width text lines. It writes a header record, then one record per
 * Table row, numbered from 001 in list order, with that row's own period dates and three amounts.
 * A closing record numbered 999 follows, and only the third amount is totalled there.
 */
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V004;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddd.V004
{
    internal class DddAtt12AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root form = (Root)root;
            DDD_DDD data = form.Envelope.Body.DDD_DDD;
            Att12 p = data.Att12;

            taxPayerType edpTaxPayer = form.GetEdpTaxPayer();

            var strKey = edpTaxPayer.Item + FixedLengthString(data.PeriodEnd.Value.Year.ToString(), 4) + "01";
            var strLine = "";
            #region 040
            // Header record 001: six zero fields, the version string, the dates of the whole
            // return and blank filler.
            strLine = strKey;
            strLine += "011";
            strLine += "001";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "000";

            strLine += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(form).CobolVersion, 5);


            strLine += Date(data.PeriodStart);
            strLine += Date(data.PeriodEnd);
            strLine += "  ";
            strLine += AsciSerializer.FixedLengthString(" ", 185);

            writer.WriteLine(strLine);
            #endregion

            // Row numbers start at 1 and are written three wide, so the third row becomes 003.
            int counter = 0;
            foreach (var row in p.Table)
            {
                counter++;

                strLine = strKey;
                strLine += "011";
                strLine += "002";
                strLine += FixedLengthInt(counter, 3);
                strLine += "000";
                strLine += "000";
                strLine += "000";
                strLine += "000";
                strLine += "000";
                strLine += Date(row.PeriodStart);
                strLine += Date(row.PeriodEnd);
                strLine += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
                strLine += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
                strLine += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2);

                strLine += new string('0', 144);
                writer.WriteLine(strLine);
            }

            // Closing record: 999 in the row position and zeros where rows carry dates. Its first
            // two amounts are zero and the third is E30Sum.
            strLine = strKey;
            strLine += "011";
            strLine += "002";
            strLine += "999";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "000";
            strLine += "00000000";
            strLine += "00000000";
            strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.E30Sum, 14, 2);
            strLine += new string('0', 144);
            writer.WriteLine(strLine);
        }

    }
}
