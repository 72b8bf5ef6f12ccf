/*
 * Turns each entry of the DOD_DDPO Att07a1 list into a fixed series of text records, writing each
 * record with one writer.WriteLine call. Every record starts with the same report key (taxpayer
 * item, economic zone number, period end date), then the literal 711, the entry's running number
 * and five three-character level codes. For each entry the method writes a title record. It then
 * writes, for each of Table10 to Table80, that table's item records followed by a total record.
 * Combined totals for Tables 30–60, 10–60 and 70–80 follow, and a final total over all tables
 * closes the entry. Field formatting comes from the AsciSerializer base class helpers and
 * CobolHelper.
 */
using System.Collections.Generic;
using Quataza.Classes.Ddpo.V004;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V004
{
    class DdpoAtt07a1AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Expects root to be a Root, because the cast throws InvalidCastException for any other
        /// IRoot. An empty List writes nothing at all, not even the key, because every record is
        /// produced inside the loop.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var r = (Root)root;
            var t = r.Envelope.Body.DOD_DDPO.Att07a1;

            // The key prefix is built once and reused as the start of every record, so all records
            // share the same taxpayer, zone and period end.
            string ep = r.GetEdpTaxPayer().Item;
            string keyReport = ep + FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            string line = "";

            // Entries are counted from 1. The same number is repeated in every record of that
            // entry, so records of different entries can be told apart.
            int rowid = 0;
            foreach (var row in t.List)
            {
                rowid++;
                // Each record restarts from the key instead of appending, because the line
                // variable is shared by all records.
                line = keyReport;
                line += "711";
                line += FixedLengthInt(rowid, 6);
                // The title record has 000 in all five level positions and puts the title in 208
                // positions, in place of the description, amount and filler layout that the other
                // records use.
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += FixedLengthString(row.Title, 208);
                writer.WriteLine(line); // header

                // Item numbering restarts at 1 for every table, because it is reset again before
                // each following table. For example, the first Table20 item is numbered 1 even
                // after three Table10 items.
                int rowtabid = 0;

                // The level codes 001, 001, 999 place these items under Table10, and the fourth
                // level carries the item number. Example: the third item of the second entry
                // writes entry number 2, then 001 001 999, then item number 3.
                foreach (var sif in row.Table10)
                {
                    rowtabid++;
                    line = keyReport;
                    line += "711";
                    line += FixedLengthInt(rowid, 6);
                    line += "001";
                    line += "001";
                    line += "999";
                    line += FixedLengthInt(rowtabid, 3);
                    line += "000"; // šifra postavke...ni potrebna in je prazna
                    line += FixedLengthString(sif.Description, 100);
                    // Every amount in this file goes through DecToDecNOverpunch with the same
                    // arguments 14 and 2, so amount fields keep one width and scale across all
                    // records.
                    line += CobolHelper.DecToDecNOverpunch(sif.Amount, 14, 2);
                    // The 64 zeros and the trailing spaces fill the record after the amount,
                    // giving item records the layout shared with the total records.
                    line += new string('0', 64);
                    line += FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }

                // The Table10 total record is written even when Table10 has no items, with 999 in
                // the item position instead of a counter. Its amount is row.Table10Sum as
                // supplied, because nothing here adds up the item amounts.
                line = keyReport;
                line += "711";
                line += FixedLengthInt(rowid, 6);
                line += "001";
                line += "001";
                line += "999";
                line += "999";
                line += "000"; 
                line += FixedLengthString("Notranji stroški raziskovanja", 100);
                line += CobolHelper.DecToDecNOverpunch(row.Table10Sum, 14, 2);
                line += new string('0', 64);
                // The StatementTabele10 flag is written as a single 1 or 0 character in the first
                // of the trailing positions.
                if (row.StatementTabele10)
                    line += "1";
                else
                    line += "0";
                // Eleven spaces instead of twelve, so that together with the flag this record has
                // the same trailing width as the item records.
                line += FixedLengthString(" ", 11);
                writer.WriteLine(line);

                rowtabid = 0;

                foreach (var sif in row.Table20)
                {
                    rowtabid++;
                    line = keyReport;
                    line += "711";
                    line += FixedLengthInt(rowid, 6);
                    line += "001";
                    line += "002";
                    line += "999";
                    line += FixedLengthInt(rowtabid, 3);
                    line += "000"; // šifra postavke...ni potrebna in je prazna
                    line += FixedLengthString(sif.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(sif.Amount, 14, 2);
                    line += new string('0', 64);
                    line += FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }

                line = keyReport;
                line += "711";
                line += FixedLengthInt(rowid, 6);
                line += "001";
                line += "002";
                line += "999";
                line += "999";
                line += "000"; 
                line += FixedLengthString("Notranji stroški razvijanja", 100);
                line += CobolHelper.DecToDecNOverpunch(row.Table20Sum, 14, 2);
                line += new string('0', 64);
                if (row.StatementTabele20)
                    line += "1";
                else
                    line += "0";
                line += FixedLengthString(" ", 11);
                writer.WriteLine(line);

                rowtabid = 0;

                // Tables 30 to 60 sit one level deeper: the second level is 003, and the third
                // level, 001 to 004, tells them apart. Tables 10 and 20 instead use 001 and 002 in
                // the second level and 999 in the third.
                foreach (var sif in row.Table30)
                {
                    rowtabid++;
                    line = keyReport;
                    line += "711";
                    line += FixedLengthInt(rowid, 6);
                    line += "001";
                    line += "003";
                    line += "001";
                    line += FixedLengthInt(rowtabid, 3);
                    line += "000"; // šifra postavke...ni potrebna in je prazna
                    line += FixedLengthString(sif.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(sif.Amount, 14, 2);
                    line += new string('0', 64);
                    line += FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }

                // The Table30 total keeps the third level 001 of its items and puts 999 in the
                // item position. Tables 40 to 60 follow the same pattern with 002 to 004.
                line = keyReport;
                line += "711";
                line += FixedLengthInt(rowid, 6);
                line += "001";
                line += "003";
                line += "001";
                line += "999";
                line += "000"; 
                line += FixedLengthString("Nakup raziskovalno razvojne-opreme", 100);
                line += CobolHelper.DecToDecNOverpunch(row.Table30Sum, 14, 2);
                line += new string('0', 64);
                if (row.StatementTabele30)
                    line += "1";
                else
                    line += "0";
                line += FixedLengthString(" ", 11);
                writer.WriteLine(line);

                rowtabid = 0;

                foreach (var sif in row.Table40)
                {
                    rowtabid++;
                    line = keyReport;
                    line += "711";
                    line += FixedLengthInt(rowid, 6);
                    line += "001";
                    line += "003";
                    line += "002";
                    line += FixedLengthInt(rowtabid, 3);
                    line += "000"; // šifra postavke...ni potrebna in je prazna
                    line += FixedLengthString(sif.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(sif.Amount, 14, 2);
                    line += new string('0', 64);
                    line += FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }

                line = keyReport;
                line += "711";
                line += FixedLengthInt(rowid, 6);
                line += "001";
                line += "003";
                line += "002";
                line += "999";
                line += "000"; 
                line += FixedLengthString("Stroški materijala in storitev (vključno s stroški podpornih storitev za RR)", 100);
                line += CobolHelper.DecToDecNOverpunch(row.Table40Sum, 14, 2);
                line += new string('0', 64);
                if (row.StatementTabele40)
                    line += "1";
                else
                    line += "0";
                line += FixedLengthString(" ", 11);
                writer.WriteLine(line);

                rowtabid = 0;

                foreach (var sif in row.Table50)
                {
                    rowtabid++;
                    line = keyReport;
                    line += "711";
                    line += FixedLengthInt(rowid, 6);
                    line += "001";
                    line += "003";
                    line += "003";
                    line += FixedLengthInt(rowtabid, 3);
                    line += "000"; 
                    line += FixedLengthString(sif.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(sif.Amount, 14, 2);
                    line += new string('0', 64);
                    line += FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }

                line = keyReport;
                line += "711";
                line += FixedLengthInt(rowid, 6);
                line += "001";
                line += "003";
                line += "003";
                line += "999";
                line += "000"; 
                line += FixedLengthString("Stroški povezani z izobraž.za neposredne potrebe raziskov.oz.razv.projektov v podjetju zavezanca", 100);
                line += CobolHelper.DecToDecNOverpunch(row.Table50Sum, 14, 2);
                line += new string('0', 64);
                if (row.StatementTabele50)
                    line += "1";
                else
                    line += "0";
                line += FixedLengthString(" ", 11);
                writer.WriteLine(line);

                rowtabid = 0;

                foreach (var sif in row.Table60)
                {
                    rowtabid++;
                    line = keyReport;
                    line += "711";
                    line += FixedLengthInt(rowid, 6);
                    line += "001";
                    line += "003";
                    line += "004";
                    line += FixedLengthInt(rowtabid, 3);
                    line += "000"; // šifra postavke...ni potrebna in je prazna
                    line += FixedLengthString(sif.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(sif.Amount, 14, 2);
                    line += new string('0', 64);
                    line += FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }

                line = keyReport;
                line += "711";
                line += FixedLengthInt(rowid, 6);
                line += "001";
                line += "003";
                line += "004";
                line += "999";
                line += "000"; 
                line += FixedLengthString("Str.pov.z zaščito intel.lastn., ki izhaja neposr.iz razv.proj.oz.razvojne dejav. v podj.zav.", 100);
                line += CobolHelper.DecToDecNOverpunch(row.Table60Sum, 14, 2);
                line += new string('0', 64);
                if (row.StatementTabele60)
                    line += "1";
                else
                    line += "0";
                line += FixedLengthString(" ", 11);
                writer.WriteLine(line);

                // Subtotal over Tables 30–60: 999 in both the third and fourth levels makes it
                // cover the whole 003 group. It has no statement flag, so it keeps the
                // twelve-space filler.
                line = keyReport;
                line += "711";
                line += FixedLengthInt(rowid, 6);
                line += "001";
                line += "003";
                line += "999";
                line += "999";
                line += "000"; 
                line += FixedLengthString("Druga vlaganja v notranje raziskovalne in razvojne dejavnosti", 100);
                // row.Table30To60Sum is written as given and is not checked against the four table
                // totals above.
                line += CobolHelper.DecToDecNOverpunch(row.Table30To60Sum, 14, 2);
                line += new string('0', 64);
                line += FixedLengthString(" ", 12);
                writer.WriteLine(line);

                // Total for the whole 001 group, Tables 10 to 60, with 999 from the second level
                // on. Its amount is row.Table10To60Sum.
                line = keyReport;
                line += "711";
                line += FixedLengthInt(rowid, 6);
                line += "001";
                line += "999";
                line += "999";
                line += "999";
                line += "000"; 
                line += FixedLengthString("Skupaj notranje raziskovalno-razvojne dejavnosti", 100);
                line += CobolHelper.DecToDecNOverpunch(row.Table10To60Sum, 14, 2);
                line += new string('0', 64);
                line += FixedLengthString(" ", 12);
                writer.WriteLine(line); 



                rowtabid = 0;

                // Tables 70 and 80 form the 002 group at the first level. They are numbered 001
                // and 002 in the second level, with 999 in the third.
                foreach (var sif in row.Table70)
                {
                    rowtabid++;
                    line = keyReport;
                    line += "711";
                    line += FixedLengthInt(rowid, 6);
                    line += "002";
                    line += "001";
                    line += "999";
                    line += FixedLengthInt(rowtabid, 3);
                    line += "000"; // šifra postavke...ni potrebna in je prazna
                    line += FixedLengthString(sif.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(sif.Amount, 14, 2);
                    line += new string('0', 64);
                    line += FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }

                line = keyReport;
                line += "711";
                line += FixedLengthInt(rowid, 6);
                line += "002";
                line += "001";
                line += "999";
                line += "999";
                line += "000"; 
                line += FixedLengthString("Str.pogodb z zunanjimi strokov.in raziskov., ki delajo na raziskovalno-razvojnem proj.oz.progr.", 100);
                line += CobolHelper.DecToDecNOverpunch(row.Table70Sum, 14, 2);
                line += new string('0', 64);
                if (row.StatementTabele70)
                    line += "1";
                else
                    line += "0";
                line += FixedLengthString(" ", 11);
                writer.WriteLine(line);

                rowtabid = 0;

                // Table80 items differ from Table70 items only in the second-level code 002 and
                // their own item numbering.
                foreach (var sif in row.Table80)
                {
                    rowtabid++;
                    line = keyReport;
                    line += "711";
                    line += FixedLengthInt(rowid, 6);
                    line += "002";
                    line += "002";
                    line += "999";
                    line += FixedLengthInt(rowtabid, 3);
                    line += "000"; // šifra postavke...ni potrebna in je prazna
                    line += FixedLengthString(sif.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(sif.Amount, 14, 2);
                    line += new string('0', 64);
                    line += FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }

                line = keyReport;
                line += "711";
                line += FixedLengthInt(rowid, 6);
                line += "002";
                line += "002";
                line += "999";
                line += "999";
                line += "000"; 
                line += FixedLengthString("Str.pog.za izv.razis.-razv.akt, skl.z razis.-razv.org.in dr.os, ki so reg.za opr.razis.-razv.dej", 100);
                line += CobolHelper.DecToDecNOverpunch(row.Table80Sum, 14, 2);
                line += new string('0', 64);
                if (row.StatementTabele80)
                    line += "1";
                else
                    line += "0";
                line += FixedLengthString(" ", 11);
                writer.WriteLine(line);

                // Total for the 002 group, taken from row.Table70To80Sum. It has 999 from the
                // second level on and no flag.
                line = keyReport;
                line += "711";
                line += FixedLengthInt(rowid, 6);
                line += "002";
                line += "999";
                line += "999";
                line += "999";
                line += "000"; 
                line += FixedLengthString("Skupaj notranje raziskovalno-razvojne dejavnosti", 100);
                line += CobolHelper.DecToDecNOverpunch(row.Table70To80Sum, 14, 2);
                line += new string('0', 64);
                line += FixedLengthString(" ", 12);
                writer.WriteLine(line);

                // Closing record for the entry, with 999 in all four levels after the entry number
                // and row.TableAllSum as the amount. The next entry starts again with its title
                // record.
                line = keyReport;
                line += "711";
                line += FixedLengthInt(rowid, 6);
                line += "999";
                line += "999";
                line += "999";
                line += "999";
                line += "000";
                line += FixedLengthString("skupaj", 100);
                line += CobolHelper.DecToDecNOverpunch(row.TableAllSum, 14, 2);
                line += new string('0', 64);
                line += FixedLengthString(" ", 12);
                writer.WriteLine(line); 
            }            
        }
    }
}
