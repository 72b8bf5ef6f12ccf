/*
 * Writes the Att07a1 part of a DDPO return to the writer as fixed-width ASCII lines. For each
 * entry of Att07a1.List, in list order, it writes one title line and then, for each of Table10 to
 * Table80, the table's rows followed by that table's sum line. It adds wider sum lines after
 * Table60, after Table80 and at the end of the entry. Every line begins with one key built once
 * from the taxpayer item, the economic zone number and the period end, then "711", the entry's
 * 1-based index and five three-digit code slots. All amounts and sums are read from the model as
 * given and encoded with CobolHelper.DecToDecNOverpunch(value, 14, 2).
 */
using Quataza.Classes.Ddpo.V005;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using System;

namespace Quataza.Serialization.Ddpo.V005
{
    /// <summary>
    /// Izdelava ddpo obrazca v AOP obliki
    /// </summary>
    internal class DdpoAtt07a1AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Izdelava obrazca v AOP obliki
        /// </summary>
        /// <param name="writer">writer</param>
        /// <param name="root">Root</param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            /// <summary>
            /// Moj koren
            /// </summary>
            Root m_root = (Root)root;

            /// <summary>
            /// Vrstice obrazca t07_a1
            /// </summary>
            Att07a1 m_att07a1 = ((Root)m_root).Envelope.Body.DOD_DDPO.Att07a1;

            /// <summary>
            /// Davčna stvka dr.
            /// </summary>
            /// <remarks>
            /// Nula na indeksu 0 in zaporedna številka obrazca
            /// </remarks>
            string m_davcnaStevilkaZtA = m_root.GetEdpTaxPayer().Item;

