/*
 * Writes the Att08a1 part of a V004 return as fixed-width lines, one WriteLine per line, for each
 * project in att08a1.List in list order. Every line starts with the same prefix: taxpayer item,
 * four-character year of doc.PeriodEnd and "01". Then come code 711, the project's running number
 * and a chain of three-digit codes that places the line in a tree of groups and tables. Each
 * project gets a title line, then tables 10 to 80, each as item lines followed by a subtotal line.
 * Group totals follow tables 30 to 60, tables 10 to 60, and tables 70 and 80, with a project total
 * last. All sums are read from the project object; none are computed here.
 */
using System.Collections.Generic;
using Quataza.Common;
using Quataza.Serialization.Common;

using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V004;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddd.V004
{
    /// <summary>
    /// FixedLengthString and FixedLengthInt are called unqualified and not declared here, so they
    /// come from AsciSerializer. The class holds no fields between calls.
    /// </summary>
    class DddAtt08a1AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// root must be a V004 Root and doc.PeriodEnd must hold a value, or the cast or Value.Year
        /// fails before any line is written. An empty List produces no output, because every line
        /// is written inside the project loop.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var r = (Quataza.Classes.Ddd.V004.Root)root;

            var doc = r.Envelope.Body.DDD_DDD;
            var att08a1 = r.Envelope.Body.DDD_DDD.Att08a1;

            var taxpayer = r.GetEdpTaxPayer().Item;
            // This is the same prefix the Att07 serializer builds. It is computed once and reused
            // as the start of every line below.
            var taxPeriod = r.GetEdpTaxPayer().Item + FixedLengthString(doc.PeriodEnd.Value.Year.ToString(), 4) + "01";
            var result = "";
            // index1 counts projects from 1, because it is incremented before first use. It goes
            // through FixedLengthInt with width 3 on every line of a project, so all lines of one
            // project carry the same number.
            int index1 = 0;
            foreach (var row in att08a1.List)
            {
                index1++;
                result = taxPeriod;
                // The title line holds 711, the project number and six 000 groups, followed by the
                // project title fitted to 208 characters.
                result = result + "711";
                result = result + FixedLengthInt(index1, 3);
                result = result + "000";
                result = result + "000";
                result = result + "000";
                result = result + "000";
                result = result + "000";
                result = result + "000";
                result = result + FixedLengthString(row.Title, 208);
                writer.WriteLine(result);

                // index2 numbers item lines within one table, starting from 1. It is reset to 0
                // before each table, so each table's items restart at 1 and never continue the
                // previous table's count.
                int index2 = 0;
                foreach (var row1 in row.Table10)
                {
                    index2++;
                    result = taxPeriod;
                    result = result + "711";
                    result = result + FixedLengthInt(index1, 3);
                    // A table 10 item key is group 001, table 001, then 999, then the item number.
                    // Tables 10 and 20 hold 999 in the third position. Tables 30 to 60 put their
                    // own number 001 to 004 there instead.
                    result = result + "001";
                    result = result + "001";
                    result = result + "999";
                    result = result + FixedLengthInt(index2, 3);
                    result = result + "000";
                    result = result + "000";
                    // The item description is fitted to 100 characters. The amount follows through
                    // DecToDecNOverpunch with arguments 14 and 2, then 64 zeros and 12 blanks
                    // close the line.
                    result = result + FixedLengthString(row1.Description, 100);
                    result = result + CobolHelper.DecToDecNOverpunch(row1.Amount, 14, 2);
                    result = result + new string('0', 64);
                    result = result + FixedLengthString(" ", 12);
                    writer.WriteLine(result);
                }

                // The table 10 subtotal line is written even when the table has no items. Its
                // item-number slot holds 999 instead of an index2 value.
                result = taxPeriod;
                result = result + "711";
                result = result + FixedLengthInt(index1, 3);
                result = result + "001";
                result = result + "001";
                result = result + "999";
                result = result + "999";
                result = result + "000";
                result = result + "000";
                // A fixed label stands where item lines carry their description, fitted to the
                // same 100 characters.
                result = result + FixedLengthString("Notranji stroški raziskovanja", 100);
                // Table10Sum is written as stored, not added up from the item amounts written
                // above.
                result = result + CobolHelper.DecToDecNOverpunch(row.Table10Sum, 14, 2);
                result = result + new string('0', 64);
                // Subtotal lines end with a flag: 1 when StatementTabele10 is true, 0 otherwise.
                // Only 11 blanks follow instead of 12, so the flag takes the first of the twelve
                // trailing positions an item line leaves blank.
                if (row.StatementTabele10) result = result + "1"; else result = result + "0";
                result = result + FixedLengthString(" ", 11);
                writer.WriteLine(result);

                // Table 20 repeats the table 10 pattern under group 001, table 002, with its own
                // subtotal, Table20Sum and StatementTabele20 flag.
                index2 = 0;
                foreach (var row2 in row.Table20)
                {
                    index2++;
                    result = taxPeriod;
                    result = result + "711";
                    result = result + FixedLengthInt(index1, 3);
                    result = result + "001";
                    result = result + "002";
                    result = result + "999";
                    result = result + FixedLengthInt(index2, 3);
                    result = result + "000";
                    result = result + "000";
                    result = result + FixedLengthString(row2.Description, 100);
                    result = result + CobolHelper.DecToDecNOverpunch(row2.Amount, 14, 2);
                    result = result + new string('0', 64);
                    result = result + FixedLengthString(" ", 12);
                    writer.WriteLine(result);
                }

                result = taxPeriod;
                result = result + "711";
                result = result + FixedLengthInt(index1, 3);
                result = result + "001";
                result = result + "002";
                result = result + "999";
                result = result + "999";
                result = result + "000";
                result = result + "000";
                result = result + FixedLengthString("Notranji stroški razvijanja", 100);
                result = result + CobolHelper.DecToDecNOverpunch(row.Table20Sum, 14, 2);
                result = result + new string('0', 64);
                if (row.StatementTabele20) result = result + "1"; else result = result + "0";
                result = result + FixedLengthString(" ", 11);
                writer.WriteLine(result);

                index2 = 0;
                // Tables 30 to 60 sit one level lower, under group 001 and subgroup 003. The table
                // number, 001 to 004, goes in the third position and the item number in the
                // fourth.
                foreach (var row3 in row.Table30)
                {
                    index2++;
                    result = taxPeriod;
                    result = result + "711";
                    result = result + FixedLengthInt(index1, 3);
                    result = result + "001";
                    result = result + "003";
                    // Example: for the third item of table 30 in the second project, the codes
                    // after 711 are FixedLengthInt(2,3), 001, 003, 001, FixedLengthInt(3,3), 000
                    // and 000.
                    result = result + "001";
                    result = result + FixedLengthInt(index2, 3);
                    result = result + "000";
                    result = result + "000";
                    result = result + FixedLengthString(row3.Description, 100);
                    result = result + CobolHelper.DecToDecNOverpunch(row3.Amount, 14, 2);
                    result = result + new string('0', 64);
                    result = result + FixedLengthString(" ", 12);
                    writer.WriteLine(result);
                }

                // The table 30 subtotal keeps table code 001 and puts 999 in the item position,
                // with Table30Sum and its flag.
                result = taxPeriod;
                result = result + "711";
                result = result + FixedLengthInt(index1, 3);
                result = result + "001";
                result = result + "003";
                result = result + "001";
                result = result + "999";
                result = result + "000";
                result = result + "000";
                result = result + FixedLengthString("Nakup raziskovalno razvojne-opreme", 100);
                result = result + CobolHelper.DecToDecNOverpunch(row.Table30Sum, 14, 2);
                result = result + new string('0', 64);
                if (row.StatementTabele30) result = result + "1"; else result = result + "0";
                result = result + FixedLengthString(" ", 11);
                writer.WriteLine(result);

                index2 = 0;
                // Table 40 uses code 002 under subgroup 003, with the same item and subtotal
                // layout as table 30.
                foreach (var row4 in row.Table40)
                {
                    index2++;
                    result = taxPeriod;
                    result = result + "711";
                    result = result + FixedLengthInt(index1, 3);
                    result = result + "001";
                    result = result + "003";
                    result = result + "002";
                    result = result + FixedLengthInt(index2, 3);
                    result = result + "000";
                    result = result + "000";
                    result = result + FixedLengthString(row4.Description, 100);
                    result = result + CobolHelper.DecToDecNOverpunch(row4.Amount, 14, 2);
                    result = result + new string('0', 64);
                    result = result + FixedLengthString(" ", 12);
                    writer.WriteLine(result);
                }

                result = taxPeriod;
                result = result + "711";
                result = result + FixedLengthInt(index1, 3);
                result = result + "001";
                result = result + "003";
                result = result + "002";
                result = result + "999";
                result = result + "000";
                result = result + "000";
                result = result + FixedLengthString("Stroški materijala in storitev (vključno s stroški podpornih storitev za RR)", 100);
                result = result + CobolHelper.DecToDecNOverpunch(row.Table40Sum, 14, 2);
                result = result + new string('0', 64);
                if (row.StatementTabele40) result = result + "1"; else result = result + "0";
                result = result + FixedLengthString(" ", 11);
                writer.WriteLine(result);

                index2 = 0;
                // Table 50 uses code 003 under subgroup 003.
                foreach (var row5 in row.Table50)
                {
                    index2++;
                    result = taxPeriod;
                    result = result + "711";
                    result = result + FixedLengthInt(index1, 3);
                    result = result + "001";
                    result = result + "003";
                    result = result + "003";
                    result = result + FixedLengthInt(index2, 3);
                    result = result + "000";
                    result = result + "000";
                    result = result + FixedLengthString(row5.Description, 100);
                    result = result + CobolHelper.DecToDecNOverpunch(row5.Amount, 14, 2);
                    result = result + new string('0', 64);
                    result = result + FixedLengthString(" ", 12);
                    writer.WriteLine(result);
                }


                result = taxPeriod;
                result = result + "711";
                result = result + FixedLengthInt(index1, 3);
                result = result + "001";
                result = result + "003";
                result = result + "003";
                result = result + "999";
                result = result + "000";
                result = result + "000";
                result = result + FixedLengthString("Stroški povezani z izobraž.za neposredne potrebe raziskov.oz.razv.projektov v podjetju zavezanca", 100);
                result = result + CobolHelper.DecToDecNOverpunch(row.Table50Sum, 14, 2);
                result = result + new string('0', 64);
                if (row.StatementTabele50) result = result + "1"; else result = result + "0";
                result = result + FixedLengthString(" ", 11);
                writer.WriteLine(result);

                index2 = 0;
                // Table 60 uses code 004 under subgroup 003.
                foreach (var row6 in row.Table60)
                {
                    index2++;
                    result = taxPeriod;
                    result = result + "711";
                    result = result + FixedLengthInt(index1, 3);
                    result = result + "001";
                    result = result + "003";
                    result = result + "004";
                    result = result + FixedLengthInt(index2, 3);
                    result = result + "000";
                    result = result + "000";
                    result = result + FixedLengthString(row6.Description, 100);
                    result = result + CobolHelper.DecToDecNOverpunch(row6.Amount, 14, 2);
                    result = result + new string('0', 64);
                    result = result + FixedLengthString(" ", 12);
                    writer.WriteLine(result);
                }

                result = taxPeriod;
                result = result + "711";
                result = result + FixedLengthInt(index1, 3);
                result = result + "001";
                result = result + "003";
                result = result + "004";
                result = result + "999";
                result = result + "000";
                result = result + "000";
                result = result + FixedLengthString("Str.pov.z zaščito intel.lastn., ki izhaja neposr.iz razv.proj.oz.razvojne dejav. v podj.zav.", 100);
                result = result + CobolHelper.DecToDecNOverpunch(row.Table60Sum, 14, 2);
                result = result + new string('0', 64);
                if (row.StatementTabele60) result = result + "1"; else result = result + "0";
                result = result + FixedLengthString(" ", 11);
                writer.WriteLine(result);

                // This subtotal covers subgroup 003 as a whole. 999 replaces the table number as
                // well, and Table30To60Sum is written. This line and the group totals carry no
                // flag and end with the full 12 blanks.
                result = taxPeriod;
                result = result + "711";
                result = result + FixedLengthInt(index1, 3);
                result = result + "001";
                result = result + "003";
                result = result + "999";
                result = result + "999";
                result = result + "000";
                result = result + "000";
                result = result + FixedLengthString("Druga vlaganja v notranje raziskovalne in razvojne dejavnosti", 100);
                result = result + CobolHelper.DecToDecNOverpunch(row.Table30To60Sum, 14, 2);
                result = result + new string('0', 64);
                result = result + FixedLengthString(" ", 12);
                writer.WriteLine(result);

                // The group 001 total comes from Table10To60Sum and spans tables 10 to 60. Only
                // the group code remains, and all three positions below it hold 999.
                result = taxPeriod;
                result = result + "711";
                result = result + FixedLengthInt(index1, 3);
                result = result + "001";
                result = result + "999";
                result = result + "999";
                result = result + "999";
                result = result + "000";
                result = result + "000";
                result = result + FixedLengthString("Skupaj notranje raziskovalno-razvojne dejavnosti", 100);
                result = result + CobolHelper.DecToDecNOverpunch(row.Table10To60Sum, 14, 2);
                result = result + new string('0', 64);
                result = result + FixedLengthString(" ", 12);
                writer.WriteLine(result);

                // Group 002 holds tables 70 and 80, both in the table 10 layout: table number
                // second, 999 third, item number fourth.
                index2 = 0;
                foreach (var row7 in row.Table70)
                {
                    index2++;
                    result = taxPeriod;
                    result = result + "711";
                    result = result + FixedLengthInt(index1, 3);
                    result = result + "002";
                    result = result + "001";
                    result = result + "999";
                    result = result + FixedLengthInt(index2, 3);
                    result = result + "000";
                    result = result + "000";
                    result = result + FixedLengthString(row7.Description, 100);
                    result = result + CobolHelper.DecToDecNOverpunch(row7.Amount, 14, 2);
                    result = result + new string('0', 64);
                    result = result + FixedLengthString(" ", 12);
                    writer.WriteLine(result);
                }

                result = taxPeriod;
                result = result + "711";
                result = result + FixedLengthInt(index1, 3);
                result = result + "002";
                result = result + "001";
                result = result + "999";
                result = result + "999";
                result = result + "000";
                result = result + "000";
                result = result + FixedLengthString("Str.pogodb z zunanjimi strokov.in raziskov., ki delajo na raziskovalno-razvojnem proj.oz.progr.", 100);
                result = result + CobolHelper.DecToDecNOverpunch(row.Table70Sum, 14, 2);
                result = result + new string('0', 64);
                if (row.StatementTabele70) result = result + "1"; else result = result + "0";
                result = result + FixedLengthString(" ", 11);
                writer.WriteLine(result);

                // Table 80 uses code 002 in group 002, with its own subtotal, Table80Sum and
                // StatementTabele80 flag.
                index2 = 0;
                foreach (var row8 in row.Table80)
                {
                    index2++;
                    result = taxPeriod;
                    result = result + "711";
                    result = result + FixedLengthInt(index1, 3);
                    result = result + "002";
                    result = result + "002";
                    result = result + "999";
                    result = result + FixedLengthInt(index2, 3);
                    result = result + "000";
                    result = result + "000";
                    result = result + FixedLengthString(row8.Description, 100);
                    result = result + CobolHelper.DecToDecNOverpunch(row8.Amount, 14, 2);
                    result = result + new string('0', 64);
                    result = result + FixedLengthString(" ", 12);
                    writer.WriteLine(result);
                }

                result = taxPeriod;
                result = result + "711";
                result = result + FixedLengthInt(index1, 3);
                result = result + "002";
                result = result + "002";
                result = result + "999";
                result = result + "999";
                result = result + "000";
                result = result + "000";
                result = result + FixedLengthString("Str.pog.za izv.razis.-razv.akt, skl.z razis.-razv.org.in dr.os, ki so reg.za opr.razis.-razv.dej", 100);
                result = result + CobolHelper.DecToDecNOverpunch(row.Table80Sum, 14, 2);
                result = result + new string('0', 64);
                if (row.StatementTabele80) result = result + "1"; else result = result + "0";
                result = result + FixedLengthString(" ", 11);
                writer.WriteLine(result);

                // The group 002 total comes from Table70To80Sum, with 999 in every position below
                // group code 002.
                result = taxPeriod;
                result = result + "711";
                result = result + FixedLengthInt(index1, 3);
                result = result + "002";
                result = result + "999";
                result = result + "999";
                result = result + "999";
                result = result + "000";
                result = result + "000";
                result = result + FixedLengthString("Skupaj notranje raziskovalno-razvojne dejavnosti", 100);
                result = result + CobolHelper.DecToDecNOverpunch(row.Table70To80Sum, 14, 2);
                result = result + new string('0', 64);
                result = result + FixedLengthString(" ", 12);
                writer.WriteLine(result);

                // The project total is the last line for each project: 999 in all four positions
                // after the project number, and TableAllSum as the amount. The next project's
                // title line follows directly.
                result = taxPeriod;
                result = result + "711";
                result = result + FixedLengthInt(index1, 3);
                result = result + "999";
                result = result + "999";
                result = result + "999";
                result = result + "999";
                result = result + "000";
                result = result + "000";
                result = result + FixedLengthString("skupaj", 100);
                result = result + CobolHelper.DecToDecNOverpunch(row.TableAllSum, 14, 2);
                result = result + new string('0', 64);
                result = result + FixedLengthString(" ", 12);
                writer.WriteLine(result);
            }

        }
    }
}
