/*
 * Writes attachment 13a, code 131, without a header record. It writes one person record per TableA
 * row, then six single-amount records from TableB, then a closing 999 record with the TableA row
 * count and E20. Person records share the column layout of attachment 13's person records but put
 * zeros or blanks where that layout holds birth year, relationship and month fields. Every record
 * starts with the taxpayer-and-year prefix.
 */
namespace Quataza.Serialization.Ddd.V005
{
    using System;
    using Quataza.Common.Interfaces;
    using Quataza.Classes.Ddd.V005;
    using Quataza.Serialization.Common;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using System.Linq;

    internal class DddAtt13aAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddd = (Root)root;
            var dddDdd = ddd.Envelope.Body.DDD_DDD;
            var att13a = dddDdd.Att13a;

            var edp = ddd.GetEdpTaxPayer().Item;
            var s = "";

            var keyStart = edp + FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";
               
            int i = 0;
            
            // i numbers the persons from 1 in TableA order and goes in the third key slot, after
            // record kind 001.
            foreach (var row in att13a.TableA)
            {
                i++;

                s = keyStart;
                s += "131"; // 12
                s += "001"; // 15
                s += FixedLengthInt(i, 3); // 18
                s += "000000000000000"; // 33
                s += FixedLengthString(row.NameSurname, 50); // 83
                // Four zeros fill the birth-year slot. The two spaces and three "00" pairs fill
                // the relationship and month slots, which this attachment leaves empty.
                s += "0000"; // 87
                s += FixedLengthString(row.TaxNo, 8); // 95
                s += "  "; // 97
                s += "00"; // 99
                s += "00"; // 101
                s += "00"; // 103
                s += FixedLengthString(" ", 138); // 241
                writer.WriteLine(s);
            }
            keyStart = ddd.GetEdpTaxPayer().Item + FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            s = keyStart;
            s += "131"; // 12
            s += "002"; // 15
            // TableB records are keyed by the slot pair at columns 18 and 21: (001,000),
            // (001,001), (001,002), (002,000), (003,000) and (004,000). Each carries one value in
            // the first amount column, followed by zeros to column 239.
            s += "001"; // 18
            s += "000"; // 21
            s += "000000000000"; // 33
            s += "00000000"; // 41
            s += "00000000"; // 49
            s += CobolHelper.DecToDecNOverpunch(att13a.TableB.E10, 14, 2); // 63
            s += new string('0', 176); // 239
            writer.WriteLine(s);

            s = keyStart;
            s += "131"; // 12
            s += "002"; // 15
            s += "001"; // 18
            s += "001"; // 21
            s += "000000000000"; // 33
            s += "00000000"; // 41
            s += "00000000"; // 49
            s += CobolHelper.DecToDecNOverpunch(att13a.TableB.E20, 14, 2); // 63
            s += new string('0', 176); // 239
            writer.WriteLine(s);

            s = keyStart;
            s += "131"; // 12
            s += "002"; // 15
            s += "001"; // 18
            s += "002"; // 21
            s += "000000000000"; // 33
            s += "00000000"; // 41
            s += "00000000"; // 49
            s += CobolHelper.DecToDecNOverpunch(att13a.TableB.E30, 14, 2); // 63
            s += new string('0', 176); // 239
            writer.WriteLine(s);

            s = keyStart;
            s += "131"; // 12
            s += "002"; // 15
            s += "002"; // 18
            s += "000"; // 21
            s += "000000000000"; // 33
            s += "00000000"; // 41
            s += "00000000"; // 49
            s += CobolHelper.DecToDecNOverpunch(att13a.TableB.E40, 14, 2); // 63
            s += new string('0', 176); // 239
            writer.WriteLine(s);

            s = keyStart;
            s += "131"; // 12
            s += "002"; // 15
            s += "003"; // 18
            s += "000"; // 21
            s += "000000000000"; // 33
            s += "00000000"; // 41
            s += "00000000"; // 49
            s += CobolHelper.DecToDecNOverpunch(att13a.TableB.E50, 14, 2); // 63
            s += new string('0', 176); // 239
            writer.WriteLine(s);

            s = keyStart;
            s += "131"; // 12
            s += "002"; // 15
            s += "004"; // 18
            s += "000"; // 21
            s += "000000000000"; // 33
            s += "00000000"; // 41
            s += "00000000"; // 49
            // AverageDegree goes through the same DecToDecNOverpunch conversion, with arguments 14
            // and 2, as the money amounts.
            s += CobolHelper.DecToDecNOverpunch(att13a.TableB.AverageDegree, 14, 2); // 63
            s += new string('0', 176); // 239
            writer.WriteLine(s);

            // Closing record: kind 999 comes directly after the attachment code, and eighteen
            // zeros fill the remaining key slots up to column 33.
            s = keyStart;
            s += "131"; // 12
            s += "999"; // 15
            s += "000000000000000000"; // 33
            s += "00000000"; // 41
            s += "00000000"; // 49
            // The row count is converted to decimal so it can use the amount encoding; three
            // TableA rows are written as the amount 3. E20 is written a second time here, after
            // its own TableB record.
            s += CobolHelper.DecToDecNOverpunch(Convert.ToDecimal(att13a.TableA.Count), 14, 2); // 63
            s += CobolHelper.DecToDecNOverpunch(att13a.TableB.E20, 14, 2); // 77
            s += new string('0', 160); // 237
            writer.WriteLine(s);
        }
    }
}
