/*
 * Turns a V003 return into a sequence of fixed-width text records and passes each finished record
 * to the writer with WriteLine. Every record is built the same way: the shared prefix, then eight
 * three-digit key groups whose second group is the record code, then fields fitted by the
 * inherited helpers FixedLengthString, FixedLengthInt, Date, Bool1 and DecimalNoSign, and finally
 * a filler run. Records come out in call order: header 001, identity 002, zone 003 when the zone
 * flag is set, 004 or 005 depending on the assessment type, document ids 009, then the amount
 * records. Most amount records go through WritePropertyCobolPodZneski with code 001010 and a
 * property name, and two percentage records are built by hand between those calls.
 */
namespace Quataza.Serialization.Ddpo.V003
{
    using Quataza.Classes.Ddpo.V003;
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Writes the per-document lines of a return: header, identity, optional zone and assessment
    /// lines, document ids, then the amount lines in a fixed order.
    /// </summary>
    class DdpoDocumentAsciiSerializer : Quataza.Serialization.Common.AsciSerializer
    {
        /// <summary>
        /// Reads everything from the cast root and keeps nothing between calls, so each call writes
        /// one complete set of records for one return. The writer is neither flushed nor disposed
        /// here, so that stays with the caller. Records are written as soon as they are built. If
        /// an exception is thrown part way through, for example by a null TaxSubjectExt, the
        /// records written before it are already in the writer.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // Throws InvalidCastException if the root is not the V003 Root.
            var r = (Root)root;
            var s = r.GetEdpTaxPayer().Item;

            // Every line starts with this prefix: taxpayer item, a one-digit economic zone number
            // and the period end date. The digit repeats in field 10 of the 1.index line.
            var linePrefix = $"{r.GetEdpTaxPayer().Item}" +
                $"{FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)}" +
                $"{Date(r.Envelope.Body.DOD_DDPO.PeriodEnd)}";

            // Each record block reassigns line from linePrefix before it appends anything, so no
            // text carries over from the previous record. The empty initial value is never
            // written.
            var line = "";

            // Header / glava
            line = linePrefix;
            // These eight groups, and the ones in every record block below, form the key. Group 1
            // is 001 in every record this method writes, group 2 is the record code (001 for the
            // header), and groups 3 to 8 are zeros except in the two percentage records. For the
            // header the key reads 001001 followed by eighteen zeros.
            line += "001"; // 1
            line += "001"; // 2
            line += "000"; // 3
            line += "000"; // 4
            line += "000"; // 5
            line += "000"; // 6
            line += "000"; // 7
            line += "000"; // 8
            // The period start goes here, while the period end is already in the prefix, so both
            // ends of the period appear on this line.
            line += Date(r.Envelope.Body.DOD_DDPO.PeriodStart); // 9
            // The form's version text is forced to five characters.
            line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5); // 10
            // The inherited Origin helper sets this field's width rather than a literal, so any
            // change in its output width shifts every later header field.
            line += Origin(r.MetaData.CreationOrgin); // 11
            line += "0"; // 12
            line += " "; // 13
            // Field 14 is true only for Izplacilo. Field 26 of the next line encodes all three
            // payment cases.
            line += Bool1(r.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType == DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return); // 14
            // Twenty-nine blanks hold field 15 open; no value from the return is written there.
            line += FixedLengthString(" ", 29); // 15
            line += FixedLengthString(r.MetaData.CreatedBy, 2); // 16
            // The current date is written here, not a value from the return, so serializing the
            // same return on different days gives different header lines. Output comparisons in
            // tests must allow for this.
            line += Date(DateTime.Today); // 17
            // FirstReceivedOn goes into field 18 and ReceivedOn into field 26. They are separate
            // metadata properties and can differ.
            line += Date(r.MetaData.FirstReceivedOn); // 18
            // Fields 19 to 23 are zero-filled eight-digit placeholders, the width of a Date field.
            line += "00000000"; // 19
            line += "00000000"; // 20
            line += "00000000"; // 21
            line += "00000000"; // 22
            line += "00000000"; // 23
            // The currency code is a literal; nothing in the return is consulted for it.
            line += "EUR"; // 24
            line += FixedLengthString(r.Envelope.Body.DOD_DDPO.SentAgainReason, 10); // 25
            // ReceivedOn is the last data field of the header; only the filler follows it.
            line += Date(r.MetaData.ReceivedOn); // 26
            // The closing blank run keeps the line at the fixed record width. Changing any field
            // width above means adjusting this count.
            line += FixedLengthString(" ", 131); // 27
            // The header is written before any other record. The order of WriteLine calls in this
            // method is the record order of the output.
            writer.WriteLine(line);

