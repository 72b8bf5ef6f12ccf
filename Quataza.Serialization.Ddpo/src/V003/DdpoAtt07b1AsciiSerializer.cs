using System.Collections.Generic;

using Quataza.Classes.Ddpo.V003;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V003
{
    /// <summary>
    /// Has no state of its own. Line building relies on FixedLengthInt, FixedLengthString and Date,
    /// inherited from AsciSerializer, and on CobolHelper for amounts.
    /// </summary>
    class DdpoAtt07b1AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// The cast requires root to be a Root; any other IRoot makes it throw InvalidCastException
        /// before anything is written. An empty att07b1.List writes no lines at all. Lines reach
        /// the writer strictly in the order built below, entry by entry.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var typedRoot = (Root)root;

            var att07b1 = typedRoot.Envelope.Body.DOD_DDPO.Att07b1;

            // The key is built once and reused as the start of every line. It is the taxpayer
            // item, then the economic zone number in one character, then the period end date, so
            // all lines of one document share the same prefix.
            var key = typedRoot.GetEdpTaxPayer().Item;
            key += FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
            key += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line = "";
            // Counts entries from 1, because it is incremented before its first use. It goes into
            // the second group of every line of that entry's block, which ties item, summary and
            // total lines back to their header.
            int raw = 0;
            // Shared by all item loops and reset to 0 before each one, so item numbering restarts
            // at 1 in every section.
            int itemIndex;
            foreach (var row in att07b1.List)
            {
                raw++;

                //Vrstica 1.16.1
                line = key;
                // The header line fills every group after the entry number with "000". This keeps
                // it apart from the lines below, which carry "001" here. The title is fitted to
                // 208 characters by FixedLengthString.
                line += "721";
                line += FixedLengthInt(raw, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += FixedLengthString(row.Title, 208);
                writer.WriteLine(line);
              
                //1.16.2.h
                itemIndex = 0;
                foreach (var item in row.Table10)
                {
                    itemIndex++;

                    line = key;
                    line += "721";
                    line += FixedLengthInt(raw, 3);
                    // The first "001" is the same on every non-header line of the block. The
                    // second group is the section number: 001 here, then 002 to 011 further down.
                    line += "001";
                    line += "001";
                    line += "999";
                    line += FixedLengthInt(itemIndex, 3);
                    line += "000";
                    line += "000";
                    line += FixedLengthString(item.Description, 100);
                    // Every amount in this file goes through DecToDecNOverpunch with the arguments
                    // 14 and 2, so all amount fields share one encoding.
                    line += CobolHelper.DecToDecNOverpunch(item.Amount, 14, 2);
                    // Item lines end with 64 zeros and then 12 blanks. They carry no statement
                    // flag.
                    line += new string('0', 64);
                    line += FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }
                //1.17.2.a
                line = key;
                line += "721";
                line += FixedLengthInt(raw, 3);
                line += "001";
                line += "001";
                line += "999";
                // "999" in the item position marks the section's summary line, written after that
                // section's item lines.
                line += "999";
                line += "000";
                line += "000";
                line += FixedLengthString("1. Stroški osebja", 100);
                // The sum comes from the row's own Table10Sum property. It is not added up from
                // the item amounts here, so whether the two agree depends on the data model.
                line += CobolHelper.DecToDecNOverpunch(row.Table10Sum, 14, 2);
                line += new string('0', 64);
                // The one-character flag plus the 11 blanks below keeps the tail at 12 characters,
                // the same as the item lines' 12 blanks.
                if (row.StatementTabele10)
                    line += "1";
                else
                    line += "0";
                line += FixedLengthString(" ", 11);
                writer.WriteLine(line);
      
                //1.16.2.i
                itemIndex = 0;
                // Section 002 repeats the item-then-summary pattern for Table20, with its own sum
                // and flag.
                foreach (var item in row.Table20)
                {
                    itemIndex++;

                    line = key;
                    line += "721";
                    line += FixedLengthInt(raw, 3);
                    line += "001";
                    line += "002";
                    line += "999";
                    line += FixedLengthInt(itemIndex, 3);
                    line += "000";
                    line += "000";
                    line += FixedLengthString(item.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(item.Amount, 14, 2);
                    line += new string('0', 64);
                    line += FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }
                //vrstica 1.17.2.b
                line = key;
                line += "721";
                line += FixedLengthInt(raw, 3);
                line += "001";
                line += "002";
                line += "999";
                line += "999";
                line += "000";
                line += "000";
                line += FixedLengthString("2. Stroški instrumentov, opreme, zemljišč in zgradb", 100);
                line += CobolHelper.DecToDecNOverpunch(row.Table20Sum, 14, 2);
                line += new string('0', 64);
                if (row.StatementTabele20)
                    line += "1";
                else
                    line += "0";
                line += FixedLengthString(" ", 11);
                writer.WriteLine(line);


                //1.16.2.j
                itemIndex = 0;
                // Section 003 repeats the same pattern for Table30.
                foreach (var item in row.Table30)
                {
                    itemIndex++;

                    line = key;
                    line += "721";
                    line += FixedLengthInt(raw, 3);
                    line += "001";
                    line += "003";
                    line += "999";
                    line += FixedLengthInt(itemIndex, 3);
                    line += "000";
                    line += "000";
                    line += FixedLengthString(item.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(item.Amount, 14, 2);
                    line += new string('0', 64);
                    line += FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }
                //vrstica 1.17.2.c
                line = key;
                line += "721";
                line += FixedLengthInt(raw, 3);
                line += "001";
                line += "003";
                line += "999";
                line += "999";
                line += "000";
                line += "000";
                line += FixedLengthString("3. Režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti", 100);
                line += CobolHelper.DecToDecNOverpunch(row.Table30Sum, 14, 2);
                line += new string('0', 64);
                if (row.StatementTabele30)
                    line += "1";
                else
                    line += "0";
                line += FixedLengthString(" ", 11);
                writer.WriteLine(line);

                //1.16.2.k
                itemIndex = 0;
                // Section 004 repeats the same pattern for Table40.
                foreach (var item in row.Table40)
                {
                    itemIndex++;

                    line = key;
                    line += "721";
                    line += FixedLengthInt(raw, 3);
                    line += "001";
                    line += "004";
                    line += "999";
                    line += FixedLengthInt(itemIndex, 3);
                    line += "000";
                    line += "000";
                    line += FixedLengthString(item.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(item.Amount, 14, 2);
                    line += new string('0', 64);
                    line += FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }
                //vrstica 1.17.2.d
                line = key;
                line += "721";
                line += FixedLengthInt(raw, 3);
                line += "001";
                line += "004";
                line += "999";
                line += "999";
                line += "000";
                line += "000";
                line += FixedLengthString("4. Drugi stroški delovanja", 100);
                line += CobolHelper.DecToDecNOverpunch(row.Table40Sum, 14, 2);
                line += new string('0', 64);
                if (row.StatementTabele40)
                    line += "1";
                else
                    line += "0";
                line += FixedLengthString(" ", 11);
                writer.WriteLine(line);

                //1.16.2.l
                itemIndex = 0;
                // Section 005 repeats the same pattern for Table50.
                foreach (var item in row.Table50)
                {
                    itemIndex++;

                    line = key;
                    line += "721";
                    line += FixedLengthInt(raw, 3);
                    line += "001";
                    line += "005";
                    line += "999";
                    line += FixedLengthInt(itemIndex, 3);
                    line += "000";
                    line += "000";
                    line += FixedLengthString(item.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(item.Amount, 14, 2);
                    line += new string('0', 64);
                    line += FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }
                //vrstica 1.17.2.e
                line = key;
                line += "721";
                line += FixedLengthInt(raw, 3);
                line += "001";
                line += "005";
                line += "999";
                line += "999";
                line += "000";
                line += "000";
                line += FixedLengthString("5. Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in velikih podjetij", 100);
                line += CobolHelper.DecToDecNOverpunch(row.Table50Sum, 14, 2);
                line += new string('0', 64);
                if (row.StatementTabele50)
                    line += "1";
                else
                    line += "0";
                line += FixedLengthString(" ", 11);
                writer.WriteLine(line);


                //vrstica 1.17.2.f - vsota
                line = key;
                line += "721";
                line += FixedLengthInt(raw, 3);
                line += "001";
                line += "006";
                line += "999";
                line += "999";
                line += "000";
                line += "000";
                line += FixedLengthString("6. SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti) (zap.št 1. do 5.)", 100);
                // Table10To50Sum is read from the row as it stands; this code does not add up the
                // five section sums.
                line += CobolHelper.DecToDecNOverpunch(row.Table10To50Sum, 14, 2);
                line += new string('0', 64);
                line += FixedLengthString(" ", 12);
                writer.WriteLine(line);

                //1.16.2.m
                itemIndex = 0;
                // Section 007 uses Table60 and its summary reads Table60Sum, so each section
                // number here is one below the table's number.
                foreach (var item in row.Table60)
                {
                    itemIndex++;

                    line = key;
                    line += "721";
                    line += FixedLengthInt(raw, 3);
                    line += "001";
                    line += "007";
                    line += "999";
                    line += FixedLengthInt(itemIndex, 3);
                    line += "000";
                    line += "000";
                    line += FixedLengthString(item.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(item.Amount, 14, 2);
                    line += new string('0', 64);
                    line += FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }
                //vrstica 1.17.2.g
                line = key;
                line += "721";
                line += FixedLengthInt(raw, 3);
                line += "001";
                line += "007";
                line += "999";
                line += "999";
                line += "000";
                line += "000";
                line += FixedLengthString("7. Str.pogodb z zunan.strokov.in raziskov., ki delajo na raziskov.razvojnem proj.ali progr.", 100);
                line += CobolHelper.DecToDecNOverpunch(row.Table60Sum, 14, 2);
                line += new string('0', 64);
                if (row.StatementTabele60)
                    line += "1";
                else
                    line += "0";
                line += FixedLengthString(" ", 11);
                writer.WriteLine(line);

                //1.16.2.n
                itemIndex = 0;
                // Section 008 maps Table70 to section 008 with the same item and summary layout.
                foreach (var item in row.Table70)
                {
                    itemIndex++;

                    line = key;
                    line += "721";
                    line += FixedLengthInt(raw, 3);
                    line += "001";
                    line += "008";
                    line += "999";
                    line += FixedLengthInt(itemIndex, 3);
                    line += "000";
                    line += "000";
                    line += FixedLengthString(item.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(item.Amount, 14, 2);
                    line += new string('0', 64);
                    line += FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }
                //vrstica 1.17.2.h
                line = key;
                line += "721";
                line += FixedLengthInt(raw, 3);
                line += "001";
                line += "008";
                line += "999";
                line += "999";
                line += "000";
                line += "000";
                line += FixedLengthString("8. Stroški pogodb o izvajanju raziskovalno razvojnih dejavnosti, sklenjenih z .........", 100);
                line += CobolHelper.DecToDecNOverpunch(row.Table70Sum, 14, 2);
                line += new string('0', 64);
                if (row.StatementTabele70)
                    line += "1";
                else
                    line += "0";
                line += FixedLengthString(" ", 11);
                writer.WriteLine(line);

                //1.16.2.o
                itemIndex = 0;
                // Section 009 maps Table80 to section 009.
                foreach (var item in row.Table80)
                {
                    itemIndex++;

                    line = key;
                    line += "721";
                    line += FixedLengthInt(raw, 3);
                    line += "001";
                    line += "009";
                    line += "999";
                    line += FixedLengthInt(itemIndex, 3);
                    line += "000";
                    line += "000";
                    line += FixedLengthString(item.Description, 100);
                    line += CobolHelper.DecToDecNOverpunch(item.Amount, 14, 2);
                    line += new string('0', 64);
                    line += FixedLengthString(" ", 12);
                    writer.WriteLine(line);
                }
                //vrstica 1.17.2.i
                line = key;
                line += "721";
                line += FixedLengthInt(raw, 3);
                line += "001";
                line += "009";
                line += "999";
                line += "999";
                line += "000";
                line += "000";
                line += FixedLengthString("9. Stroški licenčnih pogodb", 100);
                line += CobolHelper.DecToDecNOverpunch(row.Table80Sum, 14, 2);
                line += new string('0', 64);
                if (row.StatementTabele80)
                    line += "1";
                else
                    line += "0";
                line += FixedLengthString(" ", 11);
                writer.WriteLine(line);

                //vrstica 1.17.2.j - vsota
                line = key;
                line += "721";
                line += FixedLengthInt(raw, 3);
                line += "001";
                line += "010";
                line += "999";
                line += "999";
                line += "000";
                line += "000";
                line += FixedLengthString("SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev) (zap.št 7. do 9.)", 100);
                line += CobolHelper.DecToDecNOverpunch(row.Table60To80Sum, 14, 2);
                line += new string('0', 64);
                line += FixedLengthString(" ", 12);
                writer.WriteLine(line);

                // Section 011 holds the grand total, TableAllSum. It is always the last line of an
                // entry's block, so the next entry's header follows it directly.
                line = key;
                line += "721";
                line += FixedLengthInt(raw, 3);
                line += "001";
                line += "011";
                line += "999";
                line += "999";
                line += "000";
                line += "000";
                // The label fits in 100 characters by FixedLengthString, like the other fixed
                // labels. A longer label would be handled by that helper, not here.
                line += FixedLengthString("11. SKUPAJ (zap.št 6. in zap.št. 10.)", 100);
                line += CobolHelper.DecToDecNOverpunch(row.TableAllSum, 14, 2);
                line += new string('0', 64);
                line += FixedLengthString(" ", 12);
                writer.WriteLine(line);
            }
        }


    }
}
