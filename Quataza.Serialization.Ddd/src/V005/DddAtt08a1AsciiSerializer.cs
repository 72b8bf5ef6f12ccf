/*
 * Writes, for each project in the attachment's List, a title line, item and subtotal lines for
 * tables 10 to 80, group and section totals, and a project total. Every line starts with the same
 * key: the DOK prefix built once from the taxpayer number and period-end year, then "711", the
 * project number with width 6, and five three-digit codes. Item lines number their entries within
 * one table. Summary lines put 999 in the code slots they aggregate and print sums already held on
 * the project object, so nothing here recomputes or checks them. Each line goes to the writer as
 * soon as it is built, in project order.
 */
using Quataza.Classes.Ddd.V005;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddd.V005
{
    /// <summary>
    /// Holds no fields, so Serialize keeps no state between calls; FixedLengthString,
    /// FixedLengthInt and the writer do all the formatting and output.
    /// </summary>
    class DddAtt08a1AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// root must be this namespace's Root, because any other IRoot implementation fails the
        /// cast with InvalidCastException.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Quataza.Classes.Ddd.V005.Root Root = (Root)root;
            var DddDddRoot = Root.Envelope.Body.DDD_DDD;
            // part.List holds the projects; Table10 to Table80, their sums and their Statement
            // flags are all read from each project object.
            var part = Root.Envelope.Body.DDD_DDD.Att08a1;
            var odkDavPar = Root.GetEdpTaxPayer();
            string odkEmSif = odkDavPar.Item;
            string DOK;

            // DOK prefixes every line: the taxpayer Item number as plain digits, then the
            // period-end year passed with width 4, then "01". For example, Item 12345678 gives
            // 12345678, then the four year characters, then 01. PeriodEnd must be set, because its
            // Year is read through Value before any line is written.
            DOK = Root.GetEdpTaxPayer().Item + FixedLengthString(DddDddRoot.PeriodEnd.Value.Year.ToString(), 4) + "01";

            // cntRows numbers projects from 1 and is written on every line of a project, which
            // ties its item and total lines to its title line.
            int cntRows = 0;
            // DATA is reset to DOK at the start of every line, so nothing carries over from one
            // line to the next.
            string DATA = "";
            // An empty List writes nothing at all, not even a total.
            foreach (var row in part.List)
            {
                cntRows++;

                // The title line opens each project with all five code slots set to 000, followed
                // by the project title with width 208.
                DATA = DOK;
                DATA += "711";
                DATA += FixedLengthInt(cntRows, 6);
                DATA += "000";
                DATA += "000";
                DATA += "000";
                DATA += "000";
                DATA += "000";
                DATA += FixedLengthString(row.Title, 208);
                writer.WriteLine(DATA);

                // PRILOGA tabela 10
                int row10Id = 0;
                // row10Id restarts at 1 for each project and goes into the fourth code slot, after
                // the codes 001 001 999.
                foreach (var row10 in row.Table10)
                {
                    row10Id++;

                    // This item layout is shared by every table below: the key, then the
                    // description with width 100, then the amount through DecToDecNOverpunch with
                    // 14 and 2, then 64 zeros, then 12 blanks where summary lines put their flag.
                    DATA = DOK;
                    DATA += "711";
                    DATA += FixedLengthInt(cntRows, 6);
                    DATA += "001";
                    DATA += "001";
                    DATA += "999";
                    // Worked key: the third table-10 item of project 2 carries project number 2
                    // and the codes 001 001 999 003 000.
                    DATA += FixedLengthInt(row10Id, 3);
                    // The fifth code slot is 000 on every line this method writes.
                    DATA += "000";
                    DATA += FixedLengthString(row10.Description, 100);
                    DATA += CobolHelper.DecToDecNOverpunch(row10.Amount, 14, 2);
                    DATA += new string('0', 64);
                    DATA += FixedLengthString(" ", 12);
                    writer.WriteLine(DATA);
                }
                // The table 10 subtotal is written even when Table10 is empty. It differs from
                // item lines by 999 in the item slot, a fixed label, Table10Sum taken from the
                // model, and the StatementTabele10 flag.
                DATA = DOK;
                DATA += "711";
                DATA += FixedLengthInt(cntRows, 6);
                DATA += "001";
                DATA += "001";
                DATA += "999";
                DATA += "999";
                DATA += "000";
                DATA += FixedLengthString("Notranji stroški raziskovanja", 100);
                DATA += CobolHelper.DecToDecNOverpunch(row.Table10Sum, 14, 2);
                DATA += new string('0', 64);
                // The flag is written as "1" or "0", and together with the 11 blanks after it
                // fills the width-12 blank area of item lines.
                DATA += (row.StatementTabele10) ? "1" : "0";
                DATA += FixedLengthString(" ", 11);
                writer.WriteLine(DATA);


                // PRILOGA tabela 20
                int row20Id = 0;
                // Table 20 repeats the table 10 pattern, with 002 in the second code slot.
                foreach (var row20 in row.Table20)
                {
                    row20Id++;

                    DATA = DOK;
                    DATA += "711";
                    DATA += FixedLengthInt(cntRows, 6);
                    DATA += "001";
                    DATA += "002";
                    DATA += "999";
                    DATA += FixedLengthInt(row20Id, 3);
                    DATA += "000";
                    DATA += FixedLengthString(row20.Description, 100);
                    DATA += CobolHelper.DecToDecNOverpunch(row20.Amount, 14, 2);
                    DATA += new string('0', 64);
                    DATA += FixedLengthString(" ", 12);
                    writer.WriteLine(DATA);
                }
                DATA = DOK;
                DATA += "711";
                DATA += FixedLengthInt(cntRows, 6);
                DATA += "001";
                DATA += "002";
                DATA += "999";
                DATA += "999";
                DATA += "000";
                DATA += FixedLengthString("Notranji stroški razvijanja", 100);
                DATA += CobolHelper.DecToDecNOverpunch(row.Table20Sum, 14, 2);
                DATA += new string('0', 64);
                DATA += (row.StatementTabele20) ? "1" : "0";
                DATA += FixedLengthString(" ", 11);
                writer.WriteLine(DATA);

                // PRILOGA tabela 30
                int row30Id = 0;
                // Tables 30 to 60 share 003 in the second slot and take 001 to 004 in the third,
                // so they can be totalled as one group below. Their items are numbered in the
                // fourth slot.
                foreach (var row30 in row.Table30)
                {
                    row30Id++;

                    DATA = DOK;
                    DATA += "711";
                    DATA += FixedLengthInt(cntRows, 6);
                    DATA += "001";
                    DATA += "003";
                    DATA += "001";
                    DATA += FixedLengthInt(row30Id, 3);
                    DATA += "000";
                    DATA += FixedLengthString(row30.Description, 100);
                    DATA += CobolHelper.DecToDecNOverpunch(row30.Amount, 14, 2);
                    DATA += new string('0', 64);
                    DATA += FixedLengthString(" ", 12);
                    writer.WriteLine(DATA);
                }
                DATA = DOK;
                DATA += "711";
                DATA += FixedLengthInt(cntRows, 6);
                DATA += "001";
                DATA += "003";
                DATA += "001";
                DATA += "999";
                DATA += "000";
                DATA += FixedLengthString("Nakup raziskovalno razvojne-opreme", 100);
                DATA += CobolHelper.DecToDecNOverpunch(row.Table30Sum, 14, 2);
                DATA += new string('0', 64);
                DATA += (row.StatementTabele30) ? "1" : "0";
                DATA += FixedLengthString(" ", 11);
                writer.WriteLine(DATA);

                // PRILOGA tabela 40
                int row40Id = 0;
                foreach (var row40 in row.Table40)
                {
                    row40Id++;

                    DATA = DOK;
                    DATA += "711";
                    DATA += FixedLengthInt(cntRows, 6);
                    DATA += "001";
                    DATA += "003";
                    DATA += "002";
                    DATA += FixedLengthInt(row40Id, 3);
                    DATA += "000";
                    DATA += FixedLengthString(row40.Description, 100);
                    DATA += CobolHelper.DecToDecNOverpunch(row40.Amount, 14, 2);
                    DATA += new string('0', 64);
                    DATA += FixedLengthString(" ", 12);
                    writer.WriteLine(DATA);
                }
                DATA = DOK;
                DATA += "711";
                DATA += FixedLengthInt(cntRows, 6);
                DATA += "001";
                DATA += "003";
                DATA += "002";
                DATA += "999";
                DATA += "000";
                DATA += FixedLengthString("Stroški materijala in storitev (vključno s stroški podpornih storitev za RR)", 100);
                DATA += CobolHelper.DecToDecNOverpunch(row.Table40Sum, 14, 2);
                DATA += new string('0', 64);
                DATA += (row.StatementTabele40) ? "1" : "0";
                DATA += FixedLengthString(" ", 11);
                writer.WriteLine(DATA);

                // PRILOGA tabela 50
                int row50Id = 0;
                // Table 50 uses 003 003, so its items and subtotal sort between table 40 and table
                // 60.
                foreach (var row50 in row.Table50)
                {
                    row50Id++;

                    DATA = DOK;
                    DATA += "711";
                    DATA += FixedLengthInt(cntRows, 6);
                    DATA += "001";
                    DATA += "003";
                    DATA += "003";
                    DATA += FixedLengthInt(row50Id, 3);
                    DATA += "000";
                    DATA += FixedLengthString(row50.Description, 100);
                    DATA += CobolHelper.DecToDecNOverpunch(row50.Amount, 14, 2);
                    DATA += new string('0', 64);
                    DATA += FixedLengthString(" ", 12);
                    writer.WriteLine(DATA);
                }
                DATA = DOK;
                DATA += "711";
                DATA += FixedLengthInt(cntRows, 6);
                DATA += "001";
                DATA += "003";
                DATA += "003";
                DATA += "999";
                DATA += "000";
                DATA += FixedLengthString("Stroški povezani z izobraž.za neposredne potrebe raziskov.oz.razv.projektov v podjetju zavezanca", 100);
                DATA += CobolHelper.DecToDecNOverpunch(row.Table50Sum, 14, 2);
                DATA += new string('0', 64);
                DATA += (row.StatementTabele50) ? "1" : "0";
                DATA += FixedLengthString(" ", 11);
                writer.WriteLine(DATA);

                // PRILOGA tabela 60
                int row60Id = 0;
                // Table 60 takes third-slot code 004, the last of the 003 group.
                foreach (var row60 in row.Table60)
                {
                    row60Id++;

                    DATA = DOK;
                    DATA += "711";
                    DATA += FixedLengthInt(cntRows, 6);
                    DATA += "001";
                    DATA += "003";
                    DATA += "004";
                    DATA += FixedLengthInt(row60Id, 3);
                    DATA += "000";
                    DATA += FixedLengthString(row60.Description, 100);
                    DATA += CobolHelper.DecToDecNOverpunch(row60.Amount, 14, 2);
                    DATA += new string('0', 64);
                    DATA += FixedLengthString(" ", 12);
                    writer.WriteLine(DATA);
                }
                DATA = DOK;
                DATA += "711";
                DATA += FixedLengthInt(cntRows, 6);
                DATA += "001";
                DATA += "003";
                DATA += "004";
                DATA += "999";
                DATA += "000";
                DATA += FixedLengthString("Str.pov.z zaščito intel.lastn., ki izhaja neposr.iz razv.proj.oz.razvojne dejav. v podj.zav.", 100);
                DATA += CobolHelper.DecToDecNOverpunch(row.Table60Sum, 14, 2);
                DATA += new string('0', 64);
                DATA += (row.StatementTabele60) ? "1" : "0";
                DATA += FixedLengthString(" ", 11);
                writer.WriteLine(DATA);

                // The group line for tables 30 to 60 sets the third and fourth slots to 999 and
                // prints Table30To60Sum. Unlike table subtotals it has no flag, so the 12 blanks
                // return.
                DATA = DOK;
                DATA += "711";
                DATA += FixedLengthInt(cntRows, 6);
                DATA += "001";
                DATA += "003";
                DATA += "999";
                DATA += "999";
                DATA += "000";
                DATA += FixedLengthString("Druga vlaganja v notranje raziskovalne in razvojne dejavnosti", 100);
                DATA += CobolHelper.DecToDecNOverpunch(row.Table30To60Sum, 14, 2);
                DATA += new string('0', 64);
                DATA += FixedLengthString(" ", 12);
                writer.WriteLine(DATA);
                // The section total for tables 10 to 60 keeps 001 in the first slot, sets the
                // other three to 999, and prints Table10To60Sum without a flag.
                DATA = DOK;
                DATA += "711";
                DATA += FixedLengthInt(cntRows, 6);
                DATA += "001";
                DATA += "999";
                DATA += "999";
                DATA += "999";
                DATA += "000";
                DATA += FixedLengthString("Skupaj notranje raziskovalno-razvojne dejavnosti", 100);
                DATA += CobolHelper.DecToDecNOverpunch(row.Table10To60Sum, 14, 2);
                DATA += new string('0', 64);
                DATA += FixedLengthString(" ", 12);
                writer.WriteLine(DATA);

                // PRILOGA tabela 70
                int row70Id = 0;
                // Tables 70 and 80 form a second section. They have 002 in the first slot, 001 or
                // 002 in the second, and 999 in the third, as tables 10 and 20 do.
                foreach (var row70 in row.Table70)
                {
                    row70Id++;

                    DATA = DOK;
                    DATA += "711";
                    DATA += FixedLengthInt(cntRows, 6);
                    DATA += "002";
                    DATA += "001";
                    DATA += "999";
                    DATA += FixedLengthInt(row70Id, 3);
                    DATA += "000";
                    DATA += FixedLengthString(row70.Description, 100);
                    DATA += CobolHelper.DecToDecNOverpunch(row70.Amount, 14, 2);
                    DATA += new string('0', 64);
                    DATA += FixedLengthString(" ", 12);
                    writer.WriteLine(DATA);
                }
                DATA = DOK;
                DATA += "711";
                DATA += FixedLengthInt(cntRows, 6);
                DATA += "002";
                DATA += "001";
                DATA += "999";
                DATA += "999";
                DATA += "000";
                DATA += FixedLengthString("Str.pogodb z zunanjimi strokov.in raziskov., ki delajo na raziskovalno-razvojnem proj.oz.progr.", 100);
                DATA += CobolHelper.DecToDecNOverpunch(row.Table70Sum, 14, 2);
                DATA += new string('0', 64);
                DATA += (row.StatementTabele70) ? "1" : "0";
                DATA += FixedLengthString(" ", 11);
                writer.WriteLine(DATA);

                // PRILOGA tabela 80
                int row80Id = 0;
                foreach (var row80 in row.Table80)
                {
                    row80Id++;

                    DATA = DOK;
                    DATA += "711";
                    DATA += FixedLengthInt(cntRows, 6);
                    DATA += "002";
                    DATA += "002";
                    DATA += "999";
                    DATA += FixedLengthInt(row80Id, 3);
                    DATA += "000";
                    DATA += FixedLengthString(row80.Description, 100);
                    DATA += CobolHelper.DecToDecNOverpunch(row80.Amount, 14, 2);
                    DATA += new string('0', 64);
                    DATA += FixedLengthString(" ", 12);
                    writer.WriteLine(DATA);
                }
                DATA = DOK;
                DATA += "711";
                DATA += FixedLengthInt(cntRows, 6);
                DATA += "002";
                DATA += "002";
                DATA += "999";
                DATA += "999";
                DATA += "000";
                DATA += FixedLengthString("Str.pog.za izv.razis.-razv.akt, skl.z razis.-razv.org.in dr.os, ki so reg.za opr.razis.-razv.dej", 100);
                DATA += CobolHelper.DecToDecNOverpunch(row.Table80Sum, 14, 2);
                DATA += new string('0', 64);
                DATA += (row.StatementTabele80) ? "1" : "0";
                DATA += FixedLengthString(" ", 11);
                writer.WriteLine(DATA);
                // The section total for tables 70 and 80 has 002 in the first slot and 999 in the
                // other three, prints Table70To80Sum, and has no flag.
                DATA = DOK;
                DATA += "711";
                DATA += FixedLengthInt(cntRows, 6);
                DATA += "002";
                DATA += "999";
                DATA += "999";
                DATA += "999";
                DATA += "000";
                DATA += FixedLengthString("Skupaj notranje raziskovalno-razvojne dejavnosti", 100);
                DATA += CobolHelper.DecToDecNOverpunch(row.Table70To80Sum, 14, 2);
                DATA += new string('0', 64);
                DATA += FixedLengthString(" ", 12);
                writer.WriteLine(DATA);


                // The project total sets all four aggregating slots to 999 and prints TableAllSum.
                // Because every total comes from the model, the printed totals agree with the item
                // lines only if the model's sums do.
                DATA = DOK;
                DATA += "711";
                DATA += FixedLengthInt(cntRows, 6);
                DATA += "999";
                DATA += "999";
                DATA += "999";
                DATA += "999";
                DATA += "000";
                DATA += FixedLengthString("skupaj", 100);
                DATA += CobolHelper.DecToDecNOverpunch(row.TableAllSum, 14, 2);
                DATA += new string('0', 64);
                DATA += FixedLengthString(" ", 12);
                writer.WriteLine(DATA);

            }

        }
    }
}
