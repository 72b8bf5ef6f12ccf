/*
 * Writes the Att07b1 attachment of a V004 root as fixed-width text lines, with one WriteLine call
 * per record. Every line begins with the same key, built once from the taxpayer item, the economic
 * zone number and the period end date. After the key come a constant three-digit literal and a
 * six-digit row number for the List entry. For each entry the method emits a title line, then the
 * detail lines and a labelled total line for each of eight item tables, with three extra total
 * lines placed among them. Nothing is buffered, so lines reach the writer in exactly the order the
 * code builds them.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V004
{
    /// <summary>
    /// Relies on FixedLengthInt, FixedLengthString and Date from AsciSerializer and declares no
    /// fields, so each Serialize call builds everything from the root it is given.
    /// </summary>
    class DdpoAtt07b1AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// The cast requires root to be a Classes.Ddpo.V004.Root, and any other IRoot makes it
        /// throw InvalidCastException. An empty Att07b1.List writes no lines at all.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var rootRoot = (Classes.Ddpo.V004.Root)root;
            var att07b1 = rootRoot.Envelope.Body.DOD_DDPO.Att07b1;

            var edpTaxPayer = rootRoot.GetEdpTaxPayer();

            // The key is computed once and copied to the start of every line, so all lines from
            // one call share an identical prefix. The zone number is passed with width 1.
            string keyStart = (rootRoot.GetEdpTaxPayer().Item) +
                              (FixedLengthInt(rootRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)) +
                              (Date(rootRoot.Envelope.Body.DOD_DDPO.PeriodEnd));

            // s is reset to keyStart before every record, so no text from a previous line carries
            // over.
            string s = "";
            // row counts List entries from 1 and is written into every line of its entry, whether
            // title, detail or total. For example, all lines of the third entry carry row 3.
            int row = 0;
            // Each entry yields its title line, one line per item across the eight tables, and
            // eleven fixed total lines for groups 001 to 011. An entry with two Table10 items and
            // all other tables empty therefore gives 1 + 2 + 11 = 14 lines.
            foreach (var data in att07b1.List)
            {
                row++;
                s = keyStart;
                // Five three-digit codes follow the row number on every line. On the title line
                // all five are 000.
                s += "721";
                s += FixedLengthInt(row, 6);
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                // The title takes the 100-wide description slot and everything after it as one
                // field of width 208.
                s += FixedLengthString(data.Title, 208);
                writer.WriteLine(s);

                // subrow numbers the items of one table from 1 and is reset before each table, so
                // numbering restarts per table.
                int subrow = 0;
                // Detail lines carry the codes 001, the group code, 999, subrow and 000. These are
                // followed by a 100-wide description, the amount passed with 14 and 2 to the
                // overpunch helper, 64 zeros and a 12-wide blank field. An empty Table10 writes no
                // detail lines, but its total line below is still written.
                foreach (var t10Data in data.Table10)
                {
                    subrow++;
                    s = keyStart;
                    s += "721";
                    s += FixedLengthInt(row, 6);
                    s += "001";
                    s += "001";
                    s += "999";
                    // Subrow is passed with width 3, and 999 is the value total lines put in this
                    // position. A detail line therefore stays distinct from its table's total only
                    // while the table has fewer than 999 items.
                    s += FixedLengthInt(subrow, 3);
                    s += "000";
                    s += FixedLengthString(t10Data.Description, 100);
                    s += CobolHelper.DecToDecNOverpunch(t10Data.Amount, 14, 2);
                    s += new string('0', 64);
                    s += FixedLengthString(" ", 12);
                    writer.WriteLine(s);
                }
                // The total line for group 001 repeats the detail layout, with 999 in the subrow
                // position and a fixed label instead of an item description. It is written after
                // the items, under the same group code.
                s = keyStart;
                s += "721";
                s += FixedLengthInt(row, 6);
                s += "001";
                s += "001";
                s += "999";
                s += "999";
                s += "000";
                s += FixedLengthString("1. " + "Stroški osebja", 100);
                // Table10Sum is written as stored. The item amounts above are not added up here,
                // so whoever fills the data must keep the sum consistent with the items.
                s += CobolHelper.DecToDecNOverpunch(data.Table10Sum, 14, 2);
                s += new string('0', 64);
                // The statement flag becomes a single 1 or 0. The 11-wide blank field after it
                // fills the slot that detail lines fill with a 12-wide blank field.
                if (data.StatementTabele10)
                    s += "1";
                else
                {
                    s += "0";
                }
                s += FixedLengthString(" ", 11);
                writer.WriteLine(s);

                // Groups 002 to 005 repeat the detail-then-total pattern for Table20 to Table50,
                // each with its own label, stored sum and statement flag.
                subrow = 0;
                foreach (var t20Data in data.Table20)
                {
                    subrow++;
                    s = keyStart;
                    s += "721";
                    s += FixedLengthInt(row, 6);
                    s += "001";
                    s += "002";
                    s += "999";
                    s += FixedLengthInt(subrow, 3);
                    s += "000";
                    s += FixedLengthString(t20Data.Description, 100);
                    s += CobolHelper.DecToDecNOverpunch(t20Data.Amount, 14, 2);
                    s += new string('0', 64);
                    s += FixedLengthString(" ", 12);
                    writer.WriteLine(s);
                }
                s = keyStart;
                s += "721";
                s += FixedLengthInt(row, 6);
                s += "001";
                s += "002";
                s += "999";
                s += "999";
                s += "000";
                s += FixedLengthString("2. " + "Stroški instrumentov, opreme, zemljišč in zgradb", 100);
                // As with group 001, the stored Table20Sum is written rather than a sum of the
                // Table20 amounts.
                s += CobolHelper.DecToDecNOverpunch(data.Table20Sum, 14, 2);
                s += new string('0', 64);
                if (data.StatementTabele20)
                    s += "1";
                else
                {
                    s += "0";
                }
                s += FixedLengthString(" ", 11);
                writer.WriteLine(s);

                subrow = 0;
                foreach (var t30Data in data.Table30)
                {
                    subrow++;
                    s = keyStart;
                    s += "721";
                    s += FixedLengthInt(row, 6);
                    s += "001";
                    s += "003";
                    s += "999";
                    s += FixedLengthInt(subrow, 3);
                    s += "000";
                    s += FixedLengthString(t30Data.Description, 100);
                    s += CobolHelper.DecToDecNOverpunch(t30Data.Amount, 14, 2);
                    s += new string('0', 64);
                    s += FixedLengthString(" ", 12);
                    writer.WriteLine(s);
                }
                s = keyStart;
                s += "721";
                s += FixedLengthInt(row, 6);
                s += "001";
                s += "003";
                s += "999";
                s += "999";
                s += "000";
                s += FixedLengthString("3. " + "Režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti", 100);
                // Table30Sum is taken as stored, like the other table sums.
                s += CobolHelper.DecToDecNOverpunch(data.Table30Sum, 14, 2);
                s += new string('0', 64);
                if (data.StatementTabele30)
                    s += "1";
                else
                {
                    s += "0";
                }
                s += FixedLengthString(" ", 11);
                writer.WriteLine(s);

                subrow = 0;
                foreach (var t40Data in data.Table40)
                {
                    subrow++;
                    s = keyStart;
                    s += "721";
                    s += FixedLengthInt(row, 6);
                    s += "001";
                    s += "004";
                    s += "999";
                    s += FixedLengthInt(subrow, 3);
                    s += "000";
                    s += FixedLengthString(t40Data.Description, 100);
                    s += CobolHelper.DecToDecNOverpunch(t40Data.Amount, 14, 2);
                    s += new string('0', 64);
                    s += FixedLengthString(" ", 12);
                    writer.WriteLine(s);
                }
                s = keyStart;
                s += "721";
                s += FixedLengthInt(row, 6);
                s += "001";
                s += "004";
                s += "999";
                s += "999";
                s += "000";
                s += FixedLengthString("4. " + "Drugi stroški delovanja", 100);
                // The group 004 total uses the stored Table40Sum and the StatementTabele40 flag.
                s += CobolHelper.DecToDecNOverpunch(data.Table40Sum, 14, 2);
                s += new string('0', 64);
                if (data.StatementTabele40)
                    s += "1";
                else
                {
                    s += "0";
                }
                s += FixedLengthString(" ", 11);
                writer.WriteLine(s);

                subrow = 0;
                foreach (var t50Data in data.Table50)
                {
                    subrow++;
                    s = keyStart;
                    s += "721";
                    s += FixedLengthInt(row, 6);
                    s += "001";
                    s += "005";
                    s += "999";
                    s += FixedLengthInt(subrow, 3);
                    s += "000";
                    s += FixedLengthString(t50Data.Description, 100);
                    s += CobolHelper.DecToDecNOverpunch(t50Data.Amount, 14, 2);
                    s += new string('0', 64);
                    s += FixedLengthString(" ", 12);
                    writer.WriteLine(s);
                }
                s = keyStart;
                s += "721";
                s += FixedLengthInt(row, 6);
                s += "001";
                s += "005";
                s += "999";
                s += "999";
                s += "000";
                s += FixedLengthString("5. " + "Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in velikih podjetij", 100);
                // This is the last of the first five tables. Its stored Table50Sum is followed by
                // the StatementTabele50 flag.
                s += CobolHelper.DecToDecNOverpunch(data.Table50Sum, 14, 2);
                s += new string('0', 64);
                if (data.StatementTabele50)
                    s += "1";
                else
                {
                    s += "0";
                }
                s += FixedLengthString(" ", 11);
                writer.WriteLine(s);

                // Group 006 has no items and no flag. It writes only the stored Table10To50Sum,
                // with a 12-wide blank tail like a detail line.
                s = keyStart;
                s += "721";
                s += FixedLengthInt(row, 6);
                s += "001";
                s += "006";
                s += "999";
                s += "999";
                s += "000";
                s += FixedLengthString("6. " + "SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti) (zap.št 1. do 5.)", 100);
                s += CobolHelper.DecToDecNOverpunch(data.Table10To50Sum, 14, 2);
                s += new string('0', 64);
                s += FixedLengthString(" ", 12);
                writer.WriteLine(s);

                // From here on the table numbers and group codes no longer line up. Table60 is
                // written under group 007, Table70 under 008 and Table80 under 009, with labels
                // numbered 7. to 9.
                subrow = 0;
                foreach (var t60Data in data.Table60)
                {
                    subrow++;
                    s = keyStart;
                    s += "721";
                    s += FixedLengthInt(row, 6);
                    s += "001";
                    s += "007";
                    s += "999";
                    s += FixedLengthInt(subrow, 3);
                    s += "000";
                    s += FixedLengthString(t60Data.Description, 100);
                    s += CobolHelper.DecToDecNOverpunch(t60Data.Amount, 14, 2);
                    s += new string('0', 64);
                    s += FixedLengthString(" ", 12);
                    writer.WriteLine(s);
                }
                s = keyStart;
                s += "721";
                s += FixedLengthInt(row, 6);
                s += "001";
                s += "007";
                s += "999";
                s += "999";
                s += "000";
                s += FixedLengthString("7. " + "Str.pogodb z zunan.strokov.in raziskov., ki delajo na raziskov.razvojnem proj.ali progr.", 100);
                // The group 007 total writes Table60Sum as stored, followed by the
                // StatementTabele60 flag.
                s += CobolHelper.DecToDecNOverpunch(data.Table60Sum, 14, 2);
                s += new string('0', 64);
                if (data.StatementTabele60)
                    s += "1";
                else
                {
                    s += "0";
                }
                s += FixedLengthString(" ", 11);
                writer.WriteLine(s);

                subrow = 0;
                foreach (var t70Data in data.Table70)
                {
                    subrow++;
                    s = keyStart;
                    s += "721";
                    s += FixedLengthInt(row, 6);
                    s += "001";
                    s += "008";
                    s += "999";
                    s += FixedLengthInt(subrow, 3);
                    s += "000";
                    s += FixedLengthString(t70Data.Description, 100);
                    s += CobolHelper.DecToDecNOverpunch(t70Data.Amount, 14, 2);
                    s += new string('0', 64);
                    s += FixedLengthString(" ", 12);
                    writer.WriteLine(s);
                }
                s = keyStart;
                s += "721";
                s += FixedLengthInt(row, 6);
                s += "001";
                s += "008";
                s += "999";
                s += "999";
                s += "000";
                s += FixedLengthString("8. " + "Stroški pogodb o izvajanju raziskovalno razvojnih dejavnosti, sklenjenih z .........", 100);
                // Table70Sum is written unchanged, with the StatementTabele70 flag.
                s += CobolHelper.DecToDecNOverpunch(data.Table70Sum, 14, 2);
                s += new string('0', 64);
                if (data.StatementTabele70)
                    s += "1";
                else
                {
                    s += "0";
                }
                s += FixedLengthString(" ", 11);
                writer.WriteLine(s);

                subrow = 0;
                foreach (var t80Data in data.Table80)
                {
                    subrow++;
                    s = keyStart;
                    s += "721";
                    s += FixedLengthInt(row, 6);
                    s += "001";
                    s += "009";
                    s += "999";
                    s += FixedLengthInt(subrow, 3);
                    s += "000";
                    s += FixedLengthString(t80Data.Description, 100);
                    s += CobolHelper.DecToDecNOverpunch(t80Data.Amount, 14, 2);
                    s += new string('0', 64);
                    s += FixedLengthString(" ", 12);
                    writer.WriteLine(s);
                }
                s = keyStart;
                s += "721";
                s += FixedLengthInt(row, 6);
                s += "001";
                s += "009";
                s += "999";
                s += "999";
                s += "000";
                s += FixedLengthString("9. " + "Stroški licenčnih pogodb", 100);
                // The group 009 total writes the stored Table80Sum and the StatementTabele80 flag.
                s += CobolHelper.DecToDecNOverpunch(data.Table80Sum, 14, 2);
                s += new string('0', 64);
                if (data.StatementTabele80)
                    s += "1";
                else
                {
                    s += "0";
                }
                s += FixedLengthString(" ", 11);
                writer.WriteLine(s);

                // Groups 010 and 011 are total-only lines like group 006. They carry
                // Table60To80Sum and TableAllSum with no flag.
                s = keyStart;
                s += "721";
                s += FixedLengthInt(row, 6);
                s += "001";
                s += "010";
                s += "999";
                s += "999";
                s += "000";
                s += FixedLengthString("SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev) (zap.št 7. do 9.)", 100);
                s += CobolHelper.DecToDecNOverpunch(data.Table60To80Sum, 14, 2);
                s += new string('0', 64);
                s += FixedLengthString(" ", 12);
                writer.WriteLine(s);

                s = keyStart;
                s += "721";
                s += FixedLengthInt(row, 6);
                s += "001";
                s += "011";
                s += "999";
                s += "999";
                s += "000";
                s += FixedLengthString("11. " + "SKUPAJ (zap.št 6. in zap.št. 10.)", 100);
                // TableAllSum is also what DdpoAtt07bAsciiSerializer adds up across all entries
                // for its closing line.
                s += CobolHelper.DecToDecNOverpunch(data.TableAllSum, 14, 2);
                s += new string('0', 64);
                s += FixedLengthString(" ", 12);
                writer.WriteLine(s);
            }
        }
    }
}
