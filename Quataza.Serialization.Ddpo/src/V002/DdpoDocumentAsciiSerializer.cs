/*
 * Writes one V002 DDPO document as a sequence of text lines through an IAsciiStringWriter.
 * Serialize casts the root to the V002 Root and builds a shared prefix A from the taxpayer item,
 * the economic zone number and the period end date. Every hand-built line starts with that prefix
 * and then eight three-character literal groups. The A, B and E records are always built; C, and
 * at most one of the two D variants, are built only when their flags select them. The rest is a
 * long ordered run of WritePropertyCobolPodZneski calls, broken twice by hand-built lines that
 * carry the E950Per and E1040Per values.
 */
using System;
using Quataza.Classes.Ddpo.V002;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using SC = Quataza.Common;

namespace Quataza.Serialization.Ddpo.V002
{
    /// <summary>
    /// Declares only Serialize and keeps no fields, so every call builds its lines from scratch in
    /// the local t. The formatting helpers (FixedLengthString, FixedLengthInt, Date, Bool1, Origin,
    /// DecimalNoSign, WritePropertyCobolPodZneski) are not declared here and are inherited through
    /// AsciSerializer.
    /// </summary>
    internal class DdpoDocumentAsciiSerializer:AsciSerializer
    {
        /// <summary>
        /// Each record is passed to writer.WriteLine as soon as it is complete. If a later step
        /// throws, for example on a null object in the Envelope chain, the WriteLine calls for the
        /// earlier records have already been made.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The direct cast throws InvalidCastException for any other IRoot implementation, so
            // only V002 DDPO roots can pass through this serializer.
            Root tRoot = (Root) root;
            string davcnaStevilka = tRoot.GetEdpTaxPayer().Item;

