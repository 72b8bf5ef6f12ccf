/*
 * Turns the Att06 part of a declaration into fixed-width text lines and writes them to an
 * IAsciiStringWriter in a fixed order. First comes one header line. Next comes a line for each of
 * the slots N20 down to N1, and then N, but only for slots whose start and end dates are both set.
 * Last comes a totals line, which is always written. Every line begins with the same prefix, built
 * once from the taxpayer item, the year of the declaration's period end and "01". Serialize makes
 * a single pass and keeps no state between calls, using the base class helpers FixedLengthString
 * and Date and CobolHelper for amounts.
 */
using System;
using Quataza.Serialization.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddd.V009;

namespace Quataza.Serialization.Ddd.V009
{
    /// <summary>
    /// Only Serialize is defined here; the padding and date helpers it calls come from the
    /// AsciSerializer base.
    /// </summary>
    internal class DddAtt06AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Expects root to be a Root whose envelope body carries a DDD_DDD with an Att06; any other
        /// IRoot fails at the cast below, and a null body, DDD_DDD or Att06 fails when first
        /// dereferenced. Lines are written as soon as each is built, so a failure part way leaves
        /// the writer holding the lines already written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root _root = (Root)root;
            // ddd supplies the declaration-wide period; its PeriodEnd is read with .Value when the
            // prefix is built, so an unset period end throws InvalidOperationException before any
            // line is written.
            DDD_DDD ddd = _root.Envelope.Body.DDD_DDD;
            Att06 decl = ddd.Att06;

            // line is rebuilt for every record, each time starting again from keyStart, so text
            // never carries over from one record to the next.
            string line = "";
            // The prefix is the taxpayer item, then the period-end year requested from
            // FixedLengthString at width 4, then the literal "01"; for a period ending in 2022 it
            // is the item followed by "202201".
            line += _root.GetEdpTaxPayer().Item + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01"; 
            // keyStart keeps only that shared prefix, captured before any header field is added, so
            // every later record can start from it without the header fields.
            string keyStart = line;
            // In the header the two fields after the prefix are "005" and "001"; period and totals
            // records put "005" and "002" in the same place, which is what sets the header apart
            // from the data lines.
            line += "005"; // Record-ID verplicht
            line += "001"; // Commentairerecord verplicht
            line += "000"; // Datum van opmaak bericht vrijwillig
            line += "000"; // Soort bericht verplicht
            line += "000"; // Periode-id verplicht
            line += "000"; // Periode- jaartal verplicht
            line += "000"; // Ph-Status verplicht
            line += "000"; // Nb-Category verplicht
            // Width 5 is requested from FixedLengthString for the CobolVersion of the form
            // description looked up for this root.
            line += FixedLengthString(FormsLoader.GetFormDescription(_root).CobolVersion, 5);
            // The declaration's overall start and end dates follow, in that order; the per-slot
            // records below carry their own dates instead.
            line += Date(ddd.PeriodStart);
            line += Date(ddd.PeriodEnd);
            line += "  ";
            // The header ends with blank filler, two spaces and then a single space requested at
            // width 185, where the data records carry amounts and zeros.
            line += FixedLengthString(" ", 185);
            writer.WriteLine(line);

            // A slot is written only when both its start and end dates are set; if either is
            // missing the whole record is skipped and its amounts are not written, whatever values
            // they hold.
            if (decl.N20.PeriodStart != null && decl.N20.PeriodEnd != null)
            {
                // Resetting to keyStart drops the previous record's fields; without it this line
                // would carry the header or the earlier slot's text in front of its own.
                line = keyStart;
                // The third three-digit field is a fixed sequence number per slot, not a running
                // count: N20 is 001, N19 is 002, and in general slot Nk gets 21 minus k, with N
                // getting 021. A skipped slot leaves its number unused, so the written sequence
                // can have gaps, for example 001 followed by 003 when N19 has no dates. The
                // fifteen zeros after it complete a fixed key part of 24 characters.
                line += "005002001000000000000000";
                // The slot's own start date comes before its end date, both through the base Date
                // helper, in the same order as the header dates.
                line += Date(decl.N20.PeriodStart);
                line += Date(decl.N20.PeriodEnd);
                // Six amounts follow in the order E10, E20, E25, E30, E40, E50, each converted by
                // CobolHelper with the same arguments 14 and 2, so every amount field is built the
                // same way in every record.
                line += CobolHelper.DecToDecNOverpunch(decl.N20.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N20.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N20.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N20.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N20.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N20.E50, 14, 2);
                // Ninety-six '0' characters close every period record; the totals record ends with
                // the same filler.
                line += new String('0', 96);
                // Each record is one WriteLine call, so the writer receives exactly one line per
                // record.
                writer.WriteLine(line);
            }

