/*
 * Fills a Root from fixed-width ASCII lines, one line per call. The caller feeds lines in file
 * order, and each call writes straight into the shared root. Records of type 001, 002 and 003 are
 * parsed, and any other type code leaves root untouched. Because EconomicZoneNo is set by both the
 * 001 and the 002 record, whichever of them is read last determines its value.
 */
using System;
using Quataza.Common;

namespace Quataza.Serialization.Ddpo.V006
{
    /// <summary>
    /// Reads return-level records back by fixed offsets, choosing the record kind by the
    /// three-character type at offset 20.
    /// </summary>
    class DdpoDocumentAsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// Each field is read by Substring at a fixed offset. A line shorter than 23 characters
        /// therefore throws ArgumentOutOfRangeException at the type check, as does a line too short
        /// for a field that is read without a guard.
        /// </summary>
        public void DeserializeLine(string line, Classes.Ddpo.V006.Root root)
        {
            //document
            if (line.Substring(20, 3) == "001")
            {
                // The offsets 0, 8 and 9 read taxpayer, zone digit and period end, in the same
                // order as the prefix the serializers build.
                root.Envelope.Header.taxpayer.Item = String(line.Substring(0, 8));
                root.Envelope.Body.DOD_DDPO.EconomicZoneNo = Int(line.Substring(8, 1));
                root.Envelope.Body.DOD_DDPO.PeriodEnd = Date(line.Substring(9, 8));
                root.Envelope.Body.DOD_DDPO.PeriodStart = Date(line.Substring(41, 8));
                root.MetaData.CreationOrgin = OE(line.Substring(54, 1));
                // Only this read is guarded. Any exception, whether from a line shorter than 105
                // characters or from an unparsable date, leaves FirstReceivedOn null instead of
                // failing the whole line.
                try
                {
                    root.MetaData.FirstReceivedOn = Date(line.Substring(97, 8));
                }
                catch
                {
                    root.MetaData.FirstReceivedOn = null;
                }
            }

            //tax subject
            else if (line.Substring(20, 3) == "002")
            {
                root.Envelope.Header.taxpayer.maticnaStevilka = String(line.Substring(41, 7));
                root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = String(line.Substring(48, 5));
                root.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = String(line.Substring(53, 5));
                root.Envelope.Header.taxpayer.resident = Bool1(line.Substring(58, 1));
                root.Envelope.Body.DOD_DDPO.IsTax9Article = Bool1(line.Substring(60, 1));
                root.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = Bool1(line.Substring(66, 1));
                // This overwrites the value read from offset 8 of the 001 record.
                root.Envelope.Body.DOD_DDPO.EconomicZoneNo = Int(line.Substring(67, 1));
                root.Envelope.Body.DOD_DDPO.IsTax16Article = Bool1(line.Substring(70, 1));
                root.Envelope.Body.DOD_DDPO.IsTax17Article = Bool1(line.Substring(71, 1));
                root.Envelope.Body.DOD_DDPO.IsTax17Article6Item = Bool1(line.Substring(72, 1));
                root.Envelope.Body.DOD_DDPO.Loan16Article = Bool1(line.Substring(73, 1));
                root.Envelope.Body.DOD_DDPO.Loan17Article = Bool1(line.Substring(74, 1));
                root.Envelope.Body.DOD_DDPO.ForNotResident = Bool1(line.Substring(75, 1));
                // Set to true whenever a 002 record is read, whatever characters the line
                // contains.
                root.Envelope.Body.DOD_DDPO.StatementSendToDradetro = true;
            }


            else if (line.Substring(20, 3) == "003")
            {
                // The 003 record supplies the economic-zone provision: a 30-character number at
                // offset 41, a date at 71, and a 2-character tax office at 79.
                root.Envelope.Body.DOD_DDPO.EconomicZoneProvisionNumber = String(line.Substring(41, 30));
                root.Envelope.Body.DOD_DDPO.EconomicZoneProvisionDate = Date(line.Substring(71, 8));
                root.Envelope.Body.DOD_DDPO.EconomicZoneTaxOffice = String(line.Substring(79, 2));
            }



        }

        private string GetAmountFromPodZneski(string line)
        {
            //POD_ZNESEK
            return String(line.Substring(58, 16));
        }

    }
}