            /// <summary>
            /// Ključ je davčna dr, ekon. coa in datum za katerega obdobja je
            /// </summary>
            string m_keyStart = m_root.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthInt(
                m_root.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + AsciSerializer.Date(m_root.Envelope.Body.DOD_DDPO.PeriodEnd);

            /// <summary>
            /// Vnaprej pripravljena vrstica
            /// </summary>
            string m_nextLine = "";

            /// <summary>
            /// Števa vrsticas na tabeli 10
            /// </summary>
            int m_index = 0;

            /// <summary>
            /// Barka za na tabela 10, ki še dopolni 1.2
            /// </summary>
            foreach (Att07a1.RowData m_Att07a1 in m_att07a1.List)
            {
                // m_index numbers the entries of List from 1 and goes into the six-digit slot of
                // every line the entry produces, so all lines of one entry share it; with three
                // entries, their lines carry 1, 2 and 3 in turn.
                m_index += 1;
                // Every line restarts from m_keyStart, so the key prefix opens each line;
                // m_nextLine is reused, and without this reset a new line would be appended onto
                // the previous one.
                m_nextLine = m_keyStart;
                m_nextLine += "711";
                m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                // The title line has "000" in all five code slots, which sets it apart from every
                // table and sum line below, whose first slot is "001", "002" or "999".
                m_nextLine += "000";
                m_nextLine += "000";
                m_nextLine += "000";
                m_nextLine += "000";
                m_nextLine += "000";
                // The title is given width 208, while table rows give their Description only 100
                // and follow it with amount, zero and trailing fields.
                m_nextLine += AsciSerializer.FixedLengthString(m_Att07a1.Title, 208);
                // The title line is written before any table line, so each entry's block opens
                // with it.
                writer.WriteLine(m_nextLine);

                /// <summary>
                /// Števac v tabeli 1.0.2
                /// </summary>
                int m_zaporedna = 0;
                // Table10 rows are written in list order; an empty table writes no rows, but its
                // sum line below is still written.
                foreach (Att07a1.RowTable10Data m_rowTable10Data in m_Att07a1.Table10)
                {
                    // m_zaporedna numbers rows within one table from 1 and fills the fourth code
                    // slot with width 3; it is reset before every later table, so each table
                    // starts again at 1.
                    m_zaporedna += 1;
                    m_nextLine = m_keyStart;
                    m_nextLine += "711";
                    m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                    // Every Table10 line, its rows and its sum line alike, has "001", "001", "999"
                    // in the first three code slots.
                    m_nextLine += "001";
                    m_nextLine += "001";
                    m_nextLine += "999";
                    // The row counter fills the slot that this table's sum line sets to "999".
                    m_nextLine += AsciSerializer.FixedLengthInt(m_zaporedna, 3);
                    m_nextLine += "000";
                    m_nextLine += AsciSerializer.FixedLengthString(m_rowTable10Data.Description, 100);
                    // Each amount is encoded with the arguments 14 and 2, the same for every
                    // amount and sum in this method.
                    m_nextLine += CobolHelper.DecToDecNOverpunch(m_rowTable10Data.Amount, 14, 2);
                    // 64 zeros follow the amount on every table row and sum line.
                    m_nextLine += new String('0', 64);
                    // Rows end with 12 spaces, and sum lines with a statement flag split those 12
                    // positions into one flag character and 11 spaces, so the tail length is equal
                    // on both kinds of line.
                    m_nextLine += AsciSerializer.FixedLengthString(" ", 12);
                    writer.WriteLine(m_nextLine);
                }

                /// <summary>
                /// vsota 1.0.2
                /// </summary>
                m_nextLine = m_keyStart;
                m_nextLine += "711";
                m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                m_nextLine += "001";
                m_nextLine += "001";
                m_nextLine += "999";
                // "999" takes the place of the row counter. Table10Sum is read from the model and
                // not added up from the rows written above, so this line shows whatever that
                // property holds.
                m_nextLine += "999";
                m_nextLine += "000";
                // Sum lines carry a fixed label in the description field in place of a row
                // Description.
                m_nextLine += AsciSerializer.FixedLengthString("Notranji stroški raziskovanja", 100);
                m_nextLine += CobolHelper.DecToDecNOverpunch(m_Att07a1.Table10Sum, 14, 2);
                m_nextLine += new String('0', 64);
                // StatementTabele10 adds one character, "1" when true and "0" when false, in the
                // first of the 12 trailing positions that rows leave as spaces.
                m_nextLine += m_Att07a1.StatementTabele10 ? "1" : "0";
                m_nextLine += AsciSerializer.FixedLengthString(" ", 11);
                writer.WriteLine(m_nextLine);

                // Reset so that Table20 rows are numbered from 1; without it they would continue
                // from the Table10 count.
                m_zaporedna = 0;
                /// <summary>
                /// Tabela 1.0.3
                /// </summary>
                foreach (Att07a1.RowTable20Data m_rowTable20Data in m_Att07a1.Table20)
                {
                    m_zaporedna += 1;
                    m_nextLine = m_keyStart;
                    m_nextLine += "711";
                    m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                    m_nextLine += "001";
                    // Table20 lines use the same layout as Table10 lines, with "002" in the second
                    // code slot.
                    m_nextLine += "002";
                    m_nextLine += "999";
                    m_nextLine += AsciSerializer.FixedLengthInt(m_zaporedna, 3);
                    m_nextLine += "000";
                    m_nextLine += AsciSerializer.FixedLengthString(m_rowTable20Data.Description, 100);
                    m_nextLine += CobolHelper.DecToDecNOverpunch(m_rowTable20Data.Amount, 14, 2);
                    m_nextLine += new String('0', 64);
                    m_nextLine += AsciSerializer.FixedLengthString(" ", 12);
                    writer.WriteLine(m_nextLine);
                }

                /// <summary>
                /// vsota 1.0.3
                /// </summary>
                m_nextLine = m_keyStart;
                m_nextLine += "711";
                m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                m_nextLine += "001";
                m_nextLine += "002";
                m_nextLine += "999";
                // The Table20 sum line takes Table20Sum and StatementTabele20 the same way the
                // Table10 sum line takes its own values.
                m_nextLine += "999";
                m_nextLine += "000";
                m_nextLine += AsciSerializer.FixedLengthString("Notranji stroški razvijanja", 100);
                m_nextLine += CobolHelper.DecToDecNOverpunch(m_Att07a1.Table20Sum, 14, 2);
                m_nextLine += new String('0', 64);
                m_nextLine += m_Att07a1.StatementTabele20 ? "1" : "0";
                m_nextLine += AsciSerializer.FixedLengthString(" ", 11);
                writer.WriteLine(m_nextLine);

                // Reset before Table30, for the same reason as before Table20.
                m_zaporedna = 0;
                /// <summary>
                /// Tabela 1.0.4
                /// </summary>
                foreach (Att07a1.RowTable30Data m_rowTable30Data in m_Att07a1.Table30)
                {
                    m_zaporedna += 1;
                    m_nextLine = m_keyStart;
                    m_nextLine += "711";
                    m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                    m_nextLine += "001";
                    // Tables 30 to 60 all put "003" in the second code slot and tell themselves
                    // apart by the third slot, "001" to "004", where Tables 10 and 20 put "999".
                    m_nextLine += "003";
                    // Table30 takes "001" in the third slot.
                    m_nextLine += "001";
                    m_nextLine += AsciSerializer.FixedLengthInt(m_zaporedna, 3);
                    m_nextLine += "000";
                    m_nextLine += AsciSerializer.FixedLengthString(m_rowTable30Data.Description, 100);
                    m_nextLine += CobolHelper.DecToDecNOverpunch(m_rowTable30Data.Amount, 14, 2);
                    m_nextLine += new String('0', 64);
                    m_nextLine += AsciSerializer.FixedLengthString(" ", 12);
                    writer.WriteLine(m_nextLine);
                }

                /// <summary>
                /// vsota 1.0.4
                /// </summary>
                m_nextLine = m_keyStart;
                m_nextLine += "711";
                m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                m_nextLine += "001";
                m_nextLine += "003";
                m_nextLine += "001";
                // Table30's sum line keeps its third slot "001" and puts "999" in the counter
                // slot.
                m_nextLine += "999";
                m_nextLine += "000";
                m_nextLine += AsciSerializer.FixedLengthString("Nakup raziskovalno razvojne-opreme", 100);
                m_nextLine += CobolHelper.DecToDecNOverpunch(m_Att07a1.Table30Sum, 14, 2);
                m_nextLine += new String('0', 64);
                m_nextLine += m_Att07a1.StatementTabele30 ? "1" : "0";
                m_nextLine += AsciSerializer.FixedLengthString(" ", 11);
                writer.WriteLine(m_nextLine);

                // Reset before Table40.
                m_zaporedna = 0;
                /// <summary>
                /// Tabela 1.0.5
                /// </summary>
                foreach (Att07a1.RowTable40Data m_rowTable40Data in m_Att07a1.Table40)
                {
                    m_zaporedna += 1;
                    m_nextLine = m_keyStart;
                    m_nextLine += "711";
                    m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                    m_nextLine += "001";
                    m_nextLine += "003";
                    // Table40 is "002" in the third slot under the "003" group.
                    m_nextLine += "002";
                    m_nextLine += AsciSerializer.FixedLengthInt(m_zaporedna, 3);
                    m_nextLine += "000";
                    m_nextLine += AsciSerializer.FixedLengthString(m_rowTable40Data.Description, 100);
                    m_nextLine += CobolHelper.DecToDecNOverpunch(m_rowTable40Data.Amount, 14, 2);
                    m_nextLine += new String('0', 64);
                    m_nextLine += AsciSerializer.FixedLengthString(" ", 12);
                    writer.WriteLine(m_nextLine);
                }

                /// <summary>
                /// vsota 1.0.5
                /// </summary>
                m_nextLine = m_keyStart;
                m_nextLine += "711";
                m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                m_nextLine += "001";
                m_nextLine += "003";
                m_nextLine += "002";
                m_nextLine += "999";
                m_nextLine += "000";
                m_nextLine += AsciSerializer.FixedLengthString("Stroški materijala in storitev (vključno s stroški podpornih storitev za RR)", 100);
                m_nextLine += CobolHelper.DecToDecNOverpunch(m_Att07a1.Table40Sum, 14, 2);
                m_nextLine += new String('0', 64);
                m_nextLine += m_Att07a1.StatementTabele40 ? "1" : "0";
                m_nextLine += AsciSerializer.FixedLengthString(" ", 11);
                writer.WriteLine(m_nextLine);

                // Reset before Table50.
                m_zaporedna = 0;
                /// <summary>
                /// Tabela 1.0.6
                /// </summary>
                foreach (Att07a1.RowTable50Data m_rowTable50Data in m_Att07a1.Table50)
                {
                    m_zaporedna += 1;
                    m_nextLine = m_keyStart;
                    m_nextLine += "711";
                    m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                    m_nextLine += "001";
                    m_nextLine += "003";
                    // Table50 is "003" in the third slot.
                    m_nextLine += "003";
                    m_nextLine += AsciSerializer.FixedLengthInt(m_zaporedna, 3);
                    m_nextLine += "000";
                    m_nextLine += AsciSerializer.FixedLengthString(m_rowTable50Data.Description, 100);
                    m_nextLine += CobolHelper.DecToDecNOverpunch(m_rowTable50Data.Amount, 14, 2);
                    m_nextLine += new String('0', 64);
                    m_nextLine += AsciSerializer.FixedLengthString(" ", 12);
                    writer.WriteLine(m_nextLine);
                }

                /// <summary>
                /// vsota 1.0.6
                /// </summary>
                m_nextLine = m_keyStart;
                m_nextLine += "711";
                m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                m_nextLine += "001";
                m_nextLine += "003";
                m_nextLine += "003";
                m_nextLine += "999";
                m_nextLine += "000";
                m_nextLine += AsciSerializer.FixedLengthString("Stroški povezani z izobraž.za neposredne potrebe raziskov.oz.razv.projektov v podjetju zavezanca", 100);
                m_nextLine += CobolHelper.DecToDecNOverpunch(m_Att07a1.Table50Sum, 14, 2);
                m_nextLine += new String('0', 64);
                m_nextLine += m_Att07a1.StatementTabele50 ? "1" : "0";
                m_nextLine += AsciSerializer.FixedLengthString(" ", 11);
                writer.WriteLine(m_nextLine);

                // Reset before Table60.
                m_zaporedna = 0;
                /// <summary>
                /// Tabela 1.0.7
                /// </summary>
                foreach (Att07a1.RowTable60Data m_rowTable60Data in m_Att07a1.Table60)
                {
                    m_zaporedna += 1;
                    m_nextLine = m_keyStart;
                    m_nextLine += "711";
                    m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                    m_nextLine += "001";
                    m_nextLine += "003";
                    // Table60 is "004" in the third slot, the last table of the "003" group.
                    m_nextLine += "004";
                    m_nextLine += AsciSerializer.FixedLengthInt(m_zaporedna, 3);
                    m_nextLine += "000";
                    m_nextLine += AsciSerializer.FixedLengthString(m_rowTable60Data.Description, 100);
                    m_nextLine += CobolHelper.DecToDecNOverpunch(m_rowTable60Data.Amount, 14, 2);
                    m_nextLine += new String('0', 64);
                    m_nextLine += AsciSerializer.FixedLengthString(" ", 12);
                    writer.WriteLine(m_nextLine);
                }

                /// <summary>
                /// vsota 1.0.7
                /// </summary>
                m_nextLine = m_keyStart;
                m_nextLine += "711";
                m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                m_nextLine += "001";
                m_nextLine += "003";
                m_nextLine += "004";
                m_nextLine += "999";
                m_nextLine += "000";
                m_nextLine += AsciSerializer.FixedLengthString("Str.pov.z zaščito intel.lastn., ki izhaja neposr.iz razv.proj.oz.razvojne dejav. v podj.zav.", 100);
                m_nextLine += CobolHelper.DecToDecNOverpunch(m_Att07a1.Table60Sum, 14, 2);
                m_nextLine += new String('0', 64);
                // StatementTabele60 is the last flag of the "001" group; the wider sum lines that
                // follow have none.
                m_nextLine += m_Att07a1.StatementTabele60 ? "1" : "0";
                m_nextLine += AsciSerializer.FixedLengthString(" ", 11);
                writer.WriteLine(m_nextLine);

                /// <summary>
                /// vsota 1.0.4 do 1.0.7
                /// </summary>
                m_nextLine = m_keyStart;
                m_nextLine += "711";
                m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                m_nextLine += "001";
                m_nextLine += "003";
                // This line keeps "003" in the second slot and puts "999" in both the third and
                // fourth, one level above the per-table sum lines of Tables 30 to 60.
                // Table30To60Sum is taken from the model as given.
                m_nextLine += "999";
                m_nextLine += "999";
                m_nextLine += "000";
                m_nextLine += AsciSerializer.FixedLengthString("Druga vlaganja v notranje raziskovalne in razvojne dejavnosti", 100);
                m_nextLine += CobolHelper.DecToDecNOverpunch(m_Att07a1.Table30To60Sum, 14, 2);
                m_nextLine += new String('0', 64);
                // This sum has no statement flag, so all 12 trailing positions are spaces.
                m_nextLine += AsciSerializer.FixedLengthString(" ", 12);
                writer.WriteLine(m_nextLine);

                /// <summary>
                /// Skupaj notranje raziskovalno-razvojne dejavnosti
                /// </summary>
                m_nextLine = m_keyStart;
                m_nextLine += "711";
                m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                m_nextLine += "001";
                // With "999" from the second slot onward, this is the widest line within the "001"
                // group and carries Table10To60Sum as given.
                m_nextLine += "999";
                m_nextLine += "999";
                m_nextLine += "999";
                m_nextLine += "000";
                m_nextLine += AsciSerializer.FixedLengthString("Skupaj notranje raziskovalno-razvojne dejavnosti", 100);
                m_nextLine += CobolHelper.DecToDecNOverpunch(m_Att07a1.Table10To60Sum, 14, 2);
                m_nextLine += new String('0', 64);
                m_nextLine += AsciSerializer.FixedLengthString(" ", 12);
                writer.WriteLine(m_nextLine);

                // Reset before Table70, the first table of the second group.
                m_zaporedna = 0;
                /// <summary>
                /// Tabela 2.0.1
                /// </summary>
                foreach (Att07a1.RowTable70Data m_rowTable70Data in m_Att07a1.Table70)
                {
                    m_zaporedna += 1;
                    m_nextLine = m_keyStart;
                    m_nextLine += "711";
                    m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                    // Tables 70 and 80 put "002" in the first code slot and "001" or "002" in the
                    // second, which separates them from Tables 10 to 60 under "001".
                    m_nextLine += "002";
                    m_nextLine += "001";
                    m_nextLine += "999";
                    m_nextLine += AsciSerializer.FixedLengthInt(m_zaporedna, 3);
                    m_nextLine += "000";
                    m_nextLine += AsciSerializer.FixedLengthString(m_rowTable70Data.Description, 100);
                    m_nextLine += CobolHelper.DecToDecNOverpunch(m_rowTable70Data.Amount, 14, 2);
                    m_nextLine += new String('0', 64);
                    m_nextLine += AsciSerializer.FixedLengthString(" ", 12);
                    writer.WriteLine(m_nextLine);
                }

                /// <summary>
                /// vsota 2.0.1
                /// </summary>
                m_nextLine = m_keyStart;
                m_nextLine += "711";
                m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                m_nextLine += "002";
                m_nextLine += "001";
                m_nextLine += "999";
                m_nextLine += "999";
                m_nextLine += "000";
                m_nextLine += AsciSerializer.FixedLengthString("Str.pogodb z zunanjimi strokov.in raziskov., ki delajo na raziskovalno-razvojnem proj.oz.progr.", 100);
                m_nextLine += CobolHelper.DecToDecNOverpunch(m_Att07a1.Table70Sum, 14, 2);
                m_nextLine += new String('0', 64);
                // StatementTabele70 fills the flag position as on the earlier sum lines.
                m_nextLine += m_Att07a1.StatementTabele70 ? "1" : "0";
                m_nextLine += AsciSerializer.FixedLengthString(" ", 11);
                writer.WriteLine(m_nextLine);

                m_zaporedna = 0;
                /// <summary>
                /// Tabela 2.0.2
                /// </summary>
                foreach (Att07a1.RowTable80Data m_rowTable80Data in m_Att07a1.Table80)
                {
                    m_zaporedna += 1;
                    m_nextLine = m_keyStart;
                    m_nextLine += "711";
                    m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                    m_nextLine += "002";
                    // Table80 is "002" in the second slot under the "002" group.
                    m_nextLine += "002";
                    m_nextLine += "999";
                    m_nextLine += AsciSerializer.FixedLengthInt(m_zaporedna, 3);
                    m_nextLine += "000";
                    m_nextLine += AsciSerializer.FixedLengthString(m_rowTable80Data.Description, 100);
                    m_nextLine += CobolHelper.DecToDecNOverpunch(m_rowTable80Data.Amount, 14, 2);
                    m_nextLine += new String('0', 64);
                    m_nextLine += AsciSerializer.FixedLengthString(" ", 12);
                    writer.WriteLine(m_nextLine);
                }

                /// <summary>
                /// vsota 2.0.2
                /// </summary>
                m_nextLine = m_keyStart;
                m_nextLine += "711";
                m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                m_nextLine += "002";
                m_nextLine += "002";
                m_nextLine += "999";
                m_nextLine += "999";
                m_nextLine += "000";
                m_nextLine += AsciSerializer.FixedLengthString("Str.pog.za izv.razis.-razv.akt, skl.z razis.-razv.org.in dr.os, ki so reg.za opr.razis.-razv.dej", 100);
                m_nextLine += CobolHelper.DecToDecNOverpunch(m_Att07a1.Table80Sum, 14, 2);
                m_nextLine += new String('0', 64);
                // StatementTabele80 is the last flag written for the entry.
                m_nextLine += m_Att07a1.StatementTabele80 ? "1" : "0";
                m_nextLine += AsciSerializer.FixedLengthString(" ", 11);
                writer.WriteLine(m_nextLine);

                /// <summary>
                /// vsota tabele 2.0.3
                /// </summary>
                m_nextLine = m_keyStart;
                m_nextLine += "711";
                m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                m_nextLine += "002";
                // "999" in slots two to four makes this the widest line of the "002" group,
                // carrying Table70To80Sum without a flag.
                m_nextLine += "999";
                m_nextLine += "999";
                m_nextLine += "999";
                m_nextLine += "000";
                m_nextLine += AsciSerializer.FixedLengthString("Skupaj notranje raziskovalno-razvojne dejavnosti", 100);
                m_nextLine += CobolHelper.DecToDecNOverpunch(m_Att07a1.Table70To80Sum, 14, 2);
                m_nextLine += new String('0', 64);
                m_nextLine += AsciSerializer.FixedLengthString(" ", 12);
                writer.WriteLine(m_nextLine);

                /// <summary>
                /// vsota tabele 3.0.3
                /// </summary>
                m_nextLine = m_keyStart;
                m_nextLine += "711";
                m_nextLine += AsciSerializer.FixedLengthInt(m_index, 6);
                // "999" in all four code slots marks the last line of each entry, carrying
                // TableAllSum as given. After it the loop moves to the next entry, whose block
                // again opens with a title line.
                m_nextLine += "999";
                m_nextLine += "999";
                m_nextLine += "999";
                m_nextLine += "999";
                m_nextLine += "000";
                m_nextLine += AsciSerializer.FixedLengthString("skupaj", 100);
                m_nextLine += CobolHelper.DecToDecNOverpunch(m_Att07a1.TableAllSum, 14, 2);
                m_nextLine += new String('0', 64);
                m_nextLine += AsciSerializer.FixedLengthString(" ", 12);
                // Only after this line does m_index advance, so no line of the next entry is
                // written before this one.
                writer.WriteLine(m_nextLine);
            }
        }
    }
}
