/*
 * Writes one attachment as 30 fixed-width text lines through the supplied writer: a header line,
 * then 29 amount rows in a fixed order. Every line starts with the same prefix built from the
 * taxpayer item and the period-end year. The header fills the rest of its line with fixed codes,
 * the form's version and the two period dates. Each amount row pairs a list ID with one statement
 * property of Att04 and writes that property's current-year and prior-year values. No row is
 * skipped or reordered based on the data, so zero amounts still produce their row.
 */
using Quataza.Serialization.Common;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V009;

namespace Quataza.Serialization.Ddd.V009
{
    /// <summary>
    /// Holds a single serializing method. The FixedLengthString and Date helpers it calls
    /// unqualified come from the AsciSerializer base.
    /// </summary>
    class DddAtt04AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Runs straight through with no branching or loops, so the output always has the header
        /// plus the same 29 rows in the order written here.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException when root is not this namespace's Root. The
            // property chain has no null checks, so a missing envelope, body or DDD_DDD stops the
            // method before anything is written.
            Root rt = (Root)root;
            DDD_DDD ddd_ddd = rt.Envelope.Body.DDD_DDD;
            // Att04 and each of its E properties are only dereferenced when their row is built,
            // after the header is already written. A null E property therefore leaves the writer
            // holding the lines written so far.
            Att04 att04 = ddd_ddd.Att04;

