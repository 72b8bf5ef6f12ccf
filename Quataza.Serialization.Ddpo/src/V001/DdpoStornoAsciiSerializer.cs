/*
 * Writes a cancellation of a filed DDPO return as three fixed-width ASCII records: a document
 * record, a cancellation record naming the document and the document it changes, and a closing
 * control record. The first record has the same layout as in the document serializer, but it
 * always carries S and today's date. Each record starts with the EDP taxpayer prefix and is passed
 * to the writer as soon as it is built.
 */
namespace Quataza.Serialization.Ddpo.V001
{
    using System;
    using Classes.Common.Enumerators;
    using Classes.Ddpo.V001;
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using Serialization.Common;

    internal class DdpoStornoAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// The cast throws InvalidCastException for any IRoot that is not this version's Root.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root doc = (Root)root;
            string edp = doc.GetEdpTaxPayer().Item;
            string line = "";

            //dokument
            line = edp;
            line += "001"; // sklop
            line += "001"; // identifikacijska znaka
            line += "000"; // aktivnost
            line += "000"; // klic
            line += "000"; // signal
            line += FixedLengthString(FormsLoader.GetFormDescription(doc).CobolVersion, 5); // obrazecVerzija
            line += Date(doc.Envelope.Body.DOD_DDPO.PeriodStart); // obdobjeOd
            line += Date(doc.Envelope.Body.DOD_DDPO.PeriodEnd); // obdobjeDo
            line += FixedLengthString(doc.Envelope.Header.taxpayer.name, 116); // davcniZavezanec.naziv
            line += Bool(doc.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType == DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return); // potrjujemDomicilDavcnegaSubjekta
            line += Origin(doc.MetaData.CreationOrgin); // sifraOrig
            // Today's date takes the received-date position here instead of the stored
            // MetaData.FirstReceivedOn.
            line += Date(DateTime.Today); // datum_prejetja_dokumenta
            // Unlike in the document serializer, S is written for every processing type.
            line += "S"; // stornacija
            // The zone code still depends on ProcessingType P, so cancelling a document that is
            // not P writes 0 here.
            if (doc.MetaData.ProcessingType == ProcessingTypeEnum.P && doc.GetEconomicZone() != EconomicZoneEnum.NoZone) // ce ni korektiven je neveljavno
            {
                line += EconomicZone(doc.GetEconomicZone()) + ""; // TipDavcnegaZavezanca
            }
            else
            {
                line += "0";
            }
            writer.WriteLine(line);
            
            //storno obrazca
            line = edp;
            line += "001"; // sklop
            line += "009"; // identifikacijska znaka
            line += "000"; // aktivnost
            line += "000"; // klic
            line += "000"; // signal
            line += "000"; // k_izd_enodn
            line += "000"; // polleid
            line += "000"; // identifikatorPosiljatelja
            // A null DocID or DocChangedID becomes a blank field of the same 30 columns, so the
            // date that follows keeps its position.
            if (doc.MetaData.DocID == null)
            {
                line += FixedLengthString(" ", 30);
            }
            else
            {
                line += FixedLengthString(doc.MetaData.DocID, 30); //ImeDokumenta
            }
            if (doc.MetaData.DocChangedID == null)
            {
                line += FixedLengthString(" ", 30);
            }
            else
            {
                line += FixedLengthString(doc.MetaData.DocChangedID, 30); //ImeSpremenjenegaDokumenta
            }
            line += Date(DateTime.Today);
            line += FixedLengthString(" ", 140);
            writer.WriteLine(line);

            //kontrolna vrstica
            line = edp;
            line += "999"; // sklop
            line += "999"; // identifikacijska znaka
            line += "999"; // aktivnost
            line += "999"; // klic
            line += "999"; // signal
            line += "00000000000003"; // formula
            writer.WriteLine(line);
        }

      
    }
}
