/*
 * Writes one Att04 form as fixed-width text lines through the given writer. It writes a header
 * line holding the form version from FormsLoader and the period dates, then one line per form line
 * from E10 to E290 in a fixed order. Every line begins with the same prefix, built once from the
 * taxpayer id, the year of the period end and "01". Each form line carries its own code pair in
 * the slots the header uses for its first two page fields, followed by current-year and prior-year
 * amounts set between zero padding. Lines are written as soon as they are built, so a failure
 * partway leaves the earlier lines in the writer.
 */
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V008
{
    /// <summary>
    /// Declares no fields of its own. It relies on the inherited FixedLengthString helper with
    /// explicit lengths and on the static AsciSerializer.Date for the period dates.
    /// </summary>
    class DddAtt04AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Writes 30 lines in total: the header, then 29 form lines (E10 to E290 in steps of 10),
        /// with one WriteLine per record.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException for any other IRoot implementation, before
            // anything is written.
            Root destination = (Root) root;
            // Any null step in Envelope.Body.DDD_DDD throws NullReferenceException here, still
            // before any output.
            DDD_DDD srcDdd_Ddd = destination.Envelope.Body.DDD_DDD;
            Att04 srcAtt04 = srcDdd_Ddd.Att04;
            // Built once and reused as the start of every record, so all 30 lines share the
            // taxpayer id and the year. PeriodEnd is read through .Value, so it must be set. Only
            // its year is used: a period ending in year Y gives Y as a 4-length field, followed by
            // "01".
            string firstPartOfA04Line = destination.GetEdpTaxPayer().Item
                                        + FixedLengthString(srcDdd_Ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            // header
            string line = firstPartOfA04Line
                          + "312" // vrsta izvješća
                          + "001" // broj forme
                          + "000" // stranica obrasca (ASCII)
                          + "000" // stranica obrasca (HTML)
                          + "000" // stranica obrasca (PDF)
                          + "000" // stranica obrasca (HTML - slika)
                          + "000" // stranica obrasca (PDF - slika)
                          + "000" // stranica obrasca (PDF - potpisan)
                          + FixedLengthString(FormsLoader.GetFormDescription(destination).CobolVersion, 5)
                          + AsciSerializer.Date(srcDdd_Ddd.PeriodStart) // Period od
                          + AsciSerializer.Date(srcDdd_Ddd.PeriodEnd) // Period do
                          + "  "
                          + FixedLengthString(" ", 185); // filler
            // The header goes out before any amounts. Every later line reuses the prefix but
            // replaces the 312/001 pair with 312/002 and a line code.
            writer.WriteLine(line);

            // E 10
            line = firstPartOfA04Line; // header
            // Eight three-character slots follow the prefix, lined up with the header's report
            // type, form number and six page slots. Here they hold 312, 002, then 001 as the line
            // code, then five zero slots.
            line += "312002001" + "000" + "000" + "000" + "000" + "000";
            // These 16 zeros sit before the amounts on every form line. They are constant and are
            // not taken from srcAtt04.
            line += new string('0', 16);
            // CurrentYear is written first, then LastYear, and both go through DecToDecNOverpunch
            // with 14 and 2, so the two columns are formatted alike. E10 must be non-null, or a
            // NullReferenceException is thrown after the header has already been written; the same
            // holds for every later E property.
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E10.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E10.LastYear, 14, 2);
            // 40 * 4 = 160 zeros pad the line after the two amounts. The same padding closes every
            // form line, so all form lines end alike.
            line += new string('0', 40 * 4);
            writer.WriteLine(line);

            // First table
            // E 20 (E 21 - E 29)
            line = firstPartOfA04Line; // header
            // From here each block repeats the E10 pattern, and only the code slots and the source
            // property change. E20 takes code 002, with the next slot at 000.
            line += "312002002" + "000" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E20.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E20.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 30 (E 31 - E 39)
            line = firstPartOfA04Line; // header
            line += "312002003" + "000" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E30.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E30.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 40 (E 41 - E 49)
            line = firstPartOfA04Line; // header
            line += "312002004" + "000" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E40.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E40.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 50 (E 51 - E 59)
            line = firstPartOfA04Line; // header
            line += "312002005" + "000" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E50.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E50.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 60 (E 61 - E 69)
            line = firstPartOfA04Line; // header
            // E60 reuses E50's third-slot code 005 and is told apart by 001 in the next slot, and
            // E70 follows with 002. The pairs (005,000), (005,001) and (005,002) must stay
            // distinct, or two form lines would carry the same codes.
            line += "312002005" + "001" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E60.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E60.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 70 (E 71 - E 79)
            line = firstPartOfA04Line; // header
            line += "312002005" + "002" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E70.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E70.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 80 (E 81 - E 89)
            line = firstPartOfA04Line; // header
            // E80 to E120 share code 006, with fourth slots running from 000 to 004; for example,
            // E110 is (006,003).
            line += "312002006" + "000" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E80.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E80.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 90 (E 91 - E 99)
            line = firstPartOfA04Line; // header
            line += "312002006" + "001" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E90.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E90.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 100 (E 101 - E 109)
            line = firstPartOfA04Line; // header
            line += "312002006" + "002" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E100.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E100.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 110 (E 111 -119)
            line = firstPartOfA04Line; // header
            line += "312002006" + "003" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E110.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E110.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 120 (E 121 - E 129)
            line = firstPartOfA04Line; // header
            line += "312002006" + "004" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E120.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E120.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 130 (E 131 - 139)
            line = firstPartOfA04Line; // header
            // E130 to E160 likewise share code 007, with fourth slots from 000 to 003.
            line += "312002007" + "000" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E130.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E130.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 140 (E 141 - E 149)
            line = firstPartOfA04Line; // header
            line += "312002007" + "001" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E140.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E140.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 150 (E 151 - E 159)
            line = firstPartOfA04Line; // header
            line += "312002007" + "002" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E150.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E150.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 160 (E 161 - E 169)
            line = firstPartOfA04Line; // header
            line += "312002007" + "003" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E160.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E160.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 170 (E 171 - E 179)
            line = firstPartOfA04Line; // header
            // From E170 on, each line has its own third-slot code, rising by one from 008 (E170)
            // to 020 (E290), and the fourth slot goes back to 000.
            line += "312002008" + "000" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E170.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E170.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 180 (E 181 - E 189)
            line = firstPartOfA04Line; // header
            line += "312002009" + "000" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E180.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E180.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 190 (E 191 - E 199)
            line = firstPartOfA04Line; // header
            line += "312002010" + "000" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E190.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E190.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 200 (E 201 - E 209)
            line = firstPartOfA04Line; // header
            line += "312002011" + "000" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E200.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E200.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 210 (E 211 - E 219)
            line = firstPartOfA04Line; // header
            line += "312002012" + "000" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E210.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E210.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 220 (E 221 - E 229)
            line = firstPartOfA04Line; // header
            line += "312002013" + "000" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E220.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E220.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 230 (E 231 - E 239)
            line = firstPartOfA04Line; // header
            line += "312002014" + "000" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E230.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E230.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 240 (E 241 - E 249)
            line = firstPartOfA04Line; // header
            line += "312002015" + "000" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E240.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E240.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 250 (E 251 - E 259)
            line = firstPartOfA04Line; // header
            line += "312002016" + "000" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E250.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E250.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 260 (E 261 - E 269)
            line = firstPartOfA04Line; // header
            line += "312002017" + "000" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E260.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E260.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 270 (E 271 - E 279)
            line = firstPartOfA04Line; // header
            line += "312002018" + "000" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E270.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E270.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 280 (E 281 - E 289)
            line = firstPartOfA04Line; // header
            line += "312002019" + "000" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E280.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E280.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
            // E 290 (E 291 - E 299)
            line = firstPartOfA04Line; // header
            // E290 is the last record. The method writes nothing after it and neither closes nor
            // flushes the writer.
            line += "312002020" + "000" + "000" + "000" + "000" + "000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E290.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(srcAtt04.E290.LastYear, 14, 2);
            line += new string('0', 40 * 4);
            writer.WriteLine(line);
        }
    }
}