            // PeriodEnd.Value throws InvalidOperationException when the period end is empty. The
            // year is forced to width 4, and the prefix is reused unchanged as the start of every
            // line this method writes.
            string barCodeId = rt.GetEdpTaxPayer().Item + FixedLengthString(ddd_ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string line = "";
            line = barCodeId;
            // After the prefix, the header is a run of fixed three-character codes. Only the
            // version and the two dates that follow depend on the input.
            line += "312";
            line += "001";   //blok_id
            line += "000";                  //n1
            line += "000";                  //n2
            line += "000";                  //n3
            line += "000";                  //n4
            line += "000";                  //n5
            line += "000";                  //Lista_id

            // The version comes from the form description looked up for this root and is forced to
            // five characters, so a longer or shorter value cannot shift the dates after it.
            line += FixedLengthString(FormsLoader.GetFormDescription(rt).CobolVersion, 5);    // OB_Verzija
            // The start date is written before the end date. Both are formatted by the base Date
            // helper, so the header's width depends on that helper's output width.
            line += Date(ddd_ddd.PeriodStart);
            line += Date(ddd_ddd.PeriodEnd);
            line += "  ";            //ppknjsif
            // A 185-character blank filler closes the header.
            line += FixedLengthString(" ", 185);
            // The header must go out before any amount row, because every later write only appends
            // rows after it.
            writer.WriteLine(line);


            // 1a126-127
            line = barCodeId;
            // Every amount row has the same layout: the prefix, then the list ID and a zero run
            // that together take 24 characters, then 16 zeros, the current-year amount, the
            // prior-year amount and 160 zeros.
            line += "312002001";     //Lista_ID
            // The list ID here has 9 digits and this run has 15 zeros, so 9 + 15 = 24 characters.
            line += "000000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            // A 16-zero run sits between the list ID block and the first amount in every row.
            line += new string('0', 16);
            // Each amount is encoded by CobolHelper.DecToDecNOverpunch with 14 and 2 as its size
            // arguments. The current year always comes before the prior year, and swapping the two
            // calls would put each value in the other's column.
            line += CobolHelper.DecToDecNOverpunch(att04.E10.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E10.LastYear, 14, 2);
            // 32 * 5 evaluates to 160 zero characters, the same in every row.
            line += new string('0', 32*5);
            writer.WriteLine(line);

            // 1b128-129
            line = barCodeId;
            // Only two things change from row to row: the list ID and which E property is read.
            // The property numbers step by ten, from E10 in the first row to E290 in the last.
            line += "312002002";     //Lista_ID
            line += "000000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E20.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E20.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 1b130-131
            line = barCodeId;
            // The nine-digit list IDs count up by one from 312002001. Rows with a twelve-digit ID
            // are inserted right after the nine-digit row they extend.
            line += "312002003";     //Lista_ID
            line += "000000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E30.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E30.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 2132-133
            line = barCodeId;
            line += "312002004";     //Lista_ID
            line += "000000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E40.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E40.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 2a134-135
            line = barCodeId;
            // This 312002005 row carries E50. The next two rows, with IDs ending in 005001 and
            // 005002, follow it directly.
            line += "312002005";     //Lista_ID
            line += "000000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E50.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E50.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 2a1136-137
            line = barCodeId;
            // Twelve-digit list IDs are paired with only 12 zeros. Because 12 + 12 = 24, the
            // amounts still start at the same column as in the nine-digit rows.
            line += "312002005001";     //Lista_ID
            line += "000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E60.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E60.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 2a2138-139
            line = barCodeId;
            // Second and last sub-row under 312002005. Its values come from E70.
            line += "312002005002";     //Lista_ID
            line += "000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E70.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E70.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 3140-141
            line = barCodeId;
            // 312002006 carries E80 and is followed by four sub-rows, 006001 to 006004, which read
            // E90 to E120 in turn.
            line += "312002006";     //Lista_ID
            line += "000000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E80.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E80.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 3a142-143
            line = barCodeId;
            // The first 006 sub-row uses the same twelve-digit layout, so its zero run must also
            // stay at 12 characters.
            line += "312002006001";     //Lista_ID
            line += "000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E90.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E90.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 3b144-145
            line = barCodeId;
            line += "312002006002";     //Lista_ID
            line += "000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E100.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E100.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 3v146-147
            line = barCodeId;
            // Third 006 sub-row, reading E110.
            line += "312002006003";     //Lista_ID
            line += "000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E110.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E110.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 3g148-149
            line = barCodeId;
            // Last 006 sub-row, reading E120. The next row returns to a nine-digit list ID.
            line += "312002006004";     //Lista_ID
            line += "000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E120.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E120.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 4150-151
            line = barCodeId;
            // 312002007 carries E130 and is followed by three sub-rows, 007001 to 007003, which
            // read E140 to E160.
            line += "312002007";     //Lista_ID
            line += "000000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E130.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E130.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 4a152-153
            line = barCodeId;
            line += "312002007001";     //Lista_ID
            line += "000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E140.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E140.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 4b154-155
            line = barCodeId;
            // Second 007 sub-row, reading E150.
            line += "312002007002";     //Lista_ID
            line += "000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E150.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E150.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 4v156-157
            line = barCodeId;
            // Last 007 sub-row, reading E160.
            line += "312002007003";     //Lista_ID
            line += "000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E160.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E160.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 5158-159
            line = barCodeId;
            // From this row to the end, every list ID has nine digits and a 15-zero run. The IDs
            // run 312002008 to 312002020 and read E170 to E290.
            line += "312002008";     //Lista_ID
            line += "000000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E170.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E170.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 6160-161
            line = barCodeId;
            // 312002009 reads E180. As with every row, a null E property here throws after the
            // rows above have been written.
            line += "312002009";     //Lista_ID
            line += "000000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E180.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E180.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 7162-163
            line = barCodeId;
            // 312002010 reads E190.
            line += "312002010";     //Lista_ID
            line += "000000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E190.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E190.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 8164-165
            line = barCodeId;
            // 312002011 reads E200.
            line += "312002011";     //Lista_ID
            line += "000000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E200.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E200.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 9166-167
            line = barCodeId;
            // 312002012 reads E210.
            line += "312002012";     //Lista_ID
            line += "000000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E210.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E210.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 10168-169
            line = barCodeId;
            // 312002013 reads E220.
            line += "312002013";     //Lista_ID
            line += "000000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E220.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E220.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 11170-171
            line = barCodeId;
            // 312002014 reads E230.
            line += "312002014";     //Lista_ID
            line += "000000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E230.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E230.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 12172-173
            line = barCodeId;
            // 312002015 reads E240.
            line += "312002015";     //Lista_ID
            line += "000000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E240.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E240.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 13174-175
            line = barCodeId;
            // 312002016 reads E250.
            line += "312002016";     //Lista_ID
            line += "000000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E250.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E250.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 14176-177
            line = barCodeId;
            // 312002017 reads E270's predecessor, E260.
            line += "312002017";     //Lista_ID
            line += "000000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E260.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E260.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 15178-179
            line = barCodeId;
            // 312002018 reads E270.
            line += "312002018";     //Lista_ID
            line += "000000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E270.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E270.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 16180-181
            line = barCodeId;
            // 312002019 reads E280.
            line += "312002019";     //Lista_ID
            line += "000000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E280.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E280.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);

            // 17182-183
            line = barCodeId;
            // 312002020 with E290 is the last row. No trailer or total line follows it.
            line += "312002020";     //Lista_ID
            line += "000000000000000";              //Šif_Evid_Posl_Ref_B + Znak1
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att04.E290.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att04.E290.LastYear, 14, 2);
            line += new string('0', 32 * 5);
            writer.WriteLine(line);
        }
    }
}
