/*
 * Rebuilds a corporate income tax return model from fixed-width text, one line per call to
 * DeserializeLine. The method reads the three-character record type at column 11 and branches on
 * it: 001 fills the header period, name and metadata; 002 the taxpayer registration data and
 * two-column yes/no flags; 003 the economic-zone decision; 004 and 005 the assessment decision;
 * and 010 a single return amount chosen by a nine-character row code. All branches write into the
 * Root passed by the caller, which is the only state shared between calls, so reading a whole
 * return means passing the same Root for each of its lines. Field text is converted by inherited
 * helpers, and GetAmountFromLine fixes where record 010 keeps its amount.
 */
using System;
using Quataza.Classes.Ddpo.V001;
using Quataza.Classes.Common;
using Quataza.Common;

namespace Quataza.Serialization.Ddpo.V001
{
    /// <summary>
    /// Maps one fixed-width text line of the corporate income tax return onto the Root document
    /// model. The record type sits at columns 11–13, and each type reads its fields from fixed
    /// offsets.
    /// </summary>
    public class DdpoDocumentAsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// Each call fills only the fields its record type carries, so one Root is built up across
        /// many calls. A later line with the same type or row code overwrites earlier values. A
        /// line shorter than the largest offset its type reads makes Substring throw
        /// ArgumentOutOfRangeException. A record type other than those handled here is ignored
        /// without error.
        /// </summary>
        public void DeserializeLine(string line, Root root)
        {

            // Record 001 is the header: tax number at 0–7, period start and end at 28 and 36, name
            // at 44–158, advance-payment flag at 160–161, origin at 162 and first-received date at
            // 163–170.
            if (line.Substring(11, 3) == "001")
            {
                // The tax number is the first eight characters, the same span record 002 reads, so
                // both record types take the taxpayer key from one place. The slice goes through
                // the inherited String helper before it is stored.
                root.Envelope.Header.taxpayer.Item = String(line.Substring(0, 8));
                // Each date is exactly eight characters. The start occupies 28–35 and the end
                // 36–43, directly before the name at 44, so moving either offset would misread the
                // neighbouring field.
                root.Envelope.Body.DOD_DDPO.PeriodStart = Date(line.Substring(28, 8));
                root.Envelope.Body.DOD_DDPO.PeriodEnd = Date(line.Substring(36, 8));
                // A length of 115 from column 44 ends at column 158. Column 159 is not read by
                // this record, and the next field starts at 160.
                root.Envelope.Header.taxpayer.name = String(line.Substring(44, 115));
                // Only the exact text "DA" selects Vracilo. Any other value, including blanks,
                // falls to Poracun, so a mistyped flag never fails here.
                root.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType = String(line.Substring(160, 2)) == "DA" ? DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return : DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Compensation;
                // The first-received date is optional. Any exception from Date, including a line
                // too short to reach offset 170, leaves FirstReceivedOn null instead of aborting
                // the whole line. Fields set above it in this record are already assigned by then.
                root.MetaData.CreationOrgin = OE(line.Substring(162, 1));
                // The try covers both the Substring and the Date conversion. The origin read at
                // column 162 sits outside it, so a line of exactly 162 characters still throws
                // there. A line of 163 to 170 characters keeps the origin and only loses the
                // received date.
                try { root.MetaData.FirstReceivedOn = Date(line.Substring(163, 8)); }
                catch { root.MetaData.FirstReceivedOn = null; }

            }
            else if (line.Substring(11, 3) == "002")
            {
                // Record 002 also writes the tax number, so whichever of 001 and 002 comes last
                // decides the taxpayer Item.
                root.Envelope.Header.taxpayer.Item = String(line.Substring(0, 8));
                // Record 002 reads nothing between the record type and column 23. The registration
                // number is seven characters, 23–29, and the activity codes follow directly at 30.
                root.Envelope.Header.taxpayer.maticnaStevilka = String(line.Substring(23, 7));
                // Both activity codes are five characters wide, 30–34 and 35–39, and are stored as
                // strings rather than parsed as numbers.
                root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = String(line.Substring(30, 5));
                root.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = String(line.Substring(35, 5));
                // From column 40 onward each flag is two characters wide, and the flags follow one
                // another with no gaps up to column 55. Resident is the first of them.
                root.Envelope.Header.taxpayer.resident = Bool(line.Substring(40, 2));

                // ForNotResident is always the inverse of resident. Whenever resident is not true,
                // including a null result from Bool, the return is marked as for a non-resident.
                if (root.Envelope.Header.taxpayer.resident == true) { root.Envelope.Body.DOD_DDPO.ForNotResident = false; }
                else { root.Envelope.Body.DOD_DDPO.ForNotResident = true; }

                // These article flags take Bool's result as it is, so they are never changed by
                // the resident test below and never affect any other field.
                root.Envelope.Body.DOD_DDPO.IsTax9Article = Bool(line.Substring(42, 2));
                root.Envelope.Body.DOD_DDPO.IsTax54Article = Bool(line.Substring(44, 2));
                root.Envelope.Body.DOD_DDPO.IsTax12Article = Bool(line.Substring(46, 2));
                root.Envelope.Body.DOD_DDPO.IsTax13Article = Bool(line.Substring(48, 2));
                root.Envelope.Body.DOD_DDPO.IsTax13Article4Item = Bool(line.Substring(50, 2));
                // The two-column stride in practice: IsTax15Article is the seventh flag in the
                // run, so it starts at 40 + 2 × 6 = 52 and ends at 53.
                root.Envelope.Body.DOD_DDPO.IsTax15Article = Bool(line.Substring(52, 2));
                // The zone-user flag at 54–55 and the zone number at 56 are stored separately. The
                // number is read whether or not this flag is set.
                root.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = Bool(line.Substring(54, 2));
                // The economic-zone number is a single digit at column 56, so values above 9
                // cannot be carried in this record.
                root.Envelope.Body.DOD_DDPO.EconomicZoneNo = Int(line.Substring(56, 1));

                // The two assessment flags are checked in order, so if both are set the second one
                // (columns 59–60) wins. If neither is set, AssessmentOfTaxType keeps whatever
                // value it had before this line.
                if (Bool(line.Substring(57, 2)) == true) { root.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = DOD_DDPO.AssessmentOfTaxTypeEnum.Group; }

                // Each flag is compared with true, so any other result from Bool, including null,
                // counts as not set for that flag. Both flags are still parsed even when the first
                // one has already matched.
                if (Bool(line.Substring(59, 2)) == true) { root.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = DOD_DDPO.AssessmentOfTaxTypeEnum.Group200; }

                // This is set unconditionally whenever record 002 is read, regardless of any
                // column in the line.
                root.Envelope.Body.DOD_DDPO.StatementSendToDradetro = true;

            }

            else if (line.Substring(11, 3) == "003")
            {

                // Record 003 holds the economic-zone decision: number at 23–52, date at 53–60 and
                // tax office at 61–62.
                root.Envelope.Body.DOD_DDPO.EconomicZoneProvisionNumber = String(line.Substring(23, 30));
                // The decision date uses the same eight-character Date conversion as the header
                // period, right after the 30-character number that ends at column 52.
                root.Envelope.Body.DOD_DDPO.EconomicZoneProvisionDate = Date(line.Substring(53, 8));
                // The office code is the last field of record 003 and ends at column 62. A line
                // shorter than 63 characters throws here, after the number and date have already
                // been written to the Root.
                root.Envelope.Body.DOD_DDPO.EconomicZoneTaxOffice = String(line.Substring(61, 2));


            }

            else if (line.Substring(11, 3) == "004")
            {

                // Records 004 and 005 share one layout and write the same AssessmentOfTax fields.
                // When both appear, the later line replaces the earlier values completely.
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionNumber = String(line.Substring(23, 30));
                // Unlike record 003, this layout has a fourth field, so record 004 needs lines of
                // at least 71 characters.
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionDate = Date(line.Substring(53, 8));
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxOffice = String(line.Substring(61, 2));
                // TaxNo ends at column 70. A line shorter than 71 characters throws here after the
                // other three fields have been replaced, which leaves the new number, date and
                // office alongside the TaxNo from an earlier line.
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxNo = String(line.Substring(63, 8));
            }

            else if (line.Substring(11, 3) == "005")
            {

                // Same offsets as record 004. A change to the layout in one branch must be
                // repeated in the other, or the two record types will read different columns into
                // the same fields.
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionNumber = String(line.Substring(23, 30));
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionDate = Date(line.Substring(53, 8));
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxOffice = String(line.Substring(61, 2));
                // As for record 004, a short line fails here after the first three fields of this
                // record have already been overwritten.
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxNo = String(line.Substring(63, 8));

            }
            else if (line.Substring(11, 3) == "010")
            {
                // Record 010 carries one return line per record. The nine-character row code at
                // columns 14–22 is three groups of three digits, e.g. "006014001" is group 006,
                // item 014, sub-item 001. The amount is at 23–37.
                switch (line.Substring(14, 9))
                {

                    // The E field number rises by ten for each case in switch order. For example,
                    // 001000000 is E10, 001001000 is E20 and 002000000 is E30. The only row that
                    // breaks the pattern is the rate row further down.
                    case "001000000":
                        // Amount receives the text returned by GetAmountFromLine rather than the
                        // line itself, so every amount case reads the same columns from one
                        // helper.
                        root.Envelope.Body.DOD_DDPO.E10 = Amount(GetAmountFromLine(line));
                        break;


                    case "001001000":
                        root.Envelope.Body.DOD_DDPO.E20 = Amount(GetAmountFromLine(line));
                        break;

                    // Group 002 has its own row, E30, and items 001 to 008, which map to E40
                    // through E110 (item n maps to E30 + 10 × n).
                    case "002000000":
                        root.Envelope.Body.DOD_DDPO.E30 = Amount(GetAmountFromLine(line));
                        break;

                    case "002001000":
                        root.Envelope.Body.DOD_DDPO.E40 = Amount(GetAmountFromLine(line));
                        break;

                    case "002002000":
                        root.Envelope.Body.DOD_DDPO.E50 = Amount(GetAmountFromLine(line));
                        break;

                    case "002003000":
                        root.Envelope.Body.DOD_DDPO.E60 = Amount(GetAmountFromLine(line));
                        break;

                    case "002004000":
                        root.Envelope.Body.DOD_DDPO.E70 = Amount(GetAmountFromLine(line));
                        break;

                    case "002005000":
                        root.Envelope.Body.DOD_DDPO.E80 = Amount(GetAmountFromLine(line));
                        break;

                    case "002006000":
                        root.Envelope.Body.DOD_DDPO.E90 = Amount(GetAmountFromLine(line));
                        break;

                    case "002007000":
                        root.Envelope.Body.DOD_DDPO.E100 = Amount(GetAmountFromLine(line));
                        break;

                    case "002008000":
                        root.Envelope.Body.DOD_DDPO.E110 = Amount(GetAmountFromLine(line));
                        break;


                    // Group 003 has its own row, E120, and items 001 to 004, mapped to E130
                    // through E160.
                    case "003000000":
                        root.Envelope.Body.DOD_DDPO.E120 = Amount(GetAmountFromLine(line));
                        break;

                    case "003001000":
                        root.Envelope.Body.DOD_DDPO.E130 = Amount(GetAmountFromLine(line));
                        break;

                    case "003002000":
                        root.Envelope.Body.DOD_DDPO.E140 = Amount(GetAmountFromLine(line));
                        break;

                    case "003003000":
                        root.Envelope.Body.DOD_DDPO.E150 = Amount(GetAmountFromLine(line));
                        break;

                    case "003004000":
                        root.Envelope.Body.DOD_DDPO.E160 = Amount(GetAmountFromLine(line));
                        break;


                    // Groups 004 and 005 have no item rows. Each is a single code, mapped to E170
                    // and E180.
                    case "004000000":
                        root.Envelope.Body.DOD_DDPO.E170 = Amount(GetAmountFromLine(line));
                        break;

                    case "005000000":
                        root.Envelope.Body.DOD_DDPO.E180 = Amount(GetAmountFromLine(line));
                        break;

                    // Group 006 is the largest block. Its own row maps to E190 and items 001 to
                    // 035 to E200 through E570, and item 014 also has three sub-item codes.
                    case "006000000":
                        root.Envelope.Body.DOD_DDPO.E190 = Amount(GetAmountFromLine(line));
                        break;

                    case "006001000":
                        root.Envelope.Body.DOD_DDPO.E200 = Amount(GetAmountFromLine(line));
                        break;


                    case "006002000":
                        root.Envelope.Body.DOD_DDPO.E210 = Amount(GetAmountFromLine(line));
                        break;

                    case "006003000":
                        root.Envelope.Body.DOD_DDPO.E220 = Amount(GetAmountFromLine(line));
                        break;

                    case "006004000":
                        root.Envelope.Body.DOD_DDPO.E230 = Amount(GetAmountFromLine(line));
                        break;

                    case "006005000":
                        root.Envelope.Body.DOD_DDPO.E240 = Amount(GetAmountFromLine(line));
                        break;

                    case "006006000":
                        root.Envelope.Body.DOD_DDPO.E250 = Amount(GetAmountFromLine(line));
                        break;

                    case "006007000":
                        root.Envelope.Body.DOD_DDPO.E260 = Amount(GetAmountFromLine(line));
                        break;

                    case "006008000":
                        root.Envelope.Body.DOD_DDPO.E270 = Amount(GetAmountFromLine(line));
                        break;

                    case "006009000":
                        root.Envelope.Body.DOD_DDPO.E280 = Amount(GetAmountFromLine(line));
                        break;

                    case "006010000":
                        root.Envelope.Body.DOD_DDPO.E290 = Amount(GetAmountFromLine(line));
                        break;

                    case "006011000":
                        root.Envelope.Body.DOD_DDPO.E300 = Amount(GetAmountFromLine(line));
                        break;

                    case "006012000":
                        root.Envelope.Body.DOD_DDPO.E310 = Amount(GetAmountFromLine(line));
                        break;

                    case "006013000":
                        root.Envelope.Body.DOD_DDPO.E320 = Amount(GetAmountFromLine(line));
                        break;

                    // Item 014 follows the group's base rule: E190 + 10 × 14 = E330.
                    case "006014000":
                        root.Envelope.Body.DOD_DDPO.E330 = Amount(GetAmountFromLine(line));
                        break;

                    // Codes 006014001–003 are sub-items of 006014000 and map to their own fields
                    // E340–E360, not into E330.
                    case "006014001":
                        root.Envelope.Body.DOD_DDPO.E340 = Amount(GetAmountFromLine(line));
                        break;

                    case "006014002":
                        root.Envelope.Body.DOD_DDPO.E350 = Amount(GetAmountFromLine(line));
                        break;

                    case "006014003":
                        root.Envelope.Body.DOD_DDPO.E360 = Amount(GetAmountFromLine(line));
                        break;

                    // From item 015 on, the mapping is shifted by the three sub-item fields. Item
                    // 015 lands on E370, not E340, and item 035 on E370 + 10 × 20 = E570.
                    case "006015000":
                        root.Envelope.Body.DOD_DDPO.E370 = Amount(GetAmountFromLine(line));
                        break;

                    case "006016000":
                        root.Envelope.Body.DOD_DDPO.E380 = Amount(GetAmountFromLine(line));
                        break;

                    case "006017000":
                        root.Envelope.Body.DOD_DDPO.E390 = Amount(GetAmountFromLine(line));
                        break;

                    case "006018000":
                        root.Envelope.Body.DOD_DDPO.E400 = Amount(GetAmountFromLine(line));
                        break;

                    case "006019000":
                        root.Envelope.Body.DOD_DDPO.E410 = Amount(GetAmountFromLine(line));
                        break;

                    case "006020000":
                        root.Envelope.Body.DOD_DDPO.E420 = Amount(GetAmountFromLine(line));
                        break;

                    case "006021000":
                        root.Envelope.Body.DOD_DDPO.E430 = Amount(GetAmountFromLine(line));
                        break;

                    case "006022000":
                        root.Envelope.Body.DOD_DDPO.E440 = Amount(GetAmountFromLine(line));
                        break;

                    case "006023000":
                        root.Envelope.Body.DOD_DDPO.E450 = Amount(GetAmountFromLine(line));
                        break;

                    case "006024000":
                        root.Envelope.Body.DOD_DDPO.E460 = Amount(GetAmountFromLine(line));
                        break;

                    case "006025000":
                        root.Envelope.Body.DOD_DDPO.E470 = Amount(GetAmountFromLine(line));
                        break;

                    case "006026000":
                        root.Envelope.Body.DOD_DDPO.E480 = Amount(GetAmountFromLine(line));
                        break;

                    case "006027000":
                        root.Envelope.Body.DOD_DDPO.E490 = Amount(GetAmountFromLine(line));
                        break;

                    case "006028000":
                        root.Envelope.Body.DOD_DDPO.E500 = Amount(GetAmountFromLine(line));
                        break;

                    case "006029000":
                        root.Envelope.Body.DOD_DDPO.E510 = Amount(GetAmountFromLine(line));
                        break;

                    case "006030000":
                        root.Envelope.Body.DOD_DDPO.E520 = Amount(GetAmountFromLine(line));
                        break;

                    case "006031000":
                        root.Envelope.Body.DOD_DDPO.E530 = Amount(GetAmountFromLine(line));
                        break;

                    case "006032000":
                        root.Envelope.Body.DOD_DDPO.E540 = Amount(GetAmountFromLine(line));
                        break;

                    case "006033000":
                        root.Envelope.Body.DOD_DDPO.E550 = Amount(GetAmountFromLine(line));
                        break;

                    case "006034000":
                        root.Envelope.Body.DOD_DDPO.E560 = Amount(GetAmountFromLine(line));
                        break;

                    case "006035000":
                        root.Envelope.Body.DOD_DDPO.E570 = Amount(GetAmountFromLine(line));
                        break;

                    // Group 007 has its own row, E580, and items 001 to 006, mapped to E590
                    // through E640.
                    case "007000000":
                        root.Envelope.Body.DOD_DDPO.E580 = Amount(GetAmountFromLine(line));
                        break;

                    case "007001000":
                        root.Envelope.Body.DOD_DDPO.E590 = Amount(GetAmountFromLine(line));
                        break;

                    case "007002000":
                        root.Envelope.Body.DOD_DDPO.E600 = Amount(GetAmountFromLine(line));
                        break;

                    case "007003000":
                        root.Envelope.Body.DOD_DDPO.E610 = Amount(GetAmountFromLine(line));
                        break;

                    case "007004000":
                        root.Envelope.Body.DOD_DDPO.E620 = Amount(GetAmountFromLine(line));
                        break;

                    case "007005000":
                        root.Envelope.Body.DOD_DDPO.E630 = Amount(GetAmountFromLine(line));
                        break;

                    case "007006000":
                        root.Envelope.Body.DOD_DDPO.E640 = Amount(GetAmountFromLine(line));
                        break;

                    // Groups 008, 009 and 010 are single rows, mapped in order to E650, E660 and
                    // E670.
                    case "008000000":
                        root.Envelope.Body.DOD_DDPO.E650 = Amount(GetAmountFromLine(line));
                        break;

                    case "009000000":
                        root.Envelope.Body.DOD_DDPO.E660 = Amount(GetAmountFromLine(line));
                        break;


                    case "010000000":
                        root.Envelope.Body.DOD_DDPO.E670 = Amount(GetAmountFromLine(line));
                        break;

                    // Group 011 has its own row, E680, and items 001 to 005, mapped to E690
                    // through E730.
                    case "011000000":
                        root.Envelope.Body.DOD_DDPO.E680 = Amount(GetAmountFromLine(line));
                        break;

                    case "011001000":
                        root.Envelope.Body.DOD_DDPO.E690 = Amount(GetAmountFromLine(line));
                        break;

                    case "011002000":
                        root.Envelope.Body.DOD_DDPO.E700 = Amount(GetAmountFromLine(line));
                        break;

                    case "011003000":
                        root.Envelope.Body.DOD_DDPO.E710 = Amount(GetAmountFromLine(line));
                        break;

                    case "011004000":
                        root.Envelope.Body.DOD_DDPO.E720 = Amount(GetAmountFromLine(line));
                        break;

                    case "011005000":
                        root.Envelope.Body.DOD_DDPO.E730 = Amount(GetAmountFromLine(line));
                        break;

                    // Group 012 has its own row, E740, and items 001 to 003, mapped to E750
                    // through E770.
                    case "012000000":
                        root.Envelope.Body.DOD_DDPO.E740 = Amount(GetAmountFromLine(line));
                        break;

                    case "012001000":
                        root.Envelope.Body.DOD_DDPO.E750 = Amount(GetAmountFromLine(line));
                        break;

                    case "012002000":
                        root.Envelope.Body.DOD_DDPO.E760 = Amount(GetAmountFromLine(line));
                        break;

                    case "012003000":
                        root.Envelope.Body.DOD_DDPO.E770 = Amount(GetAmountFromLine(line));
                        break;

                    // Groups 013 and 014 are single rows, mapped to E780 and E790.
                    case "013000000":
                        root.Envelope.Body.DOD_DDPO.E780 = Amount(GetAmountFromLine(line));
                        break;

                    case "014000000":
                        root.Envelope.Body.DOD_DDPO.E790 = Amount(GetAmountFromLine(line));
                        break;

                    // Group 015 has its own row, E800, and items 001 to 013, mapped to E810
                    // through E930. For example, item 013 gives E800 + 10 × 13 = E930.
                    case "015000000":
                        root.Envelope.Body.DOD_DDPO.E800 = Amount(GetAmountFromLine(line));
                        break;

                    case "015001000":
                        root.Envelope.Body.DOD_DDPO.E810 = Amount(GetAmountFromLine(line));
                        break;

                    case "015002000":
                        root.Envelope.Body.DOD_DDPO.E820 = Amount(GetAmountFromLine(line));
                        break;

                    case "015003000":
                        root.Envelope.Body.DOD_DDPO.E830 = Amount(GetAmountFromLine(line));
                        break;

                    case "015004000":
                        root.Envelope.Body.DOD_DDPO.E840 = Amount(GetAmountFromLine(line));
                        break;

                    case "015005000":
                        root.Envelope.Body.DOD_DDPO.E850 = Amount(GetAmountFromLine(line));
                        break;

                    case "015006000":
                        root.Envelope.Body.DOD_DDPO.E860 = Amount(GetAmountFromLine(line));
                        break;

                    case "015007000":
                        root.Envelope.Body.DOD_DDPO.E870 = Amount(GetAmountFromLine(line));
                        break;

                    case "015008000":
                        root.Envelope.Body.DOD_DDPO.E880 = Amount(GetAmountFromLine(line));
                        break;

                    case "015009000":
                        root.Envelope.Body.DOD_DDPO.E890 = Amount(GetAmountFromLine(line));
                        break;

                    case "015010000":
                        root.Envelope.Body.DOD_DDPO.E900 = Amount(GetAmountFromLine(line));
                        break;

                    case "015011000":
                        root.Envelope.Body.DOD_DDPO.E910 = Amount(GetAmountFromLine(line));
                        break;

                    case "015012000":
                        root.Envelope.Body.DOD_DDPO.E920 = Amount(GetAmountFromLine(line));
                        break;

                    case "015013000":
                        root.Envelope.Body.DOD_DDPO.E930 = Amount(GetAmountFromLine(line));
                        break;

                    case "016000000":
                        root.Envelope.Body.DOD_DDPO.E940 = Amount(GetAmountFromLine(line));
                        break;

                    // Group 017 has its own row, E950, and one item row that holds a rate in a
                    // separate field named after it.
                    case "017000000":
                        root.Envelope.Body.DOD_DDPO.E950 = Amount(GetAmountFromLine(line));
                        break;

                    case "017001000":
                        // This row holds a rate rather than an amount. The same 15 columns are
                        // parsed with Decimal using two decimal places instead of Amount.
                        root.Envelope.Body.DOD_DDPO.E950Per = Decimal(line.Substring(23, 15), 2);
                        break;

                    // The rate row does not use up an E number, so the sequence resumes at
                    // 018000000 with E960, ten past E950.
                    case "018000000":
                        root.Envelope.Body.DOD_DDPO.E960 = Amount(GetAmountFromLine(line));
                        break;

                    // Groups 019 through 028 are single rows, mapped in order to E970 through
                    // E1060 (E970 + 10 × 9 for group 028). Group 028 is the highest code accepted.
                    case "019000000":
                        root.Envelope.Body.DOD_DDPO.E970 = Amount(GetAmountFromLine(line));
                        break;

                    case "020000000":
                        root.Envelope.Body.DOD_DDPO.E980 = Amount(GetAmountFromLine(line));
                        break;

                    case "021000000":
                        root.Envelope.Body.DOD_DDPO.E990 = Amount(GetAmountFromLine(line));
                        break;

                    case "022000000":
                        root.Envelope.Body.DOD_DDPO.E1000 = Amount(GetAmountFromLine(line));
                        break;

                    case "023000000":
                        root.Envelope.Body.DOD_DDPO.E1010 = Amount(GetAmountFromLine(line));
                        break;

                    case "024000000":
                        root.Envelope.Body.DOD_DDPO.E1020 = Amount(GetAmountFromLine(line));
                        break;

                    case "025000000":
                        root.Envelope.Body.DOD_DDPO.E1030 = Amount(GetAmountFromLine(line));
                        break;

                    case "026000000":
                        root.Envelope.Body.DOD_DDPO.E1040 = Amount(GetAmountFromLine(line));
                        break;

                    case "027000000":
                        root.Envelope.Body.DOD_DDPO.E1050 = Amount(GetAmountFromLine(line));
                        break;

                    case "028000000":
                        root.Envelope.Body.DOD_DDPO.E1060 = Amount(GetAmountFromLine(line));
                        break;

                    // Any row code not listed aborts the whole line with an exception. Adding a
                    // new return line needs a new case here, or files containing it are rejected.
                    default:
                        // The throw happens only when no case matched, so the failing line leaves
                        // every field of the Root as earlier lines set it.
                        throw new Exception("Neustrezna vrstica!");

                }
            }

        }

        /// <summary>
        /// Every amount row of record 010 stores its value in the same 15 columns starting at 23. A
        /// line shorter than 38 characters throws.
        /// </summary>
        string GetAmountFromLine(string line)
        {
            // Only the text slice is returned here. Each amount case passes it to Amount, while
            // the rate row reads the same columns 23–37 through Decimal directly, so a change to
            // these offsets must be made there too.
            return String(line.Substring(23, 15));
        }

    }
}
