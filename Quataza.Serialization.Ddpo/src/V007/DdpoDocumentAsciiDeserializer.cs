/*
 * Fills a V007 Ddpo root from a fixed-width text file, one DeserializeLine call per line. The
 * record code at offset 20 decides which fixed offsets are read: 001 gives the taxpayer, zone,
 * period and metadata, 002 gives registration, activity codes and flags, and 003 gives the
 * economic-zone provision. A field set by more than one record type, such as EconomicZoneNo, keeps
 * the value from the record read last.
 */
using System;
using Quataza.Common;

namespace Quataza.Serialization.Ddpo.V007
{
    class DdpoDocumentAsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// Parse text line and build root object
        /// </summary>
        /// <param name="line">Line of text from text file</param>
        /// <param name="root">Empty root object</param>
        public void DeserializeLine(string line, Quataza.Classes.Ddpo.V007.Root root)
        {
            // The record type is the 3-character code at offset 20, after the 8-character
            // taxpayer, 1-digit zone and 8-digit date prefix and the record code; lines with other codes are ignored.
            if(line.Substring(20, 3) == "001")
            {
                //pisec
                root.Envelope.Header.taxpayer.Item = String(line.Substring(0, 8));
                // Each Substring throws ArgumentOutOfRangeException when the line ends before
                // offset plus length, leaving the fields already assigned in place.
                root.Envelope.Body.DOD_DDPO.EconomicZoneNo = Int(line.Substring(8, 1));
                root.Envelope.Body.DOD_DDPO.PeriodEnd = Date(line.Substring(9, 8));
                root.Envelope.Body.DOD_DDPO.PeriodStart = Date(line.Substring(41, 8));
                root.MetaData.CreationOrgin = OE(line.Substring(54, 1));

                try
                {
                    // An exception here, for example from a line shorter than 105 characters,
                    // leaves FirstReceivedOn null instead of failing the line.
                    root.MetaData.FirstReceivedOn = Date(line.Substring(97, 8));
                }
                catch
                {
                    root.MetaData.FirstReceivedOn = null;
                }



            }else if(line.Substring(20, 3) == "002")
            {
                //aios
                root.Envelope.Header.taxpayer.maticnaStevilka = String(line.Substring(41, 7));
                root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = String(line.Substring(48, 5));
                root.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = String(line.Substring(53, 5));
                root.Envelope.Header.taxpayer.resident = Bool1(line.Substring(58, 1));
                root.Envelope.Body.DOD_DDPO.IsTax9Article = Bool1(line.Substring(60, 1));
                root.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = Bool1(line.Substring(66, 1));
                // This overwrites the zone number taken from a 001 record's prefix.
                root.Envelope.Body.DOD_DDPO.EconomicZoneNo = Int(line.Substring(67, 1));
                root.Envelope.Body.DOD_DDPO.IsTax16Article = Bool1(line.Substring(70, 1));
                root.Envelope.Body.DOD_DDPO.IsTax17Article = Bool1(line.Substring(71, 1));
                root.Envelope.Body.DOD_DDPO.IsTax17Article6Item = Bool1(line.Substring(72, 1));
                root.Envelope.Body.DOD_DDPO.Loan16Article = Bool1(line.Substring(73, 1));
                root.Envelope.Body.DOD_DDPO.Loan17Article = Bool1(line.Substring(74, 1));
                root.Envelope.Body.DOD_DDPO.ForNotResident = Bool1(line.Substring(75, 1));
                // This is set to true whenever a 002 record is read and is not taken from the
                // line.
                root.Envelope.Body.DOD_DDPO.StatementSendToDradetro = true;

            }else if(line.Substring(20, 3) == "003")
            {
                //prilogaza
                root.Envelope.Body.DOD_DDPO.EconomicZoneProvisionNumber = String(line.Substring(41, 30));
                root.Envelope.Body.DOD_DDPO.EconomicZoneProvisionDate = Date(line.Substring(71, 8));
                root.Envelope.Body.DOD_DDPO.EconomicZoneTaxOffice = String(line.Substring(79, 2));
            }           
            
        }



        /// <summary>
        /// Returns the 16 characters at offset 58 after the String helper; the line must be at
        /// least 74 characters long.
        /// </summary>
        private string GetAmountFromPodZneski(string line)
        {
            return String(line.Substring(58, 16));
        }
    }
}