            if (decl.N19.PeriodStart != null && decl.N19.PeriodEnd != null)
            {
                line = keyStart;
                // N19 takes sequence 002; the rest of the record follows the same layout as the
                // N20 record above.
                line += "005002002000000000000000";
                line += Date(decl.N19.PeriodStart);
                line += Date(decl.N19.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(decl.N19.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N19.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N19.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N19.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N19.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N19.E50, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }

            if (decl.N18.PeriodStart != null && decl.N18.PeriodEnd != null)
            {
                line = keyStart;
                line += "005002003000000000000000";
                line += Date(decl.N18.PeriodStart);
                line += Date(decl.N18.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(decl.N18.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N18.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N18.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N18.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N18.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N18.E50, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }

            if (decl.N17.PeriodStart != null && decl.N17.PeriodEnd != null)
            {
                line = keyStart;
                line += "005002004000000000000000";
                line += Date(decl.N17.PeriodStart);
                line += Date(decl.N17.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(decl.N17.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N17.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N17.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N17.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N17.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N17.E50, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }

            if (decl.N16.PeriodStart != null && decl.N16.PeriodEnd != null)
            {
                line = keyStart;
                // N16 takes 005, matching 21 minus 16.
                line += "005002005000000000000000";
                line += Date(decl.N16.PeriodStart);
                line += Date(decl.N16.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(decl.N16.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N16.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N16.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N16.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N16.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N16.E50, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }

            if (decl.N15.PeriodStart != null && decl.N15.PeriodEnd != null)
            {
                line = keyStart;
                line += "005002006000000000000000";
                line += Date(decl.N15.PeriodStart);
                line += Date(decl.N15.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(decl.N15.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N15.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N15.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N15.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N15.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N15.E50, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }

            if (decl.N14.PeriodStart != null && decl.N14.PeriodEnd != null)
            {
                line = keyStart;
                line += "005002007000000000000000";
                line += Date(decl.N14.PeriodStart);
                line += Date(decl.N14.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(decl.N14.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N14.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N14.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N14.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N14.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N14.E50, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }

            if (decl.N13.PeriodStart != null && decl.N13.PeriodEnd != null)
            {
                line = keyStart;
                line += "005002008000000000000000";
                line += Date(decl.N13.PeriodStart);
                line += Date(decl.N13.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(decl.N13.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N13.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N13.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N13.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N13.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N13.E50, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }

            if (decl.N12.PeriodStart != null && decl.N12.PeriodEnd != null)
            {
                line = keyStart;
                line += "005002009000000000000000";
                line += Date(decl.N12.PeriodStart);
                line += Date(decl.N12.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(decl.N12.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N12.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N12.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N12.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N12.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N12.E50, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }

            if (decl.N11.PeriodStart != null && decl.N11.PeriodEnd != null)
            {
                line = keyStart;
                line += "005002010000000000000000";
                line += Date(decl.N11.PeriodStart);
                line += Date(decl.N11.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(decl.N11.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N11.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N11.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N11.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N11.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N11.E50, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }

            if (decl.N10.PeriodStart != null && decl.N10.PeriodEnd != null)
            {
                line = keyStart;
                // N10 takes 011, matching 21 minus 10.
                line += "005002011000000000000000";
                line += Date(decl.N10.PeriodStart);
                line += Date(decl.N10.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(decl.N10.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N10.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N10.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N10.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N10.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N10.E50, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }

            if (decl.N9.PeriodStart != null && decl.N9.PeriodEnd != null)
            {
                line = keyStart;
                line += "005002012000000000000000";
                line += Date(decl.N9.PeriodStart);
                line += Date(decl.N9.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(decl.N9.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N9.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N9.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N9.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N9.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N9.E50, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }

            if (decl.N8.PeriodStart != null && decl.N8.PeriodEnd != null)
            {
                line = keyStart;
                line += "005002013000000000000000";
                line += Date(decl.N8.PeriodStart);
                line += Date(decl.N8.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(decl.N8.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N8.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N8.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N8.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N8.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N8.E50, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }

            if (decl.N7.PeriodStart != null && decl.N7.PeriodEnd != null)
            {
                line = keyStart;
                line += "005002014000000000000000";
                line += Date(decl.N7.PeriodStart);
                line += Date(decl.N7.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(decl.N7.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N7.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N7.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N7.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N7.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N7.E50, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }

            if (decl.N6.PeriodStart != null && decl.N6.PeriodEnd != null)
            {
                line = keyStart;
                line += "005002015000000000000000";
                line += Date(decl.N6.PeriodStart);
                line += Date(decl.N6.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(decl.N6.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N6.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N6.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N6.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N6.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N6.E50, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }

            if (decl.N5.PeriodStart != null && decl.N5.PeriodEnd != null)
            {
                line = keyStart;
                line += "005002016000000000000000";
                line += Date(decl.N5.PeriodStart);
                line += Date(decl.N5.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(decl.N5.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N5.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N5.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N5.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N5.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N5.E50, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }

            if (decl.N4.PeriodStart != null && decl.N4.PeriodEnd != null)
            {
                line = keyStart;
                line += "005002017000000000000000";
                line += Date(decl.N4.PeriodStart);
                line += Date(decl.N4.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(decl.N4.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N4.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N4.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N4.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N4.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N4.E50, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }

            if (decl.N3.PeriodStart != null && decl.N3.PeriodEnd != null)
            {
                line = keyStart;
                // N3 takes 018, matching 21 minus 3.
                line += "005002018000000000000000";
                line += Date(decl.N3.PeriodStart);
                line += Date(decl.N3.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(decl.N3.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N3.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N3.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N3.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N3.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N3.E50, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }

            if (decl.N2.PeriodStart != null && decl.N2.PeriodEnd != null)
            {
                line = keyStart;
                line += "005002019000000000000000";
                line += Date(decl.N2.PeriodStart);
                line += Date(decl.N2.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(decl.N2.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N2.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N2.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N2.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N2.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N2.E50, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }

            if (decl.N1.PeriodStart != null && decl.N1.PeriodEnd != null)
            {
                line = keyStart;
                // N1 is the last numbered slot and takes 020, the highest number any numbered slot
                // gets.
                line += "005002020000000000000000";
                line += Date(decl.N1.PeriodStart);
                line += Date(decl.N1.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(decl.N1.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N1.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N1.E25, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N1.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N1.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(decl.N1.E50, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }

            // N is written after all numbered slots with sequence 021; together its two nested
            // checks apply the same rule as the other slots, requiring both start and end to be
            // set.
            if (decl.N.PeriodStart != null) // korte termijn
            {
                // When N has a start but no end, nothing is written for it, just as when neither
                // date is set.
                if (decl.N.PeriodEnd != null)
                {
                    line = keyStart;
                    line += "005002021000000000000000";
                    line += Date(decl.N.PeriodStart);
                    line += Date(decl.N.PeriodEnd);
                    line += CobolHelper.DecToDecNOverpunch(decl.N.E10, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(decl.N.E20, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(decl.N.E25, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(decl.N.E30, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(decl.N.E40, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(decl.N.E50, 14, 2);
                    line += new String('0', 96);
                    writer.WriteLine(line);
                }
            }

            // The totals record is always written, even when no period record was, so the output
            // always holds at least the header and this line.
            line = keyStart;
            // Sequence 999 keeps the totals record apart from the slot numbers 001 to 021, behind
            // the same 005, 002 and fifteen zeros as the period records.
            line += "005002999000000000000000";
            // The two runs of eight zeros stand where period records have their start and end
            // dates, since the totals belong to no single period.
            line += new String('0', 8);
            line += new String('0', 8);
            // The sums are read from E10Sum through E50Sum on the declaration, not added up here,
            // so nothing in this method checks that they match the amounts written in the period
            // records; they go through the same 14 and 2 conversion as the per-slot amounts.
            line += CobolHelper.DecToDecNOverpunch(decl.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(decl.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(decl.E25Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(decl.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(decl.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(decl.E50Sum, 14, 2);
            // The same 96-zero filler as the period records gives totals and period lines the same
            // tail.
            line += new String('0', 96);
            // The method returns after this line without flushing or closing the writer, which
            // stays with the caller.
            writer.WriteLine(line);
        }
    }
}
