/*
 * Fills a Root that has already been built from a fixed-width line export. Each call handles one
 * line, routed by its three-character record type. Types 001 to 005 copy text, dates and
 * one-character flags from fixed offsets into the envelope header, the metadata and DOD_DDPO. Each
 * type 010 line carries one amount, and its nine-character item code picks the target field. The
 * nested objects reached through root, such as Envelope.Header.taxpayer, DOD_DDPO.TaxSubjectExt,
 * AssessmentOfTax and MetaData, must already exist, because the method only assigns into them.
 * Values build up in root across calls, so a field written by more than one record type ends with
 * the value from the last line read.
 */
using System;
using Quataza.Classes.Ddpo.V003;
using Quataza.Common;
using Quataza.Common.Helpers;
using DOD_DDPO = Quataza.Classes.Ddpo.V003.DOD_DDPO;

namespace Quataza.Serialization.Ddpo.V003 {
    /// <summary>
    /// Turns the fixed-width text export of a corporate income tax return into the structured Root
    /// document. It uses the parsing helpers of AsciDeserializer (String, Int, Date, Bool1, OE).
    /// </summary>
    internal class DdpoDocumentAsciiDeserializer : AsciDeserializer {

        /// <summary>
        /// Handles one fixed-width record and writes its values into root, so the whole return is
        /// built by calling this once per line in file order. The three characters at offset 20
        /// give the record type. A type that matches no branch is ignored without error. Every
        /// Substring offset must fall inside the line, so a short line throws
        /// ArgumentOutOfRangeException before or partway through its assignments.
        /// </summary>
        public void DeserializeLine(string line, Root root) {
            //glava
            if (line.Substring(20, 3) == "001") {
                // The taxpayer identifier is taken from the first eight columns of the header.
                root.Envelope.Header.taxpayer.Item = String(line.Substring(0, 8));
                // The zone number is a single character at offset 8, parsed by Int.
                root.Envelope.Body.DOD_DDPO.EconomicZoneNo = Int(line.Substring(8, 1));
                // PeriodEnd is the eight characters at offset 9, right after the zone digit. The
                // annex serializers start each of their lines with the same sequence of
                // identifier, zone digit and period end. The required header fields end with the
                // one-character flag at offset 57, so a 001 line needs at least 58 characters
                // before the optional receipt date is tried.
                root.Envelope.Body.DOD_DDPO.PeriodEnd = Date(line.Substring(9, 8));
                // The period start is read at offset 41, after the period end at offset 9. The two
                // date fields are not stored in chronological order.
                root.Envelope.Body.DOD_DDPO.PeriodStart = Date(line.Substring(41, 8));
                // The creation origin is a single character at offset 54, converted by the OE
                // helper.
                root.MetaData.CreationOrgin = OE(line.Substring(54, 1));
                // Only the flag "D" selects Return. Every other value, blanks included, falls
                // back to Compensation.
                root.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType = (String(line.Substring(57, 1)) == "D")
                                                                             ? DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return
                                                                             : DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Compensation;
                // The first-received date is optional. Any failure while reading it leaves
                // FirstReceivedOn null instead of rejecting the header. That includes a line too
                // short to reach offset 105 and a date that cannot be parsed. No other field in
                // this method gets this tolerance.
                try {
                    // The receipt date occupies offsets 97 to 104, after the date of writing at 89.
                    root.MetaData.FirstReceivedOn = Date(line.Substring(97, 8));
                } catch {
                    // Setting null here, rather than leaving the property alone, means a later 001
                    // line without a readable receipt date clears a date stored by an earlier 001
                    // line.
                    root.MetaData.FirstReceivedOn = null;
                }
                // Each record type returns as soon as it has been handled, so a line fills fields
                // for one record type only.
                return;
            }

            //definicije
            if (line.Substring(20, 3) == "002") {
                // The registration number is seven characters at offset 41. The 001 record uses
                // the same offset for PeriodStart, so offsets only mean something within their own
                // record type.
                root.Envelope.Header.taxpayer.maticnaStevilka = String(line.Substring(41, 7));
                // ActivitySkdCode begins at offset 48, where the seven-character registration
                // number ends (41 + 7), and spans five characters.
                root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = String(line.Substring(48, 5));
                // PredominantActivityCode follows at 53 (48 + 5) and ends at 57, leaving offset 58
                // for the residency flag.
                root.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = String(line.Substring(53, 5));
                // Residency is a one-character flag at offset 58, read by Bool1.
                root.Envelope.Header.taxpayer.resident = Bool1(line.Substring(58, 1));
                // Offset 59 is never read, so whatever it holds has no effect. This flag comes
                // from offset 60, and IsTax61Article comes from the next position.
                root.Envelope.Body.DOD_DDPO.IsTax9Article = Bool1(line.Substring(60, 1));
                root.Envelope.Body.DOD_DDPO.IsTax61Article = Bool1(line.Substring(61, 1));
                // Offsets 62 to 65 are skipped. This flag at 66 and the zone digit at 67 are read
                // separately, so a zone number is stored even when this flag reads as false.
                root.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = Bool1(line.Substring(66, 1));
                // EconomicZoneNo is also written by the 001 header record, so whichever of the 001
                // and 002 records comes later decides the final value.
                root.Envelope.Body.DOD_DDPO.EconomicZoneNo = Int(line.Substring(67, 1));
                // The two assessment flags are applied in order. If both are set,
                // PartialAssessment wins because it is assigned last. If neither is set,
                // AssessmentOfTaxType keeps whatever value it already had.
                if (Bool1(line.Substring(68, 1)))
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67;
                // For example, when both offsets 68 and 69 hold set flags, the first test stores
                // Group63To67 and this second test replaces it with Group200.
                if (Bool1(line.Substring(69, 1)))
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = DOD_DDPO.AssessmentOfTaxTypeEnum.Group200;
                // Offsets 70 to 75 hold six adjacent one-character flags. Each is converted by
                // Bool1 and stored on its own, with no check between them.
                root.Envelope.Body.DOD_DDPO.IsTax16Article = Bool1(line.Substring(70, 1));
                root.Envelope.Body.DOD_DDPO.IsTax17Article = Bool1(line.Substring(71, 1));
                root.Envelope.Body.DOD_DDPO.IsTax17Article6Item = Bool1(line.Substring(72, 1));
                // Loan16Article and Loan17Article at 73 and 74 are read separately from
                // IsTax16Article and IsTax17Article at 70 and 71, so any combination of the four
                // is accepted.
                root.Envelope.Body.DOD_DDPO.Loan16Article = Bool1(line.Substring(73, 1));
                root.Envelope.Body.DOD_DDPO.Loan17Article = Bool1(line.Substring(74, 1));
                // Offset 75 is the last position this record reads, so a 002 line shorter than 76
                // characters throws here or earlier. By then the fields before the failing offset
                // have already been written into root.
                root.Envelope.Body.DOD_DDPO.ForNotResident = Bool1(line.Substring(75, 1));
                // This is set to true whenever a 002 record is read. Nothing in the record itself
                // controls it.
                root.Envelope.Body.DOD_DDPO.StatementSendToDradetro = true;
                // Returning here keeps the 002 line from being tested against the remaining record
                // types.
                return;
            }

            //dodatek
            if (line.Substring(20, 3) == "003") {
                // The provision number fills 30 characters. The date and tax office follow
                // directly after it at offsets 71 and 79.
                root.Envelope.Body.DOD_DDPO.EconomicZoneProvisionNumber = String(line.Substring(41, 30));
                // Unlike FirstReceivedOn, a bad date here is not caught. The exception leaves this
                // line's provision number stored while the tax office keeps its previous value.
                root.Envelope.Body.DOD_DDPO.EconomicZoneProvisionDate = Date(line.Substring(71, 8));
                // The two-character office ends at offset 80, so a 003 line needs at least 81
                // characters.
                root.Envelope.Body.DOD_DDPO.EconomicZoneTaxOffice = String(line.Substring(79, 2));
                return;
            }

            //Odmera DOD
            if (line.Substring(20, 3) == "004") {
                // The layout here matches the 003 record (a 30-character number, an 8-character
                // date and a 2-character office), plus an 8-character TaxNo at offset 81.
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionNumber = String(line.Substring(41, 30));
                // If this date fails to parse, the line stops with ProvisionNumber already
                // replaced, while TaxOffice and TaxNo keep whatever an earlier 004 or 005 line
                // stored.
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionDate = Date(line.Substring(71, 8));
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxOffice = String(line.Substring(79, 2));
                // TaxNo is read only for the 004 and 005 records. The 003 record stops at the tax
                // office.
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxNo = String(line.Substring(81, 8));
                // TaxNo spans offsets 81 to 88, so a 004 line needs at least 89 characters.
                return;
            }

            //Podatkoprejemnik
            if (line.Substring(20, 3) == "005") {
                // The 005 record writes the same AssessmentOfTax fields, at the same offsets, as
                // the 004 record. If both are present, the later line overwrites the earlier one.
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionNumber = String(line.Substring(41, 30));
                // Nothing records which of the two record types supplied the values, so after
                // loading, AssessmentOfTax cannot show whether they came from a 004 or a 005 line.
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionDate = Date(line.Substring(71, 8));
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxOffice = String(line.Substring(79, 2));
                // The same 89-character minimum applies as for the 004 record, since TaxNo again
                // ends at offset 88.
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxNo = String(line.Substring(81, 8));
                return;
            }

            //podatkovne postavke
            if (line.Substring(20, 3) == "010") {
                // The item code is nine characters at offset 24, read as three groups of three
                // digits. For example, "006014001" is group 006, sub-item 014, detail 001. The
                // field names do not rise steadily with the codes (006020000 maps to E430 and
                // 006021000 maps to E420), so each case has to be checked against its code and not
                // against its position in the list.
                switch (line.Substring(23, 9)) {
                    // The code is read from offsets 23 to 31, directly after the three-character
                    // record type at 20, and compared as an exact string. A code with spaces,
                    // letters or a different digit count falls to the default and throws.
                    case "001000000":
                        // Each amount is a 16-character overpunched number with two implied
                        // decimal places, where the last character also carries the sign. For
                        // example, a positive field whose digits read 12345 becomes 123.45.
                        root.Envelope.Body.DOD_DDPO.E10 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        // No statement follows the switch, so break ends the method once the
                        // amount is stored. A repeated code on a later line simply overwrites the
                        // field.
                        break;
                    // Group 001 has only two codes, 001000000 and 001001000, filling E10 and E20.
                    case "001001000":
                        root.Envelope.Body.DOD_DDPO.E20 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    // Group 002 runs from 002000000 to 002011000 and fills E30 through E115 in
                    // rising order. The field numbers are not evenly spaced: 002004000 gives E70,
                    // 002005000 gives E75 and 002006000 gives E85.
                    case "002000000":
                        root.Envelope.Body.DOD_DDPO.E30 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    // For example, if characters 20 to 31 read 010002001000, the line enters the
                    // 010 branch with code 002001000, so its amount at offset 57 lands in E40.
                    case "002001000":
                        root.Envelope.Body.DOD_DDPO.E40 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "002002000":
                        root.Envelope.Body.DOD_DDPO.E50 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "002003000":
                        root.Envelope.Body.DOD_DDPO.E60 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "002004000":
                        root.Envelope.Body.DOD_DDPO.E70 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "002005000":
                        root.Envelope.Body.DOD_DDPO.E75 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "002006000":
                        root.Envelope.Body.DOD_DDPO.E85 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "002007000":
                        root.Envelope.Body.DOD_DDPO.E90 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "002008000":
                        root.Envelope.Body.DOD_DDPO.E95 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "002009000":
                        root.Envelope.Body.DOD_DDPO.E105 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "002010000":
                        root.Envelope.Body.DOD_DDPO.E110 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "002011000":
                        root.Envelope.Body.DOD_DDPO.E115 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    // Group 003 covers sub-items 000 to 005, writing E120, E130, E140, E150, E155
                    // and E157.
                    case "003000000":
                        root.Envelope.Body.DOD_DDPO.E120 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "003001000":
                        root.Envelope.Body.DOD_DDPO.E130 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "003002000":
                        root.Envelope.Body.DOD_DDPO.E140 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "003003000":
                        root.Envelope.Body.DOD_DDPO.E150 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "003004000":
                        root.Envelope.Body.DOD_DDPO.E155 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "003005000":
                        root.Envelope.Body.DOD_DDPO.E157 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    // Groups 004 and 005 each hold a single code with sub-item 000, mapped to E170
                    // and E180.
                    case "004000000":
                        root.Envelope.Body.DOD_DDPO.E170 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "005000000":
                        root.Envelope.Body.DOD_DDPO.E180 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    // Group 006 is the largest, with sub-items 000 to 036 plus two detail codes,
                    // 39 cases in all.
                    case "006000000":
                        root.Envelope.Body.DOD_DDPO.E190 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006001000":
                        root.Envelope.Body.DOD_DDPO.E200 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006002000":
                        root.Envelope.Body.DOD_DDPO.E210 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006003000":
                        root.Envelope.Body.DOD_DDPO.E220 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006004000":
                        root.Envelope.Body.DOD_DDPO.E230 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006005000":
                        root.Envelope.Body.DOD_DDPO.E233 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006006000":
                        root.Envelope.Body.DOD_DDPO.E236 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006007000":
                        root.Envelope.Body.DOD_DDPO.E260 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006008000":
                        root.Envelope.Body.DOD_DDPO.E263 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006009000":
                        root.Envelope.Body.DOD_DDPO.E266 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006010000":
                        root.Envelope.Body.DOD_DDPO.E273 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006011000":
                        root.Envelope.Body.DOD_DDPO.E280 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006012000":
                        root.Envelope.Body.DOD_DDPO.E300 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006013000":
                        root.Envelope.Body.DOD_DDPO.E310 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006014000":
                        root.Envelope.Body.DOD_DDPO.E330 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    // 006014001 and 006014002 are the only codes in this switch whose last group
                    // is not 000. Both follow 006014000 and write E340 and E350.
                    case "006014001":
                        root.Envelope.Body.DOD_DDPO.E340 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006014002":
                        root.Envelope.Body.DOD_DDPO.E350 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006015000":
                        root.Envelope.Body.DOD_DDPO.E370 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006016000":
                        root.Envelope.Body.DOD_DDPO.E380 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006017000":
                        root.Envelope.Body.DOD_DDPO.E390 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006018000":
                        root.Envelope.Body.DOD_DDPO.E400 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006019000":
                        root.Envelope.Body.DOD_DDPO.E410 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006020000":
                        root.Envelope.Body.DOD_DDPO.E430 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006021000":
                        root.Envelope.Body.DOD_DDPO.E420 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006022000":
                        root.Envelope.Body.DOD_DDPO.E423 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006023000":
                        root.Envelope.Body.DOD_DDPO.E440 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006024000":
                        root.Envelope.Body.DOD_DDPO.E450 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006025000":
                        root.Envelope.Body.DOD_DDPO.E460 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006026000":
                        root.Envelope.Body.DOD_DDPO.E480 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006027000":
                        root.Envelope.Body.DOD_DDPO.E490 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006028000":
                        root.Envelope.Body.DOD_DDPO.E510 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    // The order breaks again here: 006029000 writes E570 and the next code,
                    // 006030000, writes E515. Later, 006033000 writes E560 before 006034000 writes
                    // E540.
                    case "006029000":
                        root.Envelope.Body.DOD_DDPO.E570 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006030000":
                        root.Envelope.Body.DOD_DDPO.E515 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006031000":
                        root.Envelope.Body.DOD_DDPO.E520 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006032000":
                        root.Envelope.Body.DOD_DDPO.E530 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006033000":
                        root.Envelope.Body.DOD_DDPO.E560 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006034000":
                        root.Envelope.Body.DOD_DDPO.E540 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006035000":
                        root.Envelope.Body.DOD_DDPO.E565 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "006036000":
                        root.Envelope.Body.DOD_DDPO.E567 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    // In group 007 the codes rise from 000 to 009, but 007007000 writes E620 after
                    // 007006000 has written E630.
                    case "007000000":
                        root.Envelope.Body.DOD_DDPO.E580 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "007001000":
                        root.Envelope.Body.DOD_DDPO.E590 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "007002000":
                        root.Envelope.Body.DOD_DDPO.E600 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "007003000":
                        root.Envelope.Body.DOD_DDPO.E605 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "007004000":
                        root.Envelope.Body.DOD_DDPO.E615 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "007005000":
                        root.Envelope.Body.DOD_DDPO.E625 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "007006000":
                        root.Envelope.Body.DOD_DDPO.E630 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "007007000":
                        root.Envelope.Body.DOD_DDPO.E620 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "007008000":
                        root.Envelope.Body.DOD_DDPO.E640 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "007009000":
                        root.Envelope.Body.DOD_DDPO.E645 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    // Groups 008, 009 and 010 each have one code, mapped to E650, E660 and E670.
                    case "008000000":
                        root.Envelope.Body.DOD_DDPO.E650 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "009000000":
                        root.Envelope.Body.DOD_DDPO.E660 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "010000000":
                        root.Envelope.Body.DOD_DDPO.E670 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    // Group 011 runs from sub-item 000 to 005 and maps in order to E680 through
                    // E730, in steps of ten.
                    case "011000000":
                        root.Envelope.Body.DOD_DDPO.E680 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "011001000":
                        root.Envelope.Body.DOD_DDPO.E690 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "011002000":
                        root.Envelope.Body.DOD_DDPO.E700 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "011003000":
                        root.Envelope.Body.DOD_DDPO.E710 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "011004000":
                        root.Envelope.Body.DOD_DDPO.E720 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "011005000":
                        root.Envelope.Body.DOD_DDPO.E730 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    // Group 012 writes E740, E750 and E760 for sub-items 000 to 002, then drops
                    // back to E743, E746, E753, E756 and E763 for 003 to 007.
                    case "012000000":
                        root.Envelope.Body.DOD_DDPO.E740 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "012001000":
                        root.Envelope.Body.DOD_DDPO.E750 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "012002000":
                        root.Envelope.Body.DOD_DDPO.E760 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "012003000":
                        root.Envelope.Body.DOD_DDPO.E743 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "012004000":
                        root.Envelope.Body.DOD_DDPO.E746 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "012005000":
                        root.Envelope.Body.DOD_DDPO.E753 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "012006000":
                        root.Envelope.Body.DOD_DDPO.E756 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "012007000":
                        root.Envelope.Body.DOD_DDPO.E763 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "013000000":
                        root.Envelope.Body.DOD_DDPO.E780 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "014000000":
                        root.Envelope.Body.DOD_DDPO.E790 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    // Group 015 has eighteen codes, 000 to 017, and its field order breaks twice.
                    // 015006000 writes E843 after 015005000 wrote E850, and 015011000 writes E860
                    // after E870 and E880.
                    case "015000000":
                        root.Envelope.Body.DOD_DDPO.E800 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "015001000":
                        root.Envelope.Body.DOD_DDPO.E810 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "015002000":
                        root.Envelope.Body.DOD_DDPO.E815 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "015003000":
                        root.Envelope.Body.DOD_DDPO.E820 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "015004000":
                        root.Envelope.Body.DOD_DDPO.E830 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "015005000":
                        root.Envelope.Body.DOD_DDPO.E850 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "015006000":
                        root.Envelope.Body.DOD_DDPO.E843 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "015007000":
                        root.Envelope.Body.DOD_DDPO.E846 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "015008000":
                        root.Envelope.Body.DOD_DDPO.E853 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "015009000":
                        root.Envelope.Body.DOD_DDPO.E870 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "015010000":
                        root.Envelope.Body.DOD_DDPO.E880 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "015011000":
                        root.Envelope.Body.DOD_DDPO.E860 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "015012000":
                        root.Envelope.Body.DOD_DDPO.E890 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "015013000":
                        root.Envelope.Body.DOD_DDPO.E900 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "015014000":
                        root.Envelope.Body.DOD_DDPO.E903 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "015015000":
                        root.Envelope.Body.DOD_DDPO.E910 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "015016000":
                        root.Envelope.Body.DOD_DDPO.E920 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "015017000":
                        root.Envelope.Body.DOD_DDPO.E930 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "016000000":
                        root.Envelope.Body.DOD_DDPO.E940 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    // Group 017 holds two codes: the plain amount E950 and, under 017001000,
                    // E950Per.
                    case "017000000":
                        root.Envelope.Body.DOD_DDPO.E950 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    // E950 and E950Per both come from the same amount slot at offset 57, on
                    // separate 010 lines with different codes.
                    case "017001000":
                        // E950Per is decoded with the same two implied decimals as the plain
                        // amounts.
                        root.Envelope.Body.DOD_DDPO.E950Per = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    // From 018 to 028 each group has one code with sub-item 000. The exception is
                    // 026, which also has 026001000 for E1040Per.
                    case "018000000":
                        root.Envelope.Body.DOD_DDPO.E960 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "019000000":
                        root.Envelope.Body.DOD_DDPO.E970 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "020000000":
                        root.Envelope.Body.DOD_DDPO.E980 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "021000000":
                        root.Envelope.Body.DOD_DDPO.E990 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "022000000":
                        root.Envelope.Body.DOD_DDPO.E1000 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "023000000":
                        root.Envelope.Body.DOD_DDPO.E1010 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "024000000":
                        root.Envelope.Body.DOD_DDPO.E1020 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "025000000":
                        root.Envelope.Body.DOD_DDPO.E1030 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "026000000":
                        root.Envelope.Body.DOD_DDPO.E1040 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "026001000":
                        // E1040Per is also read with two implied decimals.
                        root.Envelope.Body.DOD_DDPO.E1040Per = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "027000000":
                        root.Envelope.Body.DOD_DDPO.E1050 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    // 028000000 is the highest code listed. A code can appear only once, because
                    // the compiler rejects duplicate case labels, so adding a code that is already
                    // present will not build.
                    case "028000000":
                        root.Envelope.Body.DOD_DDPO.E1060 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    default:
                        // Any item code not listed above aborts the current line with an
                        // exception. Values that earlier lines already wrote into root stay in
                        // place, so a caller that catches this gets a partly filled document.
                        throw new Exception("Neustrezna vrstica!");
                }
            }
        }

        /// <summary>
        /// The amount of every 010 item sits in the same 16 characters at offset 57. It goes
        /// through String before overpunch decoding.
        /// </summary>
        private string GetAmountFromPodZneski(string line) {
            // The amount occupies offsets 57 to 72, so a 010 line needs at least 73 characters.
            // Matching the code needs only 32 characters, so a shorter line still matches its case
            // and then throws inside it, and the item is not stored.
            return String(line.Substring(57, 16));
        }
    }
}