            // 1.index (#2)
            line = linePrefix;
            line += "001"; // 1
            // Record code 002 marks the identity record.
            line += "002"; // 2
            line += "000"; // 3
            line += "000"; // 4
            line += "000"; // 5
            line += "000"; // 6
            line += "000"; // 7
            line += "000"; // 8
            // These field numbers restart at 1 after the eight record-key groups.
            line += FixedLengthString(r.Envelope.Header.taxpayer.maticnaStevilka, 7); // 1
            line += FixedLengthString(r.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode, 5); // 2
            line += FixedLengthString(r.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode, 5); // 3
            line += Bool1(r.Envelope.Header.taxpayer.resident); // 4
            line += Bool1(r.Envelope.Body.DOD_DDPO.ForNotResident); // 5
            line += Bool1(r.Envelope.Body.DOD_DDPO.IsTax9Article); // 6
            line += Bool1(r.Envelope.Body.DOD_DDPO.IsTax61Article); // 7
            // Field 8 is a four-blank placeholder with no source value.
            line += "    "; // 8
            line += Bool1(r.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone); // 9
            line += FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1); // 10
            // Fields 11 and 12 test the same enum against two different values, so at most one of
            // them is true. The same choice decides between records 004 and 005 further down.
            line += Bool1(r.Envelope.Body.DOD_DDPO.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67); // 11
            line += Bool1(r.Envelope.Body.DOD_DDPO.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.Group200); // 12
            line += Bool1(r.Envelope.Body.DOD_DDPO.IsTax16Article); // 13
            line += Bool1(r.Envelope.Body.DOD_DDPO.IsTax17Article); // 14
            line += Bool1(r.Envelope.Body.DOD_DDPO.IsTax17Article6Item); // 15
            line += Bool1(r.Envelope.Body.DOD_DDPO.Loan16Article); // 16
            line += Bool1(r.Envelope.Body.DOD_DDPO.Loan17Article); // 17
            // This writes the same ForNotResident flag as field 5.
            line += Bool1(r.Envelope.Body.DOD_DDPO.ForNotResident); // 18
            line += Bool1(r.Envelope.Body.DOD_DDPO.StatementSendToDradetro); // 19

            // 26 (M59)
            if (r.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType == DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return)
            {
                // Return writes D, which is the same case that sets header field 14.
                line += "D"; // DA
            }
            else if (r.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType == DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Compensation)
            {
                // Compensation writes N.
                line += "N"; // NE
            }
            else
            {
                // Any value other than Return and Compensation ends up here. The single blank
                // keeps field 26 one character wide, so the filler after it stays in place.
                line += " "; // Ni vrnjenega plačila
            }

            // This blank count differs from the header's 131 because the fields above have
            // different total widths.
            line += FixedLengthString(" ", 171); // 27
            writer.WriteLine(line);


            // 2.index (#3)
            if (r.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone)
            {
                // The zone record is written only when the zone flag is true. When the flag is
                // false, the EconomicZoneProvision properties are not read at all.
                line = linePrefix;
                line += "001"; // 1
                line += "003"; // 2
                line += "000"; // 3
                line += "000"; // 4
                line += "000"; // 5
                line += "000"; // 6
                line += "000"; // 7
                line += "000"; // 8
                // The provision number is fitted to 30 characters, the widest data field in this
                // record.
                line += FixedLengthString(r.Envelope.Body.DOD_DDPO.EconomicZoneProvisionNumber, 30); // 1
                line += Date(r.Envelope.Body.DOD_DDPO.EconomicZoneProvisionDate); // 2
                line += FixedLengthString(r.Envelope.Body.DOD_DDPO.EconomicZoneTaxOffice, 2); // 3
                // Fields 4 and 5 are eight-digit zero runs with no source value.
                line += "00000000"; // 4
                line += "00000000"; // 5
                // The zone record and records 004 and 005 use the same field widths (30, a date,
                // 2, 8 and 8), so all three use the same 152-blank filler.
                line += FixedLengthString(" ", 152); // 27
                writer.WriteLine(line);
            }

            // Lines 004 and 005 have the same layout and differ only in the record code. The two
            // conditions compare one enum field, so at most one of them is written.
            if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67)
            {
                // AssessmentOfTax is dereferenced only inside this branch and the Group200 branch
                // below. It may therefore be null when the type is neither Group63To67 nor
                // Group200.
                line = linePrefix;
                line += "001"; // 1
                line += "004"; // 2
                line += "000"; // 3
                line += "000"; // 4
                line += "000"; // 5
                line += "000"; // 6
                line += "000"; // 7
                line += "000"; // 8
                line += FixedLengthString(r.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionNumber, 30); // 1
                line += Date(r.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionDate); // 2
                line += FixedLengthString(r.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxOffice, 2); // 3
                // TaxNo fills field 4, where the zone record writes zeros instead.
                line += FixedLengthString(r.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxNo, 8); // 4
                line += "00000000"; // 5
                line += FixedLengthString(" ", 152); // 27
                writer.WriteLine(line);
            }

            if (r.Envelope.Body.DOD_DDPO.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.Group200)
            {
                line = linePrefix;
                line += "001"; // 1
                line += "005"; // 2
                line += "000"; // 3
                line += "000"; // 4
                line += "000"; // 5
                line += "000"; // 6
                line += "000"; // 7
                line += "000"; // 8
                line += FixedLengthString(r.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionNumber, 30); // 1
                line += Date(r.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionDate); // 2
                line += FixedLengthString(r.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxOffice, 2); // 3
                line += FixedLengthString(r.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxNo, 8); // 4
                line += "00000000"; // 5
                line += FixedLengthString(" ", 152); // 27
                writer.WriteLine(line);
            }

            // 3.index (#4)
            line = linePrefix;
            line += "001"; // 1
            // Code 009 comes straight after 005, so this method writes no records with codes 006
            // to 008.
            line += "009"; // 2
            line += "000"; // 3
            line += "000"; // 4
            line += "000"; // 5
            line += "000"; // 6
            line += "000"; // 7
            line += "000"; // 8
            // A null DocID or RowGuid is written as blanks of the same width, so the line length
            // does not change.
            if (r.MetaData.DocID == null) line += FixedLengthString(" ", 30); else line += FixedLengthString(r.MetaData.DocID, 30);     // 1
            if (r.MetaData.RowGuid == null) line += FixedLengthString(" ", 100); else line += FixedLengthString(r.MetaData.RowGuid, 100); // 2
            // After the key, this record's body is 30 + 100 + 78 = 208 characters.
            line += FixedLengthString(" ", 78); // 27
            writer.WriteLine(line);

            // 4.index (#5)

            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E10", 3, r.Envelope.Body.DOD_DDPO);
            // Like the E10 call above, each call passes the shared prefix, the key groups 001 and
            // 010 joined into one string, the name of a DOD_DDPO property and a small number. The
            // names are plain strings, so the compiler does not catch a renamed DOD_DDPO property
            // at these calls.
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E20", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E30", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E40", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E50", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E60", 3, r.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E70", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E75", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E85", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E90", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E95", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E105", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E110", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E115", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E120", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E130", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E140", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E150", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E155", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E157", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E170", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E180", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E190", 3, r.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E200", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E210", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E220", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E230", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E233", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E236", 3, r.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E260", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E263", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E266", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E273", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E280", 3, r.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E300", 3, r.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E310", 3, r.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E330", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E340", 3, r.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E350", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E370", 3, r.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E380", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E390", 3, r.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E400", 3, r.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E410", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E430", 3, r.Envelope.Body.DOD_DDPO);
            // E420 is called after E430, so its record follows E430's in the output. Several other
            // places are also out of numeric order: E570 before E515, E560 before E540, E630
            // before E620, E760 before E743, E850 before E843 and E880 before E860. Sorting these
            // calls would change the record order.
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E420", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E423", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E440", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E450", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E460", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E480", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E490", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E510", 3, r.Envelope.Body.DOD_DDPO);
            // E570 comes before E515 here, and the output follows this call order.
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E570", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E515", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E520", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E530", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E560", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E540", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E565", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E567", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E580", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E590", 3, r.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E600", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E605", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E615", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E625", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E630", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E620", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E640", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E645", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E650", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E660", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E670", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E680", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E690", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E700", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E710", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E720", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E730", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E740", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E750", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E760", 3, r.Envelope.Body.DOD_DDPO);

            // This group follows E760 even though its numbers are lower.
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E743", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E746", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E753", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E756", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E763", 3, r.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E780", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E790", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E800", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E810", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E815", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E820", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E830", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E850", 3, r.Envelope.Body.DOD_DDPO);
            // E843 and E846 follow E850, and E860 follows E880 below; keep this order when
            // inserting new calls.
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E843", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E846", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E853", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E870", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E880", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E860", 3, r.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E890", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E900", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E903", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E910", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E920", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E930", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E940", 3, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E950", 3, r.Envelope.Body.DOD_DDPO);

            // E950Per
            line = linePrefix;
            // This hand-built record sets key groups 3 and 4 (017 and 001). No other record in
            // this method sets those groups, since the helper calls pass only the string for
            // groups 1 and 2.
            line += "001"; // 1
            line += "010"; // 2
            line += "017"; // 3
            line += "001"; // 4
            line += "000"; // 5
            line += "000"; // 6
            line += "000"; // 7
            line += "000"; // 8
            // Fields 9 and 10 are two eight-digit zero runs with no source value.
            line += "00000000"; // 9
            line += "00000000"; // 10
            // E950Per is formatted by DecimalNoSign with the arguments 2 and 16. The E1040Per
            // record uses the same arguments, so the two records keep one layout.
            line += DecimalNoSign(r.Envelope.Body.DOD_DDPO.E950Per, 2, 16); // 11
            // Unlike the text lines, this record is padded with zeros, not blanks.
            line += new String('0', 176); // 12
            // If DecimalNoSign writes the 16 characters it is given, the body is 8 + 8 + 16 + 176
            // = 208 characters, the same length as the ids record.
            writer.WriteLine(line);

            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E950Per", 3, r.Envelope.Body.DOD_DDPO);
            // From E960 on, the calls pass 2 where the earlier ones pass 3.
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E960", 2, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E970", 2, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E980", 2, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E990", 2, r.Envelope.Body.DOD_DDPO);

            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E1000", 2, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E1010", 2, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E1020", 2, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E1030", 2, r.Envelope.Body.DOD_DDPO);
            // E1040 is followed directly by its hand-built percentage record, in the same way that
            // E950 is followed by E950Per.
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E1040", 2, r.Envelope.Body.DOD_DDPO);

            // E1040Per
            line = linePrefix;
            line += "001"; // 1
            line += "010"; // 2
            // This record has the same layout as the E950Per record. Only group 3 (026 instead of
            // 017) and the value differ.
            line += "026"; // 3
            line += "001"; // 4
            line += "000"; // 5
            line += "000"; // 6
            line += "000"; // 7
            line += "000"; // 8
            line += "00000000"; // 9
            line += "00000000"; // 10
            line += DecimalNoSign(r.Envelope.Body.DOD_DDPO.E1040Per, 2, 16); // 11
            // This uses the same zero filler as the E950Per record, not blanks.
            line += new String('0', 176); // 12
            writer.WriteLine(line);

            // E1050 and E1060 are the last records. No closing record is written after them, so
            // the set ends with the last amount line.
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E1050", 2, r.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, linePrefix, "001010", "E1060", 2, r.Envelope.Body.DOD_DDPO);
        }
    }
}
