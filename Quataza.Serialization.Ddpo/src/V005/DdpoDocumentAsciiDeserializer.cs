/*
 * Reads one fixed-width line into the Root passed in, so fields build up over the calls and a
 * later line overwrites fields set by an earlier one. Kind "001" fills the taxpayer id, the period
 * and the metadata, "002" the taxpayer register data and flags, and "003" the economic zone
 * provision. In front of the kind, the line follows the key the serializers write: the taxpayer id
 * at offsets 0 to 7, a zone digit at 8 and the period end at 9 to 16.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V005;

namespace Quataza.Serialization.Ddpo.V005
{
    class DdpoDocumentAsciiDeserializer: AsciDeserializer
    {
        /// <summary>
        /// The record kind at positions 20-22 chooses which fields to read. Lines of any other kind
        /// are ignored, and a line shorter than the offsets read throws.
        /// </summary>
        public void DeserializeLine(string line, Root root)
        {
            if (line.Substring(20, 3) == "001")
            {
                root.Envelope.Header.taxpayer.Item = AsciDeserializer.String(line.Substring(0, 8));

                //Obdobje, za katero se umerja davek
                root.Envelope.Body.DOD_DDPO.EconomicZoneNo = Int(line.Substring(8, 1));
                root.Envelope.Body.DOD_DDPO.PeriodEnd = Date(line.Substring(9, 8));
                root.Envelope.Body.DOD_DDPO.PeriodStart = Date(line.Substring(41, 8));

                //Meta
                root.MetaData.CreationOrgin = OE(line.Substring(54, 1));
                // Any exception while reading the first-received date, such as a line shorter than
                // 105 characters or a value Date cannot parse, leaves FirstReceivedOn null instead
                // of stopping the read.
                try
                {
                    root.MetaData.FirstReceivedOn = Date(line.Substring(97, 8));
                }
                catch
                {
                    root.MetaData.FirstReceivedOn = null;
                }
            }
            else if (line.Substring(20, 3) == "002")
            {
                //od 41 - 47 je maticna stevilka (7 mest)
                root.Envelope.Header.taxpayer.maticnaStevilka = String(line.Substring(41, 7));
                root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = String(line.Substring(48, 5));
                root.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = String(line.Substring(53, 5));
                root.Envelope.Header.taxpayer.resident = Bool1(line.Substring(58, 1));
                root.Envelope.Body.DOD_DDPO.IsTax9Article = Bool1(line.Substring(60, 1));
                root.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = Bool1(line.Substring(66, 1));
                // EconomicZoneNo is also set from offset 8 of a "001" line, so whichever of the
                // two lines is read last decides the value.
                root.Envelope.Body.DOD_DDPO.EconomicZoneNo = Int(line.Substring(67, 1));
                root.Envelope.Body.DOD_DDPO.IsTax16Article = Bool1(line.Substring(70, 1));
                root.Envelope.Body.DOD_DDPO.IsTax17Article = Bool1(line.Substring(71, 1));
                root.Envelope.Body.DOD_DDPO.IsTax17Article6Item = Bool1(line.Substring(72, 1));
                root.Envelope.Body.DOD_DDPO.Loan16Article = Bool1(line.Substring(73, 1));
                root.Envelope.Body.DOD_DDPO.Loan17Article = Bool1(line.Substring(74, 1));
                root.Envelope.Body.DOD_DDPO.ForNotResident = Bool1(line.Substring(75, 1));
                // Set to true on every "002" line, with no field of the line deciding it.
                root.Envelope.Body.DOD_DDPO.StatementSendToDradetro = true;


            }
            else if (line.Substring(20, 3) == "003")
            {
                root.Envelope.Body.DOD_DDPO.EconomicZoneProvisionNumber = String(line.Substring(41, 30));
                root.Envelope.Body.DOD_DDPO.EconomicZoneProvisionDate = Date(line.Substring(71, 8));
                root.Envelope.Body.DOD_DDPO.EconomicZoneTaxOffice = String(line.Substring(79, 2));

            }
        }

        /// <summary>
        /// Returns the 16 characters at offsets 58 to 73, read through String.
        /// </summary>
        private string GetAmountFromPodZneski(string line)
        {
            return AsciDeserializer.String(line.Substring(58, 16));
        }
    }
}
