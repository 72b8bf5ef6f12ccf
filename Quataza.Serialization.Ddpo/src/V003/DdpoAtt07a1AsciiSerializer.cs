/*
 * Writes the Att07a1 part of a DDPO return as fixed-width text lines, one group of lines for each
 * element of Att07a1.List. Every line starts with one key built from the taxpayer, the economic
 * zone number and the period end. It then has "711", the element's 1-based position and six
 * three-character codes. For each element the method writes a title line, then for each of the
 * eight sub-tables its detail lines followed by a sum line. Extra subtotal lines follow sub-tables
 * 6 and 8, and a grand-total line comes last. All sum and total values are taken from the model as
 * given and are not recomputed from the detail lines.
 */
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V003;

namespace Quataza.Serialization.Ddpo.V003
{
    /// <summary>
    /// Declares no fields of its own; Serialize reads only the DOD_DDPO body and the taxpayer from
    /// GetEdpTaxPayer, and writes every line through the writer it is given.
    /// </summary>
    class DdpoAtt07a1AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException when root is any other IRoot implementation, so
            // callers must pass the Root type imported here.
            Root rootData = (Root)root;

            Att07a1 r = rootData.Envelope.Body.DOD_DDPO.Att07a1;

            // Built once and used as the prefix of every line, so all lines of one return share
            // the same leading fields; the zone number is passed to FixedLengthInt with width 1.
            string key = rootData.GetEdpTaxPayer().Item + FixedLengthInt(rootData.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(rootData.Envelope.Body.DOD_DDPO.PeriodEnd);

            string row = "";

            // Counts the elements of r.List from 1 and is never reset, so the lines of the second
            // element carry tableNo 2, the third 3, and so on.
            int tableNo = 0;

            // An empty list writes nothing at all, not even a title line.
            foreach (var item in r.List)
            {
                tableNo++;

                //vfp tabela 1.0
                row = key;
                // Title line: all six code positions are "000", and the element's title fills a
                // single field of width 208 in place of the description, amount and filler fields
                // that detail lines carry.
                row += "711";
                row += FixedLengthInt(tableNo, 3);     //tableNo
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += "000";
                row += FixedLengthString(item.Title, 208);
                writer.WriteLine(row);

                // Numbers the detail lines within one sub-table and is set back to 0 before each
                // sub-table, so numbering restarts at 1 for every sub-table.
                int rowNo = 0;

                //vfp tabela 1.1
                foreach (var rowOfTable10 in item.Table10)
                {
                    // Incremented before use, so with three entries the detail lines get 1, 2 and
                    // 3, while the sum line that follows carries 999 in that position instead.
                    rowNo++;
                    //vfp tabela 1.1
                    row = key;
                    row += "711";
                    row += FixedLengthInt(tableNo, 3);
                    // Sub-table 1 uses the codes 001, 001, 999 before the row number; sub-table 2
                    // differs only in its second code, 002.
                    row += "001";
                    row += "001";
                    row += "999";
                    row += FixedLengthInt(rowNo, 3);
                    row += "000";
                    row += "000";
                    row += FixedLengthString(rowOfTable10.Description, 100);
                    // Every amount in this file goes through CobolHelper.DecToDecNOverpunch with
                    // the same arguments 14 and 2, so all amount fields share one format.
                    row += CobolHelper.DecToDecNOverpunch(rowOfTable10.Amount, 14, 2);
                    // Detail lines end with 64 zeros and a blank field of width 12; sum lines
                    // split that blank field into a one-character statement flag and width 11.
                    row += new string('0', 64);
                    row += FixedLengthString(" ", 12);
                    writer.WriteLine(row);
                }
                //vfp tabela 1.1
                row = key;
                // The sum line is written even when Table10 is empty, and its label is fixed text
                // rather than a description from the data.
                row += "711";
                row += FixedLengthInt(tableNo, 3);
                row += "001";
                row += "001";
                row += "999";
                // 999 in the row-number position is what separates a sum line from a detail line
                // of the same sub-table.
                row += "999";
                row += "000";
                row += "000";
                row += FixedLengthString("Notranji stroški raziskovanja", 100);
                // Table10Sum is written as stored; nothing here checks that it equals the total of
                // the detail amounts above.
                row += CobolHelper.DecToDecNOverpunch(item.Table10Sum, 14, 2);
                row += new string('0', 64);
                // The flag is "1" when StatementTabele10 is true and "0" otherwise, followed by
                // width 11 instead of the detail lines' 12.
                row += item.StatementTabele10 ? "1" : "0";
                row += FixedLengthString(" ", 11);
                writer.WriteLine(row);

                // Reset so that sub-table 2 numbers its detail lines from 1 again.
                rowNo = 0;

                //vfp tabela 2.0
                foreach (var rowOfTable20 in item.Table20)
                {
                    rowNo++;
                    row = key;
                    row += "711";
                    row += FixedLengthInt(tableNo, 3);
                    row += "001";
                    row += "002";
                    row += "999";
                    row += FixedLengthInt(rowNo, 3);
                    row += "000";
                    row += "000";
                    row += FixedLengthString(rowOfTable20.Description, 100);
                    row += CobolHelper.DecToDecNOverpunch(rowOfTable20.Amount, 14, 2);
                    row += new string('0', 64);
                    row += FixedLengthString(" ", 12);
                    writer.WriteLine(row);
                }
                //vfp tabela 2.1
                row = key;
                row += "711";
                row += FixedLengthInt(tableNo, 3);
                row += "001";
                row += "002";
                row += "999";
                row += "999";
                row += "000";
                row += "000";
                row += FixedLengthString("Notranji stroški razvijanja", 100);
                // The sum line for sub-table 2 uses its own fixed label, Table20Sum and the
                // StatementTabele20 flag, with codes matching its detail lines.
                row += CobolHelper.DecToDecNOverpunch(item.Table20Sum, 14, 2);
                row += new string('0', 64);
                row += item.StatementTabele20 ? "1" : "0";
                row += FixedLengthString(" ", 11);
                writer.WriteLine(row);

                rowNo = 0;

                //tabela 3.0
                foreach (var rowOfTable30 in item.Table30)
                {
                    rowNo++;
                    row = key;
                    row += "711";
                    row += FixedLengthInt(tableNo, 3);
                    row += "001";
                    // Sub-tables 3 to 6 share the codes 001, 003 and are told apart by the third
                    // code, 001 to 004, with the row number in the fourth position. Sub-tables 1
                    // and 2 have 999 in that third position instead.
                    row += "003";
                    row += "001";
                    row += FixedLengthInt(rowNo, 3);
                    row += "000";
                    row += "000";
                    row += FixedLengthString(rowOfTable30.Description, 100);
                    row += CobolHelper.DecToDecNOverpunch(rowOfTable30.Amount, 14, 2);
                    row += new string('0', 64);
                    row += FixedLengthString(" ", 12);
                    writer.WriteLine(row);
                }
                //tabela 3.1
                row = key;
                row += "711";
                row += FixedLengthInt(tableNo, 3);
                row += "001";
                row += "003";
                row += "001";
                // As in every sum line, 999 replaces the row number while the three codes of the
                // sub-table stay unchanged.
                row += "999";
                row += "000";
                row += "000";
                row += FixedLengthString("Nakup raziskovalno razvojne-opreme", 100);
                row += CobolHelper.DecToDecNOverpunch(item.Table30Sum, 14, 2);
                row += new string('0', 64);
                row += item.StatementTabele30 ? "1" : "0";
                row += FixedLengthString(" ", 11);
                writer.WriteLine(row);

                rowNo = 0;

                //tabela 4.0
                foreach (var rowOfTable40 in item.Table40)
                {
                    rowNo++;
                    row = key;
                    row += "711";
                    row += FixedLengthInt(tableNo, 3);
                    row += "001";
                    row += "003";
                    // Third code 002 identifies sub-table 4 within the 001, 003 group.
                    row += "002";
                    row += FixedLengthInt(rowNo, 3);
                    row += "000";
                    row += "000";
                    row += FixedLengthString(rowOfTable40.Description, 100);
                    row += CobolHelper.DecToDecNOverpunch(rowOfTable40.Amount, 14, 2);
                    row += new string('0', 64);
                    row += FixedLengthString(" ", 12);
                    writer.WriteLine(row);
                }
                //tabela 4.1
                row = key;
                row += "711";
                row += FixedLengthInt(tableNo, 3);
                row += "001";
                row += "003";
                row += "002";
                row += "999";
                row += "000";
                row += "000";
                row += FixedLengthString("Stroški materijala in storitev (vključno s stroški podpornih storitev za RR)", 100);
                row += CobolHelper.DecToDecNOverpunch(item.Table40Sum, 14, 2);
                row += new string('0', 64);
                row += item.StatementTabele40 ? "1" : "0";
                row += FixedLengthString(" ", 11);
                writer.WriteLine(row);

                rowNo = 0;

                //tabela 5.0
                foreach (var rowOfTable50 in item.Table50)
                {
                    rowNo++;
                    row = key;
                    row += "711";
                    row += FixedLengthInt(tableNo, 3);
                    row += "001";
                    row += "003";
                    // Third code 003 identifies sub-table 5 within the 001, 003 group.
                    row += "003";
                    row += FixedLengthInt(rowNo, 3);
                    row += "000";
                    row += "000";
                    row += FixedLengthString(rowOfTable50.Description, 100);
                    row += CobolHelper.DecToDecNOverpunch(rowOfTable50.Amount, 14, 2);
                    row += new string('0', 64);
                    row += FixedLengthString(" ", 12);
                    writer.WriteLine(row);
                }
                //tabela 5.1
                row = key;
                row += "711";
                row += FixedLengthInt(tableNo, 3);
                row += "001";
                row += "003";
                row += "003";
                row += "999";
                row += "000";
                row += "000";
                row += FixedLengthString("Stroški povezani z izobraž.za neposredne potrebe raziskov.oz.razv.projektov v podjetju zavezanca", 100);
                row += CobolHelper.DecToDecNOverpunch(item.Table50Sum, 14, 2);
                row += new string('0', 64);
                row += item.StatementTabele50 ? "1" : "0";
                row += FixedLengthString(" ", 11);
                writer.WriteLine(row);

                rowNo = 0;

                //tabela 6.0
                foreach (var rowOfTable60 in item.Table60)
                {
                    rowNo++;
                    row = key;
                    row += "711";
                    row += FixedLengthInt(tableNo, 3);
                    row += "001";
                    row += "003";
                    // Third code 004 identifies sub-table 6, the last one in the 001, 003 group.
                    row += "004";
                    row += FixedLengthInt(rowNo, 3);
                    row += "000";
                    row += "000";
                    row += FixedLengthString(rowOfTable60.Description, 100);
                    row += CobolHelper.DecToDecNOverpunch(rowOfTable60.Amount, 14, 2);
                    row += new string('0', 64);
                    row += FixedLengthString(" ", 12);
                    writer.WriteLine(row);
                }
                //tabela 6.1
                row = key;
                row += "711";
                row += FixedLengthInt(tableNo, 3);
                row += "001";
                row += "003";
                row += "004";
                row += "999";
                row += "000";
                row += "000";
                row += FixedLengthString("Str.pov.z zaščito intel.lastn., ki izhaja neposr.iz razv.proj.oz.razvojne dejav. v podj.zav.", 100);
                // Table60Sum and StatementTabele60 are written exactly like the other sum lines,
                // so all six sum lines in group 001 share the same layout.
                row += CobolHelper.DecToDecNOverpunch(item.Table60Sum, 14, 2);
                row += new string('0', 64);
                row += item.StatementTabele60 ? "1" : "0";
                row += FixedLengthString(" ", 11);
                writer.WriteLine(row);
                //tabela "Drugi stroški", ki se vnesejo v tabelo 3
                row = key;
                // Subtotal over sub-tables 3 to 6: 999 fills both the third code and the row
                // position, the value is Table30To60Sum, and there is no statement flag, so the
                // full 12-wide blank field is used.
                row += "711";
                row += FixedLengthInt(tableNo, 3);
                row += "001";
                row += "003";
                row += "999";
                row += "999";
                row += "000";
                row += "000";
                row += FixedLengthString("Druga vlaganja v notranje raziskovalne in razvojne dejavnosti", 100);
                row += CobolHelper.DecToDecNOverpunch(item.Table30To60Sum, 14, 2);
                row += new string('0', 64);
                row += FixedLengthString(" ", 12);
                writer.WriteLine(row);
                //tabela "Skupaj stroški 1+2+3"
                row = key;
                // Each wider total puts 999 into one more position: a sum line has it in the
                // fourth position, the 3-to-6 subtotal in the third and fourth, and this line in
                // the second to fourth, under first code 001; its value is Table10To60Sum.
                row += "711";
                row += FixedLengthInt(tableNo, 3);
                row += "001";
                row += "999";
                row += "999";
                row += "999";
                row += "000";
                row += "000";
                row += FixedLengthString("Skupaj notranje raziskovalno-razvojne dejavnosti", 100);
                row += CobolHelper.DecToDecNOverpunch(item.Table10To60Sum, 14, 2);
                row += new string('0', 64);
                row += FixedLengthString(" ", 12);
                writer.WriteLine(row);

                rowNo = 0;

                //tabela 7.0
                foreach (var rowOfTable70 in item.Table70)
                {
                    rowNo++;
                    row = key;
                    row += "711";
                    row += FixedLengthInt(tableNo, 3);
                    // Sub-tables 7 and 8 switch the first code to 002, with second code 001 or 002
                    // and 999 in the third position, laid out like sub-tables 1 and 2.
                    row += "002";
                    row += "001";
                    row += "999";
                    row += FixedLengthInt(rowNo, 3);
                    row += "000";
                    row += "000";
                    row += FixedLengthString(rowOfTable70.Description, 100);
                    row += CobolHelper.DecToDecNOverpunch(rowOfTable70.Amount, 14, 2);
                    row += new string('0', 64);
                    row += FixedLengthString(" ", 12);
                    writer.WriteLine(row);
                }
                //tabela 7.1
                row = key;
                row += "711";
                row += FixedLengthInt(tableNo, 3);
                row += "002";
                row += "001";
                row += "999";
                row += "999";
                row += "000";
                row += "000";
                row += FixedLengthString("Str.pogodb z zunanjimi strokov.in raziskov., ki delajo na raziskovalno-razvojnem proj.oz.progr.", 100);
                // Table70Sum and the StatementTabele70 flag fill the same fields as the sum lines
                // of group 001.
                row += CobolHelper.DecToDecNOverpunch(item.Table70Sum, 14, 2);
                row += new string('0', 64);
                row += item.StatementTabele70 ? "1" : "0";
                row += FixedLengthString(" ", 11);
                writer.WriteLine(row);

                rowNo = 0;

                //tabela 8.0
                foreach (var rowOfTable80 in item.Table80)
                {
                    rowNo++;
                    row = key;
                    row += "711";
                    row += FixedLengthInt(tableNo, 3);
                    // Second code 002 is the only code that sets sub-table 8 apart from sub-table
                    // 7.
                    row += "002";
                    row += "002";
                    row += "999";
                    row += FixedLengthInt(rowNo, 3);
                    row += "000";
                    row += "000";
                    row += FixedLengthString(rowOfTable80.Description, 100);
                    row += CobolHelper.DecToDecNOverpunch(rowOfTable80.Amount, 14, 2);
                    row += new string('0', 64);
                    row += FixedLengthString(" ", 12);
                    writer.WriteLine(row);
                }
                //tabela 8.1
                row = key;
                row += "711";
                row += FixedLengthInt(tableNo, 3);
                row += "002";
                row += "002";
                row += "999";
                row += "999";
                row += "000";
                row += "000";
                row += FixedLengthString("Str.pog.za izv.razis.-razv.akt, skl.z razis.-razv.org.in dr.os, ki so reg.za opr.razis.-razv.dej", 100);
                row += CobolHelper.DecToDecNOverpunch(item.Table80Sum, 14, 2);
                row += new string('0', 64);
                row += item.StatementTabele80 ? "1" : "0";
                row += FixedLengthString(" ", 11);
                writer.WriteLine(row);
                //tabela "Skupaj stroški 7+8"
                row = key;
                // Subtotal for first code 002, with 999 in the second to fourth positions; its
                // label text is the same as that of the first-code-001 subtotal, and its value is
                // Table70To80Sum.
                row += "711";
                row += FixedLengthInt(tableNo, 3);
                row += "002";
                row += "999";
                row += "999";
                row += "999";
                row += "000";
                row += "000";
                row += FixedLengthString("Skupaj notranje raziskovalno-razvojne dejavnosti", 100);
                row += CobolHelper.DecToDecNOverpunch(item.Table70To80Sum, 14, 2);
                row += new string('0', 64);
                row += FixedLengthString(" ", 12);
                writer.WriteLine(row);

                //tabela "Skupaj 1+2+3+4"
                row = key;
                // Grand total of the element, written last in its group: all four code positions
                // are 999, the label is fixed, the value is TableAllSum and no statement flag is
                // written.
                row += "711";
                row += FixedLengthInt(tableNo, 3);
                row += "999";
                row += "999";
                row += "999";
                row += "999";
                row += "000";
                row += "000";
                row += FixedLengthString("skupaj", 100);
                row += CobolHelper.DecToDecNOverpunch(item.TableAllSum, 14, 2);
                row += new string('0', 64);
                row += FixedLengthString(" ", 12);
                writer.WriteLine(row);
            }
        }
    }
}
