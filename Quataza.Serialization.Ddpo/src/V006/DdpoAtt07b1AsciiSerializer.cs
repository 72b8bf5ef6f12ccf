/*
 * Turns the Att07b1 attachment of a V006 DDPO root into fixed-width text lines and passes each one
 * to the writer. Every line starts with one shared prefix: the taxpayer EDP item, a one-character
 * economic zone number and the period end date. For each RowData in model.List the method writes a
 * title line. It then writes eight tables, each as its detail lines followed by a subtotal line,
 * with combined-total lines after the fifth table, after the eighth table and at the very end. The
 * position of a line comes from the literal "721", the row counter, a section code and an item
 * counter. The order of writes is the only structure in the output, so moving a block changes the
 * file.
 */
using System.Collections.Generic;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V006
{
    class DdpoAtt07b1AsciiSerializer : AsciSerializer
    {
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            // The direct cast throws InvalidCastException for any other IRoot, so callers must
            // pass a V006 Root.
            Quataza.Classes.Ddpo.V006.Root ddpo = (Quataza.Classes.Ddpo.V006.Root)root;

            // Envelope, Body and DOD_DDPO are read without null checks, so each of them and
            // model.List must be set before Serialize is called.
            Quataza.Classes.Ddpo.V006.Att07b1 model = ddpo.Envelope.Body.DOD_DDPO.Att07b1;

            string edpTaxPayer = ddpo.GetEdpTaxPayer().Item;

            // The prefix is built once and reused for every line. Each row's lines differ only in
            // the fields appended after it.
            string prefix = ddpo.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + AsciSerializer.Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line = "";

            // zap numbers the RowData entries from 1. Every line written for one entry carries the
            // same value, which ties its title, detail and total lines together.
            int zap = 0;

            // An empty list writes nothing at all, not even the total lines, because every write
            // is inside this loop.
            foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowData r in model.List)
            {
                zap++;

                // line is reset to the prefix before each record. Without the reset, the new
                // fields would be appended to the previous record.
                line = prefix;
                line += "721";
                // The row counter goes into a six-character field. The third RowData, for example,
                // carries the value 3 in that field on every one of its lines.
                line += AsciSerializer.FixedLengthInt(zap, 6);
                // The title line has "000" in all five code positions. Detail and total lines
                // instead carry a section code and either an item number or 999, so only the title
                // line keeps this all-zero key.
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                // The title is fitted to 208 characters, which stands in for the description,
                // amount and filler fields used on the other lines.
                line += AsciSerializer.FixedLengthString(r.Title, 208);
                writer.WriteLine(line);


                // The item counter starts again at 0 before every table, so numbering inside each
                // section begins at 1.
                int itemZap = 0;

                #region TAB 1
                foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowTable10Data row in r.Table10)
                {
                    // For example, the third Table10 entry of the second RowData gets row counter
                    // 2, section "001", "999" and item 3.
                    itemZap++;
                    line = prefix;
                    line += "721";
                    line += AsciSerializer.FixedLengthInt(zap, 6);
                    // "001" is the same on every detail and total line. The section is told apart
                    // by the next three characters, here "001" for the first table.
                    line += "001";
                    line += "001";
                    line += "999";
                    // The item number goes into a three-character field, in the same position
                    // where subtotal lines put "999".
                    line += AsciSerializer.FixedLengthInt(itemZap, 3);
                    line += "000";
                    // The description is fitted to 100 characters. The subtotal and grand-total
                    // lines fit their labels to the same width, so the amount column lines up.
                    line += AsciSerializer.FixedLengthString(row.Description, 100);
                    // Amounts use DecToDecNOverpunch with 14 and 2. In the COBOL overpunch
                    // convention the sign is carried inside the last digit instead of in its own
                    // character.
                    line += CobolHelper.DecToDecNOverpunch(row.Amount, 14, 2);
                    // 64 zeros of filler, then 12 blanks to close the record.
                    line += new string('0', 64);
                    line += AsciSerializer.FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }

                // add sum
                line = prefix;
                line += "721";
                line += AsciSerializer.FixedLengthInt(zap, 6);
                line += "001";
                line += "001";
                line += "999";
                // "999" in the item position marks this line as the section total rather than a
                // numbered entry.
                line += "999";
                line += "000";
                // A fixed label fills the description field of the subtotal.
                line += AsciSerializer.FixedLengthString("1. Stroški osebja", 100);
                // Table10Sum is taken as stored. If it does not match the detail amounts, the
                // output will not match either.
                line += CobolHelper.DecToDecNOverpunch(r.Table10Sum, 14, 2);
                line += new string('0', 64);
                // Subtotal lines spend one of the 12 trailing characters on a flag, "1" when
                // StatementTabele10 is true and "0" otherwise. The 11 blanks that follow keep them
                // the same length as detail lines.
                if (r.StatementTabele10) { line += "1"; } else { line += "0"; }
                line += AsciSerializer.FixedLengthString(" ", 11);
                writer.WriteLine(line);

                #endregion TAB 1

                #region TAB 2
                // Resetting here makes Table20 numbering start at 1 instead of continuing after
                // the Table10 items.
                itemZap = 0;
                foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowTable20Data row in r.Table20)
                {
                    itemZap++;
                    line = prefix;
                    line += "721";
                    line += AsciSerializer.FixedLengthInt(zap, 6);
                    line += "001";
                    // Table20 uses section code "002". Apart from that, its detail and subtotal
                    // lines have the same layout as Table10.
                    line += "002";
                    line += "999";
                    line += AsciSerializer.FixedLengthInt(itemZap, 3);
                    line += "000";
                    line += AsciSerializer.FixedLengthString(row.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(row.Amount, 14, 2);
                    line += new string('0', 64);
                    line += AsciSerializer.FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }

                // add sum
                line = prefix;
                line += "721";
                line += AsciSerializer.FixedLengthInt(zap, 6);
                line += "001";
                line += "002";
                line += "999";
                line += "999";
                line += "000";
                line += AsciSerializer.FixedLengthString("2. Stroški instrumentov, opreme, zemljišč in zgradb", 100);
                line += CobolHelper.DecToDecNOverpunch(r.Table20Sum, 14, 2);
                line += new string('0', 64);
                // Table20's flag comes from StatementTabele20. Each table reads its own flag in
                // the same way.
                if (r.StatementTabele20) { line += "1"; } else { line += "0"; }
                line += AsciSerializer.FixedLengthString(" ", 11);
                writer.WriteLine(line);
                #endregion TAB 2

                #region TAB 3
                itemZap = 0;
                foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowTable30Data row in r.Table30)
                {
                    itemZap++;
                    line = prefix;
                    line += "721";
                    line += AsciSerializer.FixedLengthInt(zap, 6);
                    line += "001";
                    // Table30 uses section code "003".
                    line += "003";
                    line += "999";
                    line += AsciSerializer.FixedLengthInt(itemZap, 3);
                    line += "000";
                    line += AsciSerializer.FixedLengthString(row.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(row.Amount, 14, 2);
                    line += new string('0', 64);
                    line += AsciSerializer.FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }

                // add sum
                line = prefix;
                line += "721";
                line += AsciSerializer.FixedLengthInt(zap, 6);
                line += "001";
                line += "003";
                line += "999";
                line += "999";
                line += "000";
                line += AsciSerializer.FixedLengthString("3. Režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti", 100);
                line += CobolHelper.DecToDecNOverpunch(r.Table30Sum, 14, 2);
                line += new string('0', 64);
                if (r.StatementTabele30) { line += "1"; } else { line += "0"; }
                line += AsciSerializer.FixedLengthString(" ", 11);
                writer.WriteLine(line);
                #endregion TAB 3

                #region TAB 4
                itemZap = 0;
                foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowTable40Data row in r.Table40)
                {
                    itemZap++;
                    line = prefix;
                    line += "721";
                    line += AsciSerializer.FixedLengthInt(zap, 6);
                    line += "001";
                    // Table40 uses section code "004".
                    line += "004";
                    line += "999";
                    line += AsciSerializer.FixedLengthInt(itemZap, 3);
                    line += "000";
                    line += AsciSerializer.FixedLengthString(row.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(row.Amount, 14, 2);
                    line += new string('0', 64);
                    line += AsciSerializer.FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }

                // add sum
                line = prefix;
                line += "721";
                line += AsciSerializer.FixedLengthInt(zap, 6);
                line += "001";
                line += "004";
                line += "999";
                line += "999";
                line += "000";
                line += AsciSerializer.FixedLengthString("4. Drugi stroški delovanja", 100);
                line += CobolHelper.DecToDecNOverpunch(r.Table40Sum, 14, 2);
                line += new string('0', 64);
                if (r.StatementTabele40) { line += "1"; } else { line += "0"; }
                line += AsciSerializer.FixedLengthString(" ", 11);
                writer.WriteLine(line);
                #endregion TAB 4

                #region TAB 5
                itemZap = 0;
                foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowTable50Data row in r.Table50)
                {
                    itemZap++;
                    line = prefix;
                    line += "721";
                    line += AsciSerializer.FixedLengthInt(zap, 6);
                    line += "001";
                    // Table50 uses section code "005", the last table in the first combined group.
                    line += "005";
                    line += "999";
                    line += AsciSerializer.FixedLengthInt(itemZap, 3);
                    line += "000";
                    line += AsciSerializer.FixedLengthString(row.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(row.Amount, 14, 2);
                    line += new string('0', 64);
                    line += AsciSerializer.FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }

                // add sum
                line = prefix;
                line += "721";
                line += AsciSerializer.FixedLengthInt(zap, 6);
                line += "001";
                line += "005";
                line += "999";
                line += "999";
                line += "000";
                line += AsciSerializer.FixedLengthString("5. Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in velikih podjetij", 100);
                line += CobolHelper.DecToDecNOverpunch(r.Table50Sum, 14, 2);
                line += new string('0', 64);
                if (r.StatementTabele50) { line += "1"; } else { line += "0"; }
                line += AsciSerializer.FixedLengthString(" ", 11);
                writer.WriteLine(line);
                #endregion TAB 5

                // SKUPAJ
                line = prefix;
                // This combined-total line covers sections one to five and uses section code
                // "006". It writes Table10To50Sum from the model, has no statement flag and so
                // ends with the full 12 blanks.
                line += "721";
                line += AsciSerializer.FixedLengthInt(zap, 6);
                line += "001";
                // Because "006" is taken by this combined total, the tables from Table60 on are
                // one section code higher than their place among the tables.
                line += "006";
                line += "999";
                line += "999";
                line += "000";
                line += AsciSerializer.FixedLengthString("6. SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti) (zap.št 1. do 5.)", 100);
                line += CobolHelper.DecToDecNOverpunch(r.Table10To50Sum, 14, 2);
                line += new string('0', 64);
                line += AsciSerializer.FixedLengthString(" ", 12);
                writer.WriteLine(line);

                #region TAB 6
                // Table60 starts the second group of tables, which are summed separately before
                // the overall total.
                itemZap = 0;
                foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowTable60Data row in r.Table60)
                {
                    itemZap++;
                    line = prefix;
                    line += "721";
                    line += AsciSerializer.FixedLengthInt(zap, 6);
                    line += "001";
                    // Table60 uses section code "007".
                    line += "007";
                    line += "999";
                    line += AsciSerializer.FixedLengthInt(itemZap, 3);
                    line += "000";
                    line += AsciSerializer.FixedLengthString(row.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(row.Amount, 14, 2);
                    line += new string('0', 64);
                    line += AsciSerializer.FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }

                // add sum
                line = prefix;
                line += "721";
                line += AsciSerializer.FixedLengthInt(zap, 6);
                line += "001";
                line += "007";
                line += "999";
                line += "999";
                line += "000";
                line += AsciSerializer.FixedLengthString("7. Str.pogodb z zunan.strokov.in raziskov., ki delajo na raziskov.razvojnem proj.ali progr.", 100);
                line += CobolHelper.DecToDecNOverpunch(r.Table60Sum, 14, 2);
                line += new string('0', 64);
                // The Table60 subtotal flag comes from StatementTabele60.
                if (r.StatementTabele60) { line += "1"; } else { line += "0"; }
                line += AsciSerializer.FixedLengthString(" ", 11);
                writer.WriteLine(line);
                #endregion TAB 6

                #region TAB 7
                itemZap = 0;
                foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowTable70Data row in r.Table70)
                {
                    itemZap++;
                    line = prefix;
                    line += "721";
                    line += AsciSerializer.FixedLengthInt(zap, 6);
                    line += "001";
                    // Table70 uses section code "008".
                    line += "008";
                    line += "999";
                    line += AsciSerializer.FixedLengthInt(itemZap, 3);
                    line += "000";
                    line += AsciSerializer.FixedLengthString(row.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(row.Amount, 14, 2);
                    line += new string('0', 64);
                    line += AsciSerializer.FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }

                // add sum
                line = prefix;
                line += "721";
                line += AsciSerializer.FixedLengthInt(zap, 6);
                line += "001";
                line += "008";
                line += "999";
                line += "999";
                line += "000";
                // This label is written as given, with its row of dots, fitted to the
                // 100-character description field.
                line += AsciSerializer.FixedLengthString("8. Stroški pogodb o izvajanju raziskovalno razvojnih dejavnosti, sklenjenih z .........", 100);
                line += CobolHelper.DecToDecNOverpunch(r.Table70Sum, 14, 2);
                line += new string('0', 64);
                if (r.StatementTabele70) { line += "1"; } else { line += "0"; }
                line += AsciSerializer.FixedLengthString(" ", 11);
                writer.WriteLine(line);
                #endregion TAB 7

                #region TAB 8
                itemZap = 0;
                foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowTable80Data row in r.Table80)
                {
                    itemZap++;
                    line = prefix;
                    line += "721";
                    line += AsciSerializer.FixedLengthInt(zap, 6);
                    line += "001";
                    // Table80 uses section code "009".
                    line += "009";
                    line += "999";
                    line += AsciSerializer.FixedLengthInt(itemZap, 3);
                    line += "000";
                    line += AsciSerializer.FixedLengthString(row.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(row.Amount, 14, 2);
                    line += new string('0', 64);
                    line += AsciSerializer.FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }

                // add sum
                line = prefix;
                line += "721";
                line += AsciSerializer.FixedLengthInt(zap, 6);
                line += "001";
                line += "009";
                line += "999";
                line += "999";
                line += "000";
                line += AsciSerializer.FixedLengthString("9. Stroški licenčnih pogodb", 100);
                line += CobolHelper.DecToDecNOverpunch(r.Table80Sum, 14, 2);
                line += new string('0', 64);
                if (r.StatementTabele80) { line += "1"; } else { line += "0"; }
                line += AsciSerializer.FixedLengthString(" ", 11);
                writer.WriteLine(line);
                #endregion TAB 8

                // SKUPAJ
                line = prefix;
                // This combined-total line covers Table60 to Table80 and uses section code "010".
                // Its value Table60To80Sum is taken from the model, not added up from the three
                // subtotals.
                line += "721";
                line += AsciSerializer.FixedLengthInt(zap, 6);
                line += "001";
                line += "010";
                line += "999";
                line += "999";
                line += "000";
                line += AsciSerializer.FixedLengthString("SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev) (zap.št 7. do 9.)", 100);
                line += CobolHelper.DecToDecNOverpunch(r.Table60To80Sum, 14, 2);
                line += new string('0', 64);
                line += AsciSerializer.FixedLengthString(" ", 12);
                writer.WriteLine(line);


                // skupaj
                line = prefix;
                // The last line for each RowData uses section code "011" and writes TableAllSum.
                // The foreach then moves on and increments zap for the next entry.
                line += "721";
                line += AsciSerializer.FixedLengthInt(zap, 6);
                line += "001";
                line += "011";
                line += "999";
                line += "999";
                line += "000";
                line += AsciSerializer.FixedLengthString("11. SKUPAJ (zap.št 6. in zap.št. 10.)", 100);
                // The separate Att07b serializer adds up the same TableAllSum across all rows for
                // its footer, so this value appears there as part of that sum.
                line += CobolHelper.DecToDecNOverpunch(r.TableAllSum, 14, 2);
                line += new string('0', 64);
                line += AsciSerializer.FixedLengthString(" ", 12);
                writer.WriteLine(line);
            }

        }
    }
}
