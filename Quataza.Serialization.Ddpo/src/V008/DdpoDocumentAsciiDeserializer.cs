/*
 * Fills a declaration tree from fixed-width text lines, one line per call. The record type in
 * columns 20-22 selects which fixed column ranges are copied onto nested objects of the root. The
 * column text is turned into values by inherited helpers. A field set by more than one record type
 * keeps the value from whichever line was processed last.
 */
using System;
using Quataza.Common;
using Quataza.Classes.Ddpo.V008;

namespace Quataza.Serialization.Ddpo.V008

{
    internal class DdpoDocumentAsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// Assigns directly into nested objects of root, so Envelope, Header, taxpayer, Body,
        /// DOD_DDPO, TaxSubjectExt and MetaData must already exist, or a NullReferenceException is
        /// thrown.
        /// </summary>
        public void DeserializeLine(string line, Root root)
        {
            // Columns 20-22 hold the record type; a line shorter than 23 characters throws here,
            // and an unknown type leaves the root unchanged.
            if (line.Substring(20, 3) == "001")
             {
                // Assignments run in order, so a line too short for a later column keeps the
                // fields already written. For example, a 40-character 001 line sets Item and
                // EconomicZoneNo before reading column 41 throws.
                root.Envelope.Header.taxpayer.Item = String(line.Substring(0, 8));
                root.Envelope.Body.DOD_DDPO.EconomicZoneNo = Int(line.Substring(8, 1));
                root.Envelope.Body.DOD_DDPO.PeriodEnd = Date(line.Substring(9, 8));
                root.Envelope.Body.DOD_DDPO.PeriodStart = Date(line.Substring(41, 8));
                root.MetaData.CreationOrgin = OE(line.Substring(54, 1)); 
               // Column 97 may be blank or malformed; any exception while reading it leaves
               // FirstReceivedOn null instead of aborting the line.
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
                // A 002 line needs at least 76 characters for the read at column 75; columns 59,
                // 61-65 and 68-69 are skipped.
                root.Envelope.Header.taxpayer.maticnaStevilka = String(line.Substring(41, 7));
                root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = String(line.Substring(48, 5));
                root.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = String(line.Substring(53, 5));


                root.Envelope.Header.taxpayer.resident = Bool1(line.Substring(58, 1));
                root.Envelope.Body.DOD_DDPO.IsTax9Article = Bool1(line.Substring(60, 1));
                root.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = Bool1(line.Substring(66, 1));
                // This overwrites the zone number taken from column 8 of a 001 record.
                root.Envelope.Body.DOD_DDPO.EconomicZoneNo = Int(line.Substring(67, 1));
                root.Envelope.Body.DOD_DDPO.IsTax16Article = Bool1(line.Substring(70, 1));
                root.Envelope.Body.DOD_DDPO.IsTax17Article = Bool1(line.Substring(71, 1));
                root.Envelope.Body.DOD_DDPO.IsTax17Article6Item = Bool1(line.Substring(72, 1));
                root.Envelope.Body.DOD_DDPO.Loan16Article = Bool1(line.Substring(73, 1));
                root.Envelope.Body.DOD_DDPO.Loan17Article = Bool1(line.Substring(74, 1));
                root.Envelope.Body.DOD_DDPO.ForNotResident = Bool1(line.Substring(75, 1));
                // This is set to true whenever a 002 record is seen, not read from the line.
                root.Envelope.Body.DOD_DDPO.StatementSendToDradetro = true;
            }
            else if (line.Substring(20, 3) == "003")
            {
                root.Envelope.Body.DOD_DDPO.EconomicZoneProvisionNumber = String(line.Substring(41, 30));
                root.Envelope.Body.DOD_DDPO.EconomicZoneProvisionDate = Date(line.Substring(71, 8));
                root.Envelope.Body.DOD_DDPO.EconomicZoneTaxOffice = String(line.Substring(79, 2));
            }
        }
       
       private string GetAmountFromPodZneski(string line)
        {
            // Takes the 16 characters from column 58, so the line needs at least 74 characters.
            return String(line.Substring(58, 16));
        }


    }




}
