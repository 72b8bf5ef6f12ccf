/*
 * Writes attachment 131 as fixed-width text lines. It writes one record per person in TableA,
 * numbered from 001, then six TableB records with one amount each, then a summary record with the
 * person count and the E20 amount. There is no header record with the period dates, so with an
 * empty TableA the output starts directly at the TableB records. All records start with the same
 * taxpayer and year key.
 */
using System;
using System.Linq;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V004;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddd.V004
{
    internal class DddAtt13aAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root form = (Root)root;
            DDD_DDD data = form.Envelope.Body.DDD_DDD;
            Att13a p = data.Att13a;

            taxPayerType edpTaxPayer = form.GetEdpTaxPayer();

            var strKey = "";
            var strLine = "";

            // Key: Item, the year of PeriodEnd fitted to four characters, and "01"; PeriodEnd must
            // have a value.
            var periodKey = edpTaxPayer.Item + FixedLengthString(data.PeriodEnd.Value.Year.ToString(), 4) + "01";

            int counter = 0;
            foreach (var row in p.TableA)
            {
                counter++;

                // strKey takes the same value on every pass.
                strKey = periodKey;

                strLine = strKey;
                strLine += "131";
                strLine += "001";
                // Person number in list order, three wide. Then come zero fields, the name fitted
                // to 50 characters, four zeros, the tax number fitted to 8, and blank or zero
                // codes before blank filler. In the 012 records those positions carry the birth
                // year, relationship and months of support.
                strLine += FixedLengthInt(counter, 3);
                strLine += "000000000000000";
                strLine += FixedLengthString(row.NameSurname, 50);
                strLine += "0000";
                strLine += FixedLengthString(row.TaxNo, 8);
                strLine += "  ";
                strLine += "00";
                strLine += "00";
                strLine += "00";
                strLine += FixedLengthString(" ", 138);
                writer.WriteLine(strLine);
            }


            // Built from the same inputs as periodKey, so the TableB and summary records carry the
            // same key as the person records.
            strKey = edpTaxPayer.Item + FixedLengthString(data.PeriodEnd.Value.Year.ToString(), 4) + "01";

            // TableB records use record type 002, and the next two fields number them. The first
            // three are 001/000, 001/001 and 001/002, for E10, E20 and E30. The last three are
            // 002, 003 and 004 with 000, for E40, E50 and AverageDegree. Each record holds zero
            // date positions, one amount and zero filler.
            strLine = strKey;
            strLine += "131";
            strLine += "002";
            strLine += "001";
            strLine += "000";
            strLine += "000000000000";
            strLine += "00000000";
            strLine += "00000000";
            strLine += CobolHelper.DecToDecNOverpunch(p.TableB.E10, 14, 2);
            strLine += new String('0', 176);
            writer.WriteLine(strLine);

            strLine = strKey;
            strLine += "131";
            strLine += "002";
            strLine += "001";
            strLine += "001";
            strLine += "000000000000";
            strLine += "00000000";
            strLine += "00000000";
            strLine += CobolHelper.DecToDecNOverpunch(p.TableB.E20, 14, 2);
            strLine += new String('0', 176);
            writer.WriteLine(strLine);

            strLine = strKey;
            strLine += "131";
            strLine += "002";
            strLine += "001";
            strLine += "002";
            strLine += "000000000000";
            strLine += "00000000";
            strLine += "00000000";
            strLine += CobolHelper.DecToDecNOverpunch(p.TableB.E30, 14, 2);
            strLine += new String('0', 176);
            writer.WriteLine(strLine);

            strLine = strKey;
            strLine += "131";
            strLine += "002";
            strLine += "002";
            strLine += "000";
            strLine += "000000000000";
            strLine += "00000000";
            strLine += "00000000";
            strLine += CobolHelper.DecToDecNOverpunch(p.TableB.E40, 14, 2);
            strLine += new String('0', 176);
            writer.WriteLine(strLine);

            strLine = strKey;
            strLine += "131";
            strLine += "002";
            strLine += "003";
            strLine += "000";
            strLine += "000000000000";
            strLine += "00000000";
            strLine += "00000000";
            strLine += CobolHelper.DecToDecNOverpunch(p.TableB.E50, 14, 2);
            strLine += new String('0', 176);
            writer.WriteLine(strLine);

            strLine = strKey;
            strLine += "131";
            strLine += "002";
            strLine += "004";
            strLine += "000";
            strLine += "000000000000";
            strLine += "00000000";
            strLine += "00000000";
            // AverageDegree is converted in the same way as the money amounts, with two decimals.
            strLine += CobolHelper.DecToDecNOverpunch(p.TableB.AverageDegree, 14, 2);
            strLine += new String('0', 176);
            writer.WriteLine(strLine);

            // Summary record type 999. The number of TableA entries is converted to decimal and
            // written as an amount, so three persons go in as 3 with two decimals. The second
            // amount repeats TableB.E20.
            strLine = strKey;
            strLine += "131";
            strLine += "999";
            strLine += "000000000000000000";
            strLine += "00000000";
            strLine += "00000000";
            strLine += CobolHelper.DecToDecNOverpunch(Convert.ToDecimal(p.TableA.Count), 14, 2);
            strLine += CobolHelper.DecToDecNOverpunch(p.TableB.E20, 14, 2);
            strLine += new String('0', 160);
            writer.WriteLine(strLine);

        }

    }
}
