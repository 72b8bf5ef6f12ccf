/*
 * Fills a V009 Root from one fixed-width text line per call by cutting fixed offsets. Section 001
 * lines give the taxpayer identifier, economic zone, period dates, creation origin and
 * first-received date. Section 002 lines give registration and activity codes and a series of
 * one-character flags. Lines with any other section code leave the root unchanged. EconomicZoneNo
 * is set by both sections, so whichever of the two lines is read later decides its value.
 */
using System;
using Quataza.Common;
using Quataza.Classes.Ddpo.V009;

namespace Quataza.Serialization.Ddpo.V009
{
    /// <summary>
    /// Reads header records back into the model, using the section code at offset 20 to decide
    /// which fields a line holds.
    /// </summary>
    class DdpoDocumentAsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// The line must be at least 23 characters long for the section test. A 001 line needs at
        /// least 55 characters before its optional date, and a 002 line needs at least 76.
        /// Otherwise Substring throws, and it is not caught except around the first-received date.
        /// </summary>
        public void DeserializeLine(string line, Quataza.Classes.Ddpo.V009.Root root)
        {
            if (line.Substring(20, 3) == "001")
            {
                //davčna stevilka
                root.Envelope.Header.taxpayer.Item = String(line.Substring(0, 8));
                //ekšnomska cona
                root.Envelope.Body.DOD_DDPO.EconomicZoneNo = Int(line.Substring(8, 1));
                //Datum konca
                root.Envelope.Body.DOD_DDPO.PeriodEnd = Date(line.Substring(9, 8));
                //Datum zacetka
                root.Envelope.Body.DOD_DDPO.PeriodStart = Date(line.Substring(41, 8));
                //Vir podatka
                root.MetaData.CreationOrgin = OE(line.Substring(54, 1));

                //Datum vročitve
                try
                {
                    // If the line is shorter than 105 characters, or Date fails on the slice, the
                    // catch below leaves FirstReceivedOn null, so a missing receipt date does not
                    // stop the parse.
                    root.MetaData.FirstReceivedOn = Date(line.Substring(97, 8));
                }
                catch
                {
                    root.MetaData.FirstReceivedOn = null;
                }
            }
            // This is a separate if rather than else-if. Because a line has only one section code,
            // at most one of the two branches runs.
            if (line.Substring(20, 3) == "002")
            {
                //matična številka davcnega zavezanca
                root.Envelope.Header.taxpayer.maticnaStevilka = String(line.Substring(41, 7));
                //Sifra pretezne dejavnosti
                root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = String(line.Substring(48, 5));
                //Sifra predhodne dejavnosti
                root.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = String(line.Substring(53, 5));
                //Rezident
                root.Envelope.Header.taxpayer.resident = Bool1(line.Substring(58, 1));
                //9. člen
                root.Envelope.Body.DOD_DDPO.IsTax9Article = Bool1(line.Substring(60, 1));
                //Zavezanec za uporabo ekon
                root.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = Bool1(line.Substring(66, 1));
                //Zonaaaaa
                root.Envelope.Body.DOD_DDPO.EconomicZoneNo = Int(line.Substring(67, 1));
                //16. člen
                root.Envelope.Body.DOD_DDPO.IsTax16Article = Bool1(line.Substring(70, 1));
                //17. člen
                root.Envelope.Body.DOD_DDPO.IsTax17Article = Bool1(line.Substring(71, 1));
                //17/6
                root.Envelope.Body.DOD_DDPO.IsTax17Article6Item = Bool1(line.Substring(72, 1));
                //Kredit
                root.Envelope.Body.DOD_DDPO.Loan16Article = Bool1(line.Substring(73, 1));
                //Kredit
                root.Envelope.Body.DOD_DDPO.Loan17Article = Bool1(line.Substring(74, 1));
                //Nerezidenti
                root.Envelope.Body.DOD_DDPO.ForNotResident = Bool1(line.Substring(75, 1));
                //statement to dradetro
                root.Envelope.Body.DOD_DDPO.StatementSendToDradetro = true;
            }
        }

        /// <summary>
        /// Returns the 16 characters at offsets 58-73 after passing them through String, so the
        /// line must be at least 74 characters long.
        /// </summary>
        private string GetAmountFromPodZneski(string line)
        {
            return String(line.Substring(58, 16));
        }
    }
}
