/*
 * Fills a Root object one fixed-width text line at a time, reading fields at fixed character
 * offsets and assigning them into the envelope header, the DOD_DDPO body and the metadata. A
 * caller builds the Root with all its nested objects already present and passes every line of a
 * document through DeserializeLine in turn. The record type decides which fields a line sets.
 * Record 010 carries a single amount, chosen by a nine-digit code, and the one private helper cuts
 * that amount out of the line. All lines write into the same Root, so when two lines set the same
 * field, the one processed last wins. Conversion of text, numbers, dates and flags is done by
 * helpers inherited through AsciDeserializer.
 */
using System;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V002;

namespace Quataza.Serialization.Ddpo.V002
{
    /// <summary>
    /// The class declares no fields, so an instance keeps nothing between calls. Everything
    /// accumulated so far lives only in the Root handed to each call.
    /// </summary>
    internal class DdpoDocumentAsciiDeserializer : AsciDeserializer
    {

        /// <summary>
        /// root and every nested object reached below must be non-null, or the first assignment
        /// that walks through a null one throws NullReferenceException. A null line throws at the
        /// first Substring. Assignments run one by one in source order, so an exception partway
        /// through leaves root holding the fields this line had already written.
        /// </summary>
        public void DeserializeLine(string line, Root root)
        {
            // The record type is the three characters at offsets 20 to 22, so every line must be
            // at least 23 characters long. A shorter line makes Substring throw
            // ArgumentOutOfRangeException before any field is set. An unmatched record type falls
            // out of the switch and leaves root unchanged.
            switch (line.Substring(20, 3))
            {
                // Record 001 holds the taxpayer item, zone number, period dates, creation origin
                // and payment type. The period end comes first in the layout, at offsets 9 to 16,
                // and the period start follows at 41 to 48. The payment flag at offset 57 needs a
                // line of at least 58 characters, and a shorter line throws after the earlier
                // fields are already set.
                case "001":
                // Eight characters from the start of the line. This field, the zone digit and the
                // period end fill offsets 0 to 16, ahead of the record type at 20.
                root.Envelope.Header.taxpayer.Item = String(line.Substring(0, 8));
                // This one-digit value is overwritten if a 002 line, which carries the zone number
                // again at offset 67, is processed after this one. Whichever of the two records
                // comes later decides the final value.
                root.Envelope.Body.DOD_DDPO.EconomicZoneNo = Int(line.Substring(8, 1));
                // If the inherited Date helper throws on this text, the taxpayer item and zone
                // number are already written and the rest of this record is not.
                root.Envelope.Body.DOD_DDPO.PeriodEnd = Date(line.Substring(9, 8));
                root.Envelope.Body.DOD_DDPO.PeriodStart = Date(line.Substring(41, 8));
                root.MetaData.CreationOrgin = OE(line.Substring(54, 1));          
                // Only the flag "D" selects Return. Any other content, including blanks or lower
                // case, maps to Compensation, so this field never fails to parse.
                root.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType = String(line.Substring(57, 1)) == "D" ?
                DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return : DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Compensation;
                // Of all the fields in this method, only this one is wrapped in a handler. The
                // bare catch swallows every exception, so a date that cannot be parsed also yields
                // null instead of aborting the line.
                try
                {
                    // The date is read from offsets 97 to 104, after the date of writing at 89,
                    // so the 001 line must be at least 105 characters long. A shorter line makes
                    // Substring throw here, and the catch below also turns that into null.
                    root.MetaData.FirstReceivedOn = Date(line.Substring(97, 8));
                }
                catch
                {
                    // The explicit null also clears a date left by an earlier 001 line in the same
                    // root, so the value always reflects the latest 001 record.
                    root.MetaData.FirstReceivedOn = null;
                }
            break;
                // Record 002 holds registration data, two activity codes and a run of
                // one-character flags. The last flag read is at offset 75, so the line needs at
                // least 76 characters. Offsets 59 and 62 to 65 are not read here.
                case "002":
                // Offset 41 means something different in each record: the period start in 001,
                // this seven-character value in 002, and the provision number in 003 to 005.
                // Offsets must always be read together with the record type.
                root.Envelope.Header.taxpayer.maticnaStevilka = String(line.Substring(41, 7));
                // The two five-character codes at 48 and 53 sit back to back. Both are kept as
                // text through String rather than converted with Int.
                root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = String(line.Substring(48, 5));
                root.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = String(line.Substring(53, 5));
                root.Envelope.Header.taxpayer.resident = Bool1(line.Substring(58, 1));
                root.Envelope.Body.DOD_DDPO.IsTax9Article = Bool1(line.Substring(60, 1));
                root.Envelope.Body.DOD_DDPO.IsTax61Article = Bool1(line.Substring(61, 1));
                root.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = Bool1(line.Substring(66, 1));
                // This assignment replaces the zone number a 001 line may have set from offset 8,
                // as long as this 002 line is processed after it.
                root.Envelope.Body.DOD_DDPO.EconomicZoneNo = Int(line.Substring(67, 1));
                // The two assessment flags are tested in order and neither test has an else
                // branch. If both are true, Group63To67 is set and then replaced by Group200. If
                // both are false, AssessmentOfTaxType keeps whatever it held before this line.
                if (Bool1(line.Substring(68, 1)))
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67;
                if (Bool1(line.Substring(69, 1)))
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = DOD_DDPO.AssessmentOfTaxTypeEnum.Group200;
                root.Envelope.Body.DOD_DDPO.IsTax16Article = Bool1(line.Substring(70, 1));
                root.Envelope.Body.DOD_DDPO.IsTax17Article = Bool1(line.Substring(71, 1));
                root.Envelope.Body.DOD_DDPO.IsTax17Article6Item = Bool1(line.Substring(72, 1));
                root.Envelope.Body.DOD_DDPO.Loan16Article = Bool1(line.Substring(73, 1));
                root.Envelope.Body.DOD_DDPO.Loan17Article = Bool1(line.Substring(74, 1));
                root.Envelope.Body.DOD_DDPO.ForNotResident = Bool1(line.Substring(75, 1));
                // This is set to true with no field of the line behind it. A document containing
                // any 002 record therefore ends with this flag true, and one without a 002 line
                // leaves it untouched.
                root.Envelope.Body.DOD_DDPO.StatementSendToDradetro = true;
                break;
                // Record 003 holds a 30-character provision number at 41, a date at 71 and a
                // two-character office at 79, so the line needs at least 81 characters.
                case "003":
                root.Envelope.Body.DOD_DDPO.EconomicZoneProvisionNumber = String(line.Substring(41, 30));
                // The date at 71 and the office at 79 use the same offsets as the matching fields
                // of records 004 and 005, but they land in separate economic zone fields.
                root.Envelope.Body.DOD_DDPO.EconomicZoneProvisionDate = Date(line.Substring(71, 8));
                root.Envelope.Body.DOD_DDPO.EconomicZoneTaxOffice = String(line.Substring(79, 2));
                break;
                // Records 004 and 005 read the same four fields at the same offsets into the same
                // AssessmentOfTax object. They are interchangeable here, and if both appear, the
                // one processed last overwrites the other. The tax number ends at offset 88, so
                // these lines need at least 89 characters.
                case "004": 
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionNumber = String(line.Substring(41, 30));
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionDate = Date(line.Substring(71, 8));
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxOffice = String(line.Substring(79, 2));
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxNo = String(line.Substring(81, 8));
                break;
                // Same layout and same targets as 004, so a change to either case has to be made
                // in both to keep them in step.
                case "005":
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionNumber = String(line.Substring(41, 30));
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionDate = Date(line.Substring(71, 8));
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxOffice = String(line.Substring(79, 2));
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxNo = String(line.Substring(81, 8));
                break;
                // Unlike the other records, 010 is meant to appear many times, each line carrying
                // one amount. A repeated code overwrites the earlier amount for its field, and a
                // code that never appears leaves its field as it was. The amount ends at offset
                // 72, so every 010 line must be at least 73 characters long.
                case "010":
                // The amount line code is nine characters at offsets 23 to 31, made of three
                // groups of three digits for line, subline and item. For example, "006014001" is
                // line 6, subline 14, item 1. It must match a case exactly: spaces or a different
                // width fall to the default and throw.
                switch (line.Substring(23, 9))
                {
                    // The value is assigned only after decoding returns. If the substring or the
                    // decoding throws, the target field keeps its previous value and the exception
                    // leaves DeserializeLine.
                    case "001000000":
                        // Every amount is read the same way. Sixteen characters at offset 57 are
                        // decoded as zoned decimal with an overpunched last character, and 2 is
                        // passed as the number of decimals. For example, the digits
                        // 0000000000012345 would give 123.45, with the sign carried in the final
                        // character.
                        root.Envelope.Body.DOD_DDPO.E10 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "001001000":
                        root.Envelope.Body.DOD_DDPO.E20 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "002000000":
                        root.Envelope.Body.DOD_DDPO.E30 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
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
                    case "004000000":
                        root.Envelope.Body.DOD_DDPO.E170 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "005000000":
                        root.Envelope.Body.DOD_DDPO.E180 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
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
                    // The E numbers do not always follow the order of the codes: 006020000 maps to
                    // E430, while the next code, 006021000, maps to E420. Similar swaps appear
                    // further down, such as 006029000 to E570 and 006033000 to E560, so a new case
                    // cannot be placed by counting.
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
                    // 007007000 maps to E620, which falls between E615 and E625 by number, even
                    // though it comes after 007006000 and its E630 in code order.
                    case "007007000": 
                        root.Envelope.Body.DOD_DDPO.E620 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "007008000": 
                        root.Envelope.Body.DOD_DDPO.E640 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "007009000": 
                        root.Envelope.Body.DOD_DDPO.E645 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "008000000": 
                        root.Envelope.Body.DOD_DDPO.E650 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "009000000": 
                        root.Envelope.Body.DOD_DDPO.E660 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "010000000": 
                        root.Envelope.Body.DOD_DDPO.E670 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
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
                    // 015011000 goes to E860, although the codes just before it map to E870 and
                    // E880. This is another place where code order and field order differ.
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
                    case "017000000": 
                        root.Envelope.Body.DOD_DDPO.E950 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    // Fields whose names end in Per get no separate handling. They are decoded
                    // with the same offset, width and two decimals as every other amount.
                    case "017001000": 
                        root.Envelope.Body.DOD_DDPO.E950Per = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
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
                        root.Envelope.Body.DOD_DDPO.E1040Per = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    case "027000000": 
                        root.Envelope.Body.DOD_DDPO.E1050 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    // 028000000 is the highest code handled. Any higher line number falls to the
                    // default.
                    case "028000000": 
                        root.Envelope.Body.DOD_DDPO.E1060 = CobolHelper.DecNOverpunchToDecimal(GetAmountFromPodZneski(line), 2);
                        break;
                    // An unmatched nine-character code throws a plain Exception and ends this
                    // call, while fields set by earlier lines stay in root. This is stricter than
                    // the outer switch, which skips an unknown record type without any error.
                    default:
                        throw new Exception("Neustrezna vrstica!");
                }
                // Ends the 010 case once the inner switch has assigned its one field. No other
                // record type reaches the inner switch.
                break;
            }
        }

        /// <summary>
        /// Returns the raw 16-character amount field at offsets 57 to 72, passed through String.
        /// The line must be at least 73 characters long, or Substring throws. Decoding the sign and
        /// the decimals is left to the caller.
        /// </summary>
        private string GetAmountFromPodZneski(string line)
        {
            // Every amount code reads from this same offset, so a change to where the amount sits
            // in the line only needs to be made here.
            return String(line.Substring(57, 16));
        }

    }
}
