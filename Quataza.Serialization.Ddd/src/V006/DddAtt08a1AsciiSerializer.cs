/*
 * Builds the text lines for each entry of att08a1.List in a fixed order. For each entry it writes
 * one heading line, then the item lines of each cost group followed by that group's subtotal line,
 * then the section totals and a grand total. Every line begins with the same prolog and the
 * constant 711. After that come the 1-based entry counter in six digits and five three-digit code
 * fields that place the line in the hierarchy. All subtotals and totals are read from the model
 * and never added up here, so they print exactly as the model holds them.
 */
using System.Collections.Generic;
using Quataza.Classes.Ddd.V006;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddd.V006
{
    /// <summary>
    /// Keeps no state between calls; every value Serialize uses lives in its locals.
    /// </summary>
    class DddAtt08a1AsciiSerializer: AsciSerializer
    {
        /// <summary>
        /// Each line goes to writer as soon as it is built and nothing is buffered here, so the
        /// output order is exactly the order of the WriteLine calls below.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast assumes root is this version's Root; any other IRoot implementation throws
            // InvalidCastException before any line is written.
            var docRoot = ((Root)root);
            var doc = docRoot.Envelope.Body.DDD_DDD;
            var att08a1 = docRoot.Envelope.Body.DDD_DDD.Att08a1;
            string edp = docRoot.GetEdpTaxPayer().Item;

            // The prolog is the same for every line: the taxpayer item, then the year of PeriodEnd
            // passed width 4, then the fixed "01". PeriodEnd is read through .Value, so a period
            // end without a value throws here, before the first line.
            string strProlog = edp + FixedLengthString(doc.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string strRow = "";

            // Concatenated as an int, 711 becomes the three characters "711" on every line, so the
            // three-digit codes always start at the same position after the prolog.
            int Table = 711;

            // k counts entries from 1 and is written into every line of an entry, which ties its
            // item, subtotal and total lines to the heading line with the same number.
            int k=0;

            // An empty List writes no lines at all, because this method writes no header or
            // trailer outside the loop.
            foreach (Att08a1.RowData row in att08a1.List)
            {
                k++;

                // strRow is reset to the prolog before every line; without the reset each line
                // would carry all earlier lines in front of it.
                strRow = strProlog;
                strRow += Table; // TABELA
                strRow += FixedLengthInt(k, 6);
                // All five code fields are "000" only on the heading line, which marks it as
                // belonging to no category, group or item.
                strRow += "000";
                strRow += "000";
                strRow += "000";
                strRow += "000";
                strRow += "000";

                // The heading line carries the entry's Title in a field passed width 208. Other
                // lines use that space for a description passed width 100 plus the amount and tail
                // fields.
                strRow += FixedLengthString(row.Title, 208);

                writer.WriteLine(strRow);

                // Z numbers the item lines within one cost group from 1, and every group resets it
                // to 0 first, so TABELICA restarts at 001 in each group.
                int Z = 0;
                foreach (Att08a1.RowTable10Data row2 in row.Table10)
                {
                    Z++;

                    strRow = strProlog;

                    strRow += Table; // TABELA
                    strRow += FixedLengthInt(k, 6);

                    // Groups 10 and 20 are told apart only by CATEGORY1 (001 or 002), with
                    // CATEGORY3 fixed at 999 on both their item and subtotal lines.
                    strRow += "001"; // CATEGORY
                    strRow += "001"; // CATEGORY1
                    strRow += "999"; // CATEGORY3

                    // Item lines carry their 1-based position here, while the subtotal line of the
                    // same group writes 999 in this field.
                    strRow += FixedLengthInt(Z, 3); // TABELICA

                    strRow += "000"; // GRUPNAZ

                    strRow += FixedLengthString(row2.Description, 100);

                    // Every amount, on items, subtotals and totals alike, goes through
                    // CobolHelper.DecToDecNOverpunch with the same arguments, 14 and 2.
                    strRow += CobolHelper.DecToDecNOverpunch(row2.Amount, 14, 2);
                    // Item lines end with 64 zeros and a blank field passed width 12.
                    strRow += new string('0', 64);
                    strRow += FixedLengthString(" ", 12);
                    writer.WriteLine(strRow);
                }

                // COL SKUPAJ TABELA 1
                strRow = strProlog;
                // This subtotal line is written after the loop without any condition. A group with
                // no items therefore still gets its subtotal line, just with no item lines before
                // it.
                strRow += Table; // TABELA
                strRow += FixedLengthInt(k, 6);
                
                strRow += "001"; // CATEGORY
                strRow += "001"; // CATEGORY1
                strRow += "999"; // CATEGORY3
                strRow += "999"; // TABELICA
                strRow += "000"; // GRUPNAZ

                // Subtotal lines take a fixed label in the description field instead of a value
                // from the model.
                strRow += FixedLengthString("Notranji stroški raziskovanja", 100);

                // The subtotal is read from Table10Sum, and nothing here compares it with the
                // Amount values printed above.
                strRow += CobolHelper.DecToDecNOverpunch(row.Table10Sum, 14, 2);
                strRow += new string('0', 64);

                // Only group subtotal lines carry this one-character flag, "1" when
                // StatementTabele10 is true and "0" otherwise.
                if (row.StatementTabele10)
                    strRow += "1";
                else
                    strRow += "0";

                // The flag character plus a blank field of width 11 adds up to the width 12 that
                // item lines pass for the same tail.
                strRow += FixedLengthString(" ", 11);
                writer.WriteLine(strRow);

                 // The reset is needed because Z still holds the count from group 10; without it,
                 // group 20 items would continue that numbering.
                 Z = 0;
                foreach (Att08a1.RowTable20Data row2 in row.Table20)
                {
                    Z++;

                    strRow = strProlog;
                    strRow += Table; // TABELA
                    strRow += FixedLengthInt(k, 6);

                    strRow += "001"; // CATEGORY
                    // Group 20 differs from group 10 only in CATEGORY1 002, its source list
                    // Table20, its sum, its flag and its label.
                    strRow += "002"; // CATEGORY1
                    strRow += "999"; // CATEGORY3

                    strRow += FixedLengthInt(Z, 3); // TABELICA

                    strRow += "000"; // GRUPNAZ

                    strRow += FixedLengthString(row2.Description, 100);

                    strRow += CobolHelper.DecToDecNOverpunch(row2.Amount, 14, 2);
                    strRow += new string('0', 64);
                    strRow += FixedLengthString(" ", 12);
                    writer.WriteLine(strRow);
                }

                // COL SKUPAJ TABELA 2
                strRow = strProlog;
               strRow += Table; // TABELA
                strRow += FixedLengthInt(k, 6);

                strRow += "001"; // CATEGORY
                strRow += "002"; // CATEGORY1
                strRow += "999"; // CATEGORY3
                strRow += "999"; // TABELICA
                strRow += "000"; // GRUPNAZ

                strRow += FixedLengthString("Notranji stroški razvijanja", 100);

                strRow += CobolHelper.DecToDecNOverpunch(row.Table20Sum, 14, 2);
                strRow += new string('0', 64);

                if (row.StatementTabele20)
                    strRow += "1";
                else
                    strRow += "0";

                strRow += FixedLengthString(" ", 11);
                writer.WriteLine(strRow);

                 Z = 0;
                foreach (Att08a1.RowTable30Data row2 in row.Table30)
                {
                    Z++;

                    strRow = strProlog;
                    strRow += Table; // TABELA
                    strRow += FixedLengthInt(k, 6);

                    strRow += "001"; // CATEGORY
                    // Groups 30 to 60 share CATEGORY1 003 and take CATEGORY3 001, 002, 003 and 004
                    // in turn. Each group's subtotal line repeats the same pair of codes with
                    // TABELICA 999.
                    strRow += "003"; // CATEGORY1
                    strRow += "001"; // CATEGORY3

                    strRow += FixedLengthInt(Z, 3); // TABELICA

                    strRow += "000"; // GRUPNAZ

                    strRow += FixedLengthString(row2.Description, 100);

                    strRow += CobolHelper.DecToDecNOverpunch(row2.Amount, 14, 2);
                    strRow += new string('0', 64);
                    strRow += FixedLengthString(" ", 12);
                    writer.WriteLine(strRow);
                }

                // COL SKUPAJ TABELA 3 ..1
                strRow = strProlog;
                strRow += Table; // TABELA
                strRow += FixedLengthInt(k, 6);

                strRow += "001"; // CATEGORY
                strRow += "003"; // CATEGORY1
                strRow += "001"; // CATEGORY3
                strRow += "999"; // TABELICA
                strRow += "000"; // GRUPNAZ

                strRow += FixedLengthString("Nakup raziskovalno razvojne-opreme", 100);

                // Table30Sum feeds this subtotal, and Table30To60Sum feeds the later line that
                // covers groups 30 to 60 together.
                strRow += CobolHelper.DecToDecNOverpunch(row.Table30Sum, 14, 2);
                strRow += new string('0', 64);

                if (row.StatementTabele30)
                    strRow += "1";
                else
                    strRow += "0";

                strRow += FixedLengthString(" ", 11);
                writer.WriteLine(strRow);

                 Z = 0;
                foreach (Att08a1.RowTable40Data row2 in row.Table40)
                {
                    Z++;

                    strRow = strProlog;
                    strRow += Table; // TABELA
                    strRow += FixedLengthInt(k, 6);

                    strRow += "001"; // CATEGORY
                    strRow += "003"; // CATEGORY1
                    strRow += "002"; // CATEGORY3

                    strRow += FixedLengthInt(Z, 3); // TABELICA

                    strRow += "000"; // GRUPNAZ

                    strRow += FixedLengthString(row2.Description, 100);

                    strRow += CobolHelper.DecToDecNOverpunch(row2.Amount, 14, 2);
                    strRow += new string('0', 64);
                    strRow += FixedLengthString(" ", 12);
                    writer.WriteLine(strRow);
                }

                // COL SKUPAJ TABELA 4
                strRow = strProlog;
                strRow += Table; // TABELA
                strRow += FixedLengthInt(k, 6);

                strRow += "001"; // CATEGORY
                strRow += "003"; // CATEGORY1
                strRow += "002"; // CATEGORY3
                strRow += "999"; // TABELICA
                strRow += "000"; // GRUPNAZ

                strRow += FixedLengthString("Stroški materijala in storitev (vključno s stroški podpornih storitev za RR)", 100);

                strRow += CobolHelper.DecToDecNOverpunch(row.Table40Sum, 14, 2);
                strRow += new string('0', 64);

                if (row.StatementTabele40)
                    strRow += "1";
                else
                    strRow += "0";

                strRow += FixedLengthString(" ", 11);
                writer.WriteLine(strRow);

                 Z = 0;
                foreach (Att08a1.RowTable50Data row2 in row.Table50)
                {
                    Z++;

                    strRow = strProlog;
                    strRow += Table; // TABELA
                    strRow += FixedLengthInt(k, 6);

                    strRow += "001"; // CATEGORY
                    strRow += "003"; // CATEGORY1
                    strRow += "003"; // CATEGORY3

                    strRow += FixedLengthInt(Z, 3); // TABELICA

                    strRow += "000"; // GRUPNAZ

                    strRow += FixedLengthString(row2.Description, 100);

                    strRow += CobolHelper.DecToDecNOverpunch(row2.Amount, 14, 2);
                    strRow += new string('0', 64);
                    strRow += FixedLengthString(" ", 12);
                    writer.WriteLine(strRow);
                }

                // COL SKUPAJ TABELA 5
                strRow = strProlog;
                strRow += Table; // TABELA
                strRow += FixedLengthInt(k, 6);

                strRow += "001"; // CATEGORY
                strRow += "003"; // CATEGORY1
                // This unlabelled field sits in the CATEGORY3 position, set to 003 for group 50
                // just like the item lines above it.
                strRow += "003"; 
                strRow += "999"; // TABELICA
                strRow += "000"; // GRUPNAZ

                strRow += FixedLengthString("Stroški povezani z izobraž.za neposredne potrebe raziskov.oz.razv.projektov v podjetju zavezanca", 100);

                strRow += CobolHelper.DecToDecNOverpunch(row.Table50Sum, 14, 2);
                strRow += new string('0', 64);

                if (row.StatementTabele50)
                    strRow += "1";
                else
                    strRow += "0";

                strRow += FixedLengthString(" ", 11);
                writer.WriteLine(strRow);

                 Z = 0;
                foreach (Att08a1.RowTable60Data row2 in row.Table60)
                {
                    Z++;

                    strRow = strProlog;
                    strRow += Table; // TABELA
                    strRow += FixedLengthInt(k, 6);

                    strRow += "001"; // CATEGORY
                    strRow += "003"; // CATEGORY1
                    strRow += "004"; // CATEGORY3

                    strRow += FixedLengthInt(Z, 3); // TABELICA

                    strRow += "000"; // GRUPNAZ

                    strRow += FixedLengthString(row2.Description, 100);

                    strRow += CobolHelper.DecToDecNOverpunch(row2.Amount, 14, 2);
                    strRow += new string('0', 64);
                    strRow += FixedLengthString(" ", 12);
                    writer.WriteLine(strRow);
                }

                // COL SKUPAJ TABELA 6
                strRow = strProlog;
                strRow += Table; // TABELA
                strRow += FixedLengthInt(k, 6);

                strRow += "001"; // CATEGORY
                strRow += "003"; // CATEGORY1
                strRow += "004"; // CATEGORY3
                strRow += "999"; // TABELICA
                strRow += "000"; // GRUPNAZ

                strRow += FixedLengthString("Str.pov.z zaščito intel.lastn., ki izhaja neposr.iz razv.proj.oz.razvojne dejav. v podj.zav.", 100);

                strRow += CobolHelper.DecToDecNOverpunch(row.Table60Sum, 14, 2);
                strRow += new string('0', 64);

                if (row.StatementTabele60)
                    strRow += "1";
                else
                    strRow += "0";

                strRow += FixedLengthString(" ", 11);
                writer.WriteLine(strRow);



                // Covers groups 30 to 60 together: CATEGORY1 003 with CATEGORY3 999 and TABELICA
                // 999, amount from Table30To60Sum. It carries no statement flag, so its tail is
                // the full blank field of width 12.
                strRow = strProlog;
                strRow += Table; // TABELA
                strRow += FixedLengthInt(k, 6);
                strRow += "001"; // CATEGORY
                strRow += "003"; // CATEGORY1
                strRow += "999"; // CATEGORY3
                strRow += "999"; // TABELICA
                strRow += "000"; // GRUPNAZ
                strRow += FixedLengthString("Druga vlaganja v notranje raziskovalne in razvojne dejavnosti", 100);
                strRow += CobolHelper.DecToDecNOverpunch(row.Table30To60Sum, 14, 2);
                strRow += new string('0', 64);
                strRow += FixedLengthString(" ", 12);
                writer.WriteLine(strRow);


                // Closes the first section: CATEGORY 001 with CATEGORY1 999, amount from
                // Table10To60Sum. It is written after the combined 30 to 60 line and before any
                // line of the second section.
                strRow = strProlog;
                strRow += Table; // TABELA
                strRow += FixedLengthInt(k, 6);

                strRow += "001"; // CATEGORY
                strRow += "999"; // CATEGORY1
                strRow += "999"; // CATEGORY3
                strRow += "999"; // TABELICA
                strRow += "000"; // GRUPNAZ

                strRow += FixedLengthString("Skupaj notranje raziskovalno-razvojne dejavnosti", 100);

                strRow += CobolHelper.DecToDecNOverpunch(row.Table10To60Sum, 14, 2);
                strRow += new string('0', 64);
                strRow += FixedLengthString(" ", 12);
                writer.WriteLine(strRow);

                 Z = 0;
                foreach (Att08a1.RowTable70Data row2 in row.Table70)
                {
                    Z++;

                    strRow = strProlog;
                    strRow += Table; // TABELA
                    strRow += FixedLengthInt(k, 6);

                    // The second section uses CATEGORY 002. Groups 70 and 80 are told apart by
                    // CATEGORY1 001 and 002, with CATEGORY3 fixed at 999 as in groups 10 and 20.
                    strRow += "002"; // CATEGORY
                    strRow += "001"; // CATEGORY1
                    strRow += "999"; // CATEGORY3

                    strRow += FixedLengthInt(Z, 3); // TABELICA

                    strRow += "000"; // GRUPNAZ

                    strRow += FixedLengthString(row2.Description, 100);

                    strRow += CobolHelper.DecToDecNOverpunch(row2.Amount, 14, 2);
                    strRow += new string('0', 64);
                    strRow += FixedLengthString(" ", 12);
                    writer.WriteLine(strRow);
                }

                // COL SKUPAJ TABELA 7
                strRow = strProlog;
                strRow += Table; // TABELA
                strRow += FixedLengthInt(k, 6);

                strRow += "002"; // CATEGORY
                strRow += "001"; // CATEGORY1
                strRow += "999"; // CATEGORY3
                strRow += "999"; // TABELICA
                strRow += "000"; // GRUPNAZ

                strRow += FixedLengthString("Str.pogodb z zunanjimi strokov.in raziskov., ki delajo na raziskovalno-razvojnem proj.oz.progr.", 100);

                // Same subtotal layout as in the first section: fixed label, amount from
                // Table70Sum, then the StatementTabele70 flag and a blank field of width 11.
                strRow += CobolHelper.DecToDecNOverpunch(row.Table70Sum, 14, 2);
                strRow += new string('0', 64);

                if (row.StatementTabele70)
                    strRow += "1";
                else
                    strRow += "0";

                strRow += FixedLengthString(" ", 11);
                writer.WriteLine(strRow);

                // Z is reset again so that group 80 items start at TABELICA 001.
                Z = 0;
                foreach (Att08a1.RowTable80Data row2 in row.Table80)
                {
                    Z++;

                    strRow = strProlog;
                    strRow += Table; // TABELA
                    strRow += FixedLengthInt(k, 6);

                    strRow += "002"; // CATEGORY
                    strRow += "002"; // CATEGORY1
                    strRow += "999"; // CATEGORY3

                    strRow += FixedLengthInt(Z, 3); // TABELICA

                    strRow += "000"; // GRUPNAZ

                    strRow += FixedLengthString(row2.Description, 100);

                    strRow += CobolHelper.DecToDecNOverpunch(row2.Amount, 14, 2);
                    strRow += new string('0', 64);
                    strRow += FixedLengthString(" ", 12);
                    writer.WriteLine(strRow);
                }

                // COL SKUPAJ TABELA 8
                strRow = strProlog;
                strRow += Table; // TABELA
                strRow += FixedLengthInt(k, 6);

                strRow += "002"; // CATEGORY
                strRow += "002"; // CATEGORY1
                strRow += "999"; // CATEGORY3
                strRow += "999"; // TABELICA
                strRow += "000"; // GRUPNAZ

                strRow += FixedLengthString("Str.pog.za izv.razis.-razv.akt, skl.z razis.-razv.org.in dr.os, ki so reg.za opr.razis.-razv.dej", 100);

                strRow += CobolHelper.DecToDecNOverpunch(row.Table80Sum, 14, 2);
                strRow += new string('0', 64);

                if (row.StatementTabele80)
                    strRow += "1";
                else
                    strRow += "0";

                strRow += FixedLengthString(" ", 11);
                writer.WriteLine(strRow);

                // Closes the second section: CATEGORY 002 with CATEGORY1 999, amount from
                // Table70To80Sum. The layout has no flag, like the first section's total.
                strRow = strProlog;
                strRow += Table; // TABELA
                strRow += FixedLengthInt(k, 6);
                strRow += "002"; // CATEGORY
                strRow += "999"; // CATEGORY1
                strRow += "999"; // CATEGORY3
                strRow += "999"; // TABELICA
                strRow += "000"; // GRUPNAZ
                strRow += FixedLengthString("Skupaj notranje raziskovalno-razvojne dejavnosti", 100);
                strRow += CobolHelper.DecToDecNOverpunch(row.Table70To80Sum, 14, 2);
                strRow += new string('0', 64);
                strRow += FixedLengthString(" ", 12);
                writer.WriteLine(strRow);



                // This closing line sets all four hierarchy codes to 999 and prints TableAllSum.
                // After it the loop moves on to the next entry with k raised by one.
                strRow = strProlog;
                strRow += Table; // TABELA
                strRow += FixedLengthInt(k, 6);

                strRow += "999"; // CATEGORY
                strRow += "999"; // CATEGORY1
                strRow += "999"; // CATEGORY3
                strRow += "999"; // TABELICA
                strRow += "000"; // GRUPNAZ

                strRow += FixedLengthString("skupaj", 100);

                strRow += CobolHelper.DecToDecNOverpunch(row.TableAllSum, 14, 2);
                strRow += new string('0', 64);
                strRow += FixedLengthString(" ", 12);
                writer.WriteLine(strRow);
            }
        }
    }
}