            // A RECORD
            string A = tRoot.GetEdpTaxPayer().Item
                        + FixedLengthInt(tRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
                        + Date(tRoot.Envelope.Body.DOD_DDPO.PeriodEnd)
                        ;
            // A is computed once above and reused unchanged as the opening of every record, and it
            // is also passed to each generic call. Every record therefore resets t to A before
            // appending its own fields.
            string t = "";
            t = A;
            // After A, the eight literal groups are the same on every hand-built line except the
            // second group. On the two lines built near the end, the third and fourth groups
            // differ as well. Here the second group is 001.
            t += "001";
            t += "001";
            t += "000";
            t += "000";
            t += "000";
            t += "000";
            t += "000";
            t += "000";
            t += Date(tRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            // If GetFormDescription returns null, reading CobolVersion throws here, before the A
            // line has been written.
            t += FixedLengthString(SC.FormsLoader.GetFormDescription(tRoot).CobolVersion, 5);
            t += Origin(tRoot.MetaData.CreationOrgin);
            t += "0";
            t += " ";
            // This is the same Return test that picks the D/N/space character in the B record,
            // written here as a Bool1 flag.
            t += Bool1(tRoot.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType == DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return);
            t += FixedLengthString(" ", 29);
            t += FixedLengthString(tRoot.MetaData.CreatedBy, 2);
            // DateTime.Today makes this field the local date on which serialization runs, so
            // serializing the same document on different days produces different A lines. The
            // FirstReceivedOn and ReceivedOn dates come from the metadata instead.
            t += Date(DateTime.Today);
            t += Date(tRoot.MetaData.FirstReceivedOn);
            // These five zero fields, the EUR literal and the blank fillers are fixed text. Each
            // field's position depends on the widths of everything before it, so changing any
            // width or literal shifts all later fields on the line.
            t += "00000000";
            t += "00000000";
            t += "00000000";
            t += "00000000";
            t += "00000000";
            t += "EUR";
            t += FixedLengthString(" ", 10);
            t += Date(tRoot.MetaData.ReceivedOn);
            t += FixedLengthString(" ", 131);
            writer.WriteLine(t);

            // B RECORD
            t = A;
            // This is the same layout of prefix plus literal groups as the A line, with 002 in the
            // second group.
            t += "001";
            t += "002";
            t += "000";
            t += "000";
            t += "000";
            t += "000";
            t += "000";
            t += "000";
            // The registration number and resident flag come from the envelope header, and the
            // activity codes come from TaxSubjectExt. If TaxSubjectExt is null, the B line throws
            // before it is written.
            t += FixedLengthString(tRoot.Envelope.Header.taxpayer.maticnaStevilka, 7);
            t += FixedLengthString(tRoot.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode, 5);
            t += FixedLengthString(tRoot.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode, 5);
            t += Bool1(tRoot.Envelope.Header.taxpayer.resident);
            t += Bool1(tRoot.Envelope.Body.DOD_DDPO.ForNotResident);
            t += Bool1(tRoot.Envelope.Body.DOD_DDPO.IsTax9Article);
            t += Bool1(tRoot.Envelope.Body.DOD_DDPO.IsTax61Article);
            t += "    ";
            // This flag and the EconomicZoneNo field after it repeat information used elsewhere:
            // the flag is the condition that later decides whether the C record is written.
            t += Bool1(tRoot.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone); 
            t += FixedLengthInt(tRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
            // Both flags compare the same AssessmentOfTaxType value, so at most one of them is
            // true. They match the conditions that select the D variant with 004 or the one with
            // 005 further down.
            t += Bool1(tRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67);
            t += Bool1(tRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.Group200);
            t += Bool1(tRoot.Envelope.Body.DOD_DDPO.IsTax16Article);
            t += Bool1(tRoot.Envelope.Body.DOD_DDPO.IsTax17Article);
            t += Bool1(tRoot.Envelope.Body.DOD_DDPO.IsTax17Article6Item);
            t += Bool1(tRoot.Envelope.Body.DOD_DDPO.Loan16Article);
            t += Bool1(tRoot.Envelope.Body.DOD_DDPO.Loan17Article);
            t += Bool1(tRoot.Envelope.Body.DOD_DDPO.ForNotResident);
            t += Bool1(tRoot.Envelope.Body.DOD_DDPO.StatementSendToDradetro);
            // A three-way mapping to a single character: Return gives "D", Compensation gives "N",
            // and any other enum value gives a space. The field is therefore always exactly one
            // character whichever branch runs.
            if (tRoot.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType == DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return)
                {
                    t += "D";
                }
            else if (tRoot.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType == DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Compensation)
                {
                    t += "N";
                }
            else
            {
                t += " ";
            }
            t += FixedLengthString(" ", 171); // ostali A.C.
            writer.WriteLine(t);

            // The C record is written only when the taxpayer uses an economic zone.
            // EconomicZoneProvisionNumber, EconomicZoneProvisionDate and EconomicZoneTaxOffice are
            // read nowhere else, so they have no effect on the output when the flag is false.
            if (tRoot.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone)
            {
                // C RECORD
                t = A;
                t += "001";
                t += "003";
                t += "000";
                t += "000";
                t += "000";
                t += "000";
                t += "000";
                t += "000";
                // Uses the same field sequence as the D records (a 30-wide number, a date and a
                // 2-wide office), but ends with two zero literals where D has TaxNo and one zero
                // literal.
                t += FixedLengthString(tRoot.Envelope.Body.DOD_DDPO.EconomicZoneProvisionNumber, 30);
                t += Date(tRoot.Envelope.Body.DOD_DDPO.EconomicZoneProvisionDate);
                t += FixedLengthString(tRoot.Envelope.Body.DOD_DDPO.EconomicZoneTaxOffice,2);
                t += "00000000";
                t += "00000000";
                t += FixedLengthString(" ", 152); 
                writer.WriteLine(t);
            }

            // AssessmentOfTaxType holds a single value, so at most one of the two D blocks runs.
            // When neither Group63To67 nor Group200 is selected, AssessmentOfTax is never read, so
            // it may then be null without causing an exception.
            if (tRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67)
            {
                // D RECORD
                t = A;
                t += "001";
                t += "004";
                t += "000";
                t += "000";
                t += "000";
                t += "000";
                t += "000";
                t += "000";
                t += FixedLengthString(tRoot.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionNumber, 30);
                t += Date(tRoot.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionDate);
                t += FixedLengthString(tRoot.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxOffice, 2);
                t += FixedLengthString(tRoot.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxNo, 8);
                t += "00000000";
                t += FixedLengthString(" ", 152);
                writer.WriteLine(t);
            }

            // This block is identical to the previous one except that its second literal group is
            // 005 instead of 004.
            if (tRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.Group200)
            {
                // D RECORD
                t = A;
                t += "001";
                t += "005";
                t += "000";
                t += "000";
                t += "000";
                t += "000";
                t += "000";
                t += "000";
                t += FixedLengthString(tRoot.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionNumber, 30);
                t += Date(tRoot.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionDate);
                t += FixedLengthString(tRoot.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxOffice, 2);
                t += FixedLengthString(tRoot.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxNo, 8);
                t += "00000000";
                t += FixedLengthString(" ", 152);
                writer.WriteLine(t);

            }

            // E RECORD
            t = A;
            t += "001";
            t += "009";
            t += "000";
            t += "000";
            t += "000";
            t += "000";
            t += "000";
            t += "000";
            // A null DocID is replaced by a single space before formatting, so FixedLengthString
            // never receives null for this field. RowGuid below is handled the same way with width
            // argument 100.
            if (tRoot.MetaData.DocID == null)
            {
                t += FixedLengthString(" ", 30);
            }
            else
            {
                t += FixedLengthString(tRoot.MetaData.DocID, 30);
            }

            if (tRoot.MetaData.RowGuid == null)
            {
                t += FixedLengthString(" ", 100);
            }
            else
            {
                t += FixedLengthString(tRoot.MetaData.RowGuid, 100);
            }
            // After DocID and RowGuid, the 78-wide blank filler ends the E line. It is the last
            // hand-built record before the generic calls begin.
            t += FixedLengthString(" ", 78);
            writer.WriteLine(t);

            // Each call receives the writer, the prefix A, the literal 001010 (the same text as
            // the first two literal groups of the hand-built lines near the end), a name string
            // and a number. The list is not in numeric order (E430 comes before E420, E570 before
            // E515, E760 before E743), so keep the order as written; sorting it would change the
            // sequence of calls on the writer.
            WritePropertyCobolPodZneski(writer, A, "001010", "E10", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E20", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E30", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E40", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E50", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E60", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E70", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E75", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E85", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E90", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E95", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E105", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E110", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E115", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E120", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E130", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E140", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E150", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E155", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E157", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E170", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E180", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E190", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E200", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E210", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E220", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E230", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E233", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E236", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E260", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E263", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E266", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E273", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E280", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E300", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E310", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E330", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E340", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E350", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E370", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E380", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E390", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E400", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E410", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E430", 3, tRoot.Envelope.Body.DOD_DDPO);
            // E420 and E423 follow E430 here rather than preceding it; the calls run top to bottom
            // exactly as listed.
            WritePropertyCobolPodZneski(writer, A, "001010", "E420", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E423", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E440", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E450", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E460", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E480", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E490", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E510", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E570", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E515", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E520", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E530", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E560", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E540", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E565", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E567", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E580", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E590", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E600", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E605", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E615", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E625", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E630", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E620", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E640", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E645", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E650", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E660", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E670", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E680", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E690", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E700", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E710", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E720", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E730", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E740", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E750", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E760", 3, tRoot.Envelope.Body.DOD_DDPO);
            // E743 to E763 come after E760, and E843 to E853 come after E850, again outside
            // numeric order.
            WritePropertyCobolPodZneski(writer, A, "001010", "E743", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E746", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E753", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E756", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E763", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E780", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E790", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E800", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E810", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E815", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E820", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E830", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E850", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E843", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E846", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E853", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E870", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E880", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E860", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E890", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E900", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E903", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E910", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E920", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E930", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E940", 3, tRoot.Envelope.Body.DOD_DDPO);
            // E950 is the last call before the first hand-built line, which carries E950Per and is
            // written directly after it.
            WritePropertyCobolPodZneski(writer, A, "001010", "E950", 3, tRoot.Envelope.Body.DOD_DDPO);
            //special
            // F RECORD
            t = A;
            // This hand-built line sits between the E950 call and the E950Per call. After A come
            // 001 and 010, then 017 and 001 where every other record has 000 and 000, then two
            // zero literals, then E950Per formatted by DecimalNoSign with arguments 2 and 16.
            t += "001";
            t += "010";
            t += "017";
            t += "001";
            t += "000";
            t += "000";
            t += "000";
            t += "000";
            t += "00000000";
            t += "00000000";
            t += DecimalNoSign(tRoot.Envelope.Body.DOD_DDPO.E950Per, 2,16);
            // This filler is built with new string('0', 176), so it is 176 zero characters, unlike
            // the FixedLengthString(" ", n) blank fillers on the other records.
            t += new string('0', 176);
            writer.WriteLine(t);

            // E950Per is also passed to the generic call, with third argument 3, after the
            // hand-built line above. From E960 onward the third argument is 2 instead of 3.
            WritePropertyCobolPodZneski(writer, A, "001010", "E950Per", 3, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E960", 2, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E970", 2, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E980", 2, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E990", 2, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E1000", 2, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E1010", 2, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E1020", 2, tRoot.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, A, "001010", "E1030", 2, tRoot.Envelope.Body.DOD_DDPO);
            // E1040 is immediately followed by the second hand-built line, which carries E1040Per,
            // in the same way that E950 is followed by the first.
            WritePropertyCobolPodZneski(writer, A, "001010", "E1040", 2, tRoot.Envelope.Body.DOD_DDPO);
            //special
            // F RECORD
            t = A;
            // This line has the same shape as the E950Per line. It uses 026 in the third literal
            // group and E1040Per as the DecimalNoSign value, also with arguments 2 and 16 and a
            // 176-zero filler.
            t += "001";
            t += "010";
            t += "026";
            t += "001";
            t += "000";
            t += "000";
            t += "000";
            t += "000";
            t += "00000000";
            t += "00000000";
            t += DecimalNoSign(tRoot.Envelope.Body.DOD_DDPO.E1040Per, 2,16);
            t += new string('0', 176);
            writer.WriteLine(t);

           // These two calls, both with third argument 2, come after the E1040Per line and end the
           // method. Anything added after the E1040Per line belongs after them or between them.
           WritePropertyCobolPodZneski(writer, A, "001010", "E1050", 2, tRoot.Envelope.Body.DOD_DDPO);
           WritePropertyCobolPodZneski(writer, A, "001010", "E1060", 2, tRoot.Envelope.Body.DOD_DDPO);

        }
    }
}
