/*
 * Writes one DDPO return as fixed-width ASCII records, one record per call to writer.WriteLine.
 * Serialize casts the incoming IRoot to Root and builds each record from the EDP taxpayer prefix,
 * five three-character code fields and then the payload, using formatting helpers inherited from
 * AsciSerializer. The records go out in a fixed order: document, header, the optional
 * economic-zone and assessment records, the filing record, and then the form values. Whether each
 * optional record appears is decided by the same conditions the header record writes as flags, so
 * a record's presence matches its flag in the header.
 */
namespace Quataza.Serialization.Ddpo.V001
{
    using System;
    using Classes.Common.Enumerators;
    using Classes.Ddpo.V001;
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using Serialization.Common;

    /// <summary>
    /// Declares no fields of its own; all state of a run lives in the locals of Serialize.
    /// </summary>
    internal class DdpoDocumentAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Records go to the writer as soon as each one is built. If an exception is thrown
        /// part-way, for example from a null nested property, the records already written stay in
        /// the writer.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException for any IRoot that is not this version's Root.
            Root doc = (Root)root;
            // Every record starts with this same prefix, which is read once here and reused for
            // each line.
            string edp = doc.GetEdpTaxPayer().Item;

            string line = "";

            #region 001-001 Dokument

            // Each record is started again by assigning the prefix rather than appending to the
            // old value, so nothing from the previous record carries over.
            line = edp;
            line += "001"; // sklop
            line += "001"; // identifikacijska znaka
            line += "000"; // aktivnost
            line += "000"; // klic
            line += "000"; // signal
            // The form version comes from the form description that FormsLoader looks up for this
            // document, and is fitted to a width of 5.
            line += FixedLengthString(FormsLoader.GetFormDescription(doc).CobolVersion, 5); // obrazecVerzija
            line += Date(doc.Envelope.Body.DOD_DDPO.PeriodStart); // DatumOd
            line += Date(doc.Envelope.Body.DOD_DDPO.PeriodEnd); // DatumDo
            line += FixedLengthString(doc.Envelope.Header.taxpayer.name, 116); // Naziv
            // Only the Return value of ReturnOfAdvancePaymentType sets this flag; every other
            // value writes false.
            line += Bool(doc.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType == DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return); // potrjujemDomicilDavcnegaSubjekta
            line += Origin(doc.MetaData.CreationOrgin); // sifraOrig
            // Uses the stored first-received date, whereas the cancellation serializer writes
            // today's date in this position.
            line += Date(doc.MetaData.FirstReceivedOn); // datum_prejetja_dokumenta
            // Only ProcessingType P marks the return with S. Any other type writes a single space,
            // so the field stays one character wide either way.
            line += (doc.MetaData.ProcessingType == ProcessingTypeEnum.P ? "S" : " "); // korektiven
            // Example: a P document whose zone is not NoZone gets its zone code here. A P document
            // with NoZone, or any document that is not P, gets the character 0.
            if (doc.MetaData.ProcessingType == ProcessingTypeEnum.P && doc.GetEconomicZone() != EconomicZoneEnum.NoZone) // ce ni korektiven je neveljavno
            {
                line += EconomicZone(doc.GetEconomicZone()) + ""; // TipDavcnegaZavezanca
            }
            else
            {
                line += "0";
            }

            writer.WriteLine(line);

            #endregion

            #region 001-002 Dokument.Glava

            // Header record: registration number, two activity codes and the yes/no answers about
            // the tax articles, economic-zone use and assessment type.
            line = edp;
            line += "001"; // sklop
            line += "002"; // identifikacijska znaka
            line += "000"; // aktivnost
            line += "000"; // klic
            line += "000"; // signal
            line += FixedLengthString(doc.Envelope.Header.taxpayer.maticnaStevilka, 7); // DavcnaStevilka
            line += FixedLengthString(doc.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode, 5); // GospodarskaDejavnostSIfra
            line += FixedLengthString(doc.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode, 5); // PrevladujocaDejavnostSifra
            line += Bool(doc.Envelope.Header.taxpayer.resident); // DavcniRezident
            line += Bool(doc.Envelope.Body.DOD_DDPO.IsTax9Article); // OpredelitevDavkaPo9Clenu
            line += Bool(doc.Envelope.Body.DOD_DDPO.IsTax54Article); // OpredelitevDavkaPo54Clenu
            line += Bool(doc.Envelope.Body.DOD_DDPO.IsTax12Article); // OpredelitevDavkaPo12Clenu
            line += Bool(doc.Envelope.Body.DOD_DDPO.IsTax13Article); // OpredelitevDavkaPo13Clenu
            line += Bool(doc.Envelope.Body.DOD_DDPO.IsTax13Article4Item); // OpredelitevDavkaPo13ClenuIV
            line += Bool(doc.Envelope.Body.DOD_DDPO.IsTax15Article); // OpredelitevDavkaPo15Clenu
            // The same flag decides below whether the 001-003 economic-zone record is written.
            line += Bool(doc.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone); // DavcniZavezanecImetnikProznegaPrava
            // The zone number is written as a single digit, at width 1.
            line += FixedLengthInt(doc.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1); // StevilkaProznegaPrava
            // Group and Group200 are two values of one enum, so at most one of these two flags is
            // true. Each one also selects whether the 001-004 or the 001-005 record is written
            // below.
            line += Bool(doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.Group); // ObstaDavcnaOdmera
            line += Bool(doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.Group200); // ObstaDrugoDejstvo
            writer.WriteLine(line);

            #endregion

            #region 001-003 Dokument.Glava.PodatkiProznegaPrava

            // Written only when the economic-zone flag is set; otherwise the record is left out
            // entirely, so the number of lines differs between documents.
            if (doc.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone)
            {
                line = edp;
                line += "001"; // sklop
                line += "003"; // identifikacijska znaka
                line += "000"; // aktivnost
                line += "000"; // klic
                line += "000"; // signal
                // A 30-column provision number, then its date and a two-character office code.
                line += FixedLengthString(doc.Envelope.Body.DOD_DDPO.EconomicZoneProvisionNumber, 30); // StevilkaProvizije
                line += Date(doc.Envelope.Body.DOD_DDPO.EconomicZoneProvisionDate); // DatumProvizije
                line += FixedLengthString(doc.Envelope.Body.DOD_DDPO.EconomicZoneTaxOffice, 2); // FURSOdpremniUrad
                writer.WriteLine(line);
            }

            #endregion

            #region 001-004 Dokument.Glava.DavcnaOdmerna

            // This record and 001-005 take their fields from the same AssessmentOfTax object with
            // the same widths (30, date, 2, 8). Only the identification code 004 or 005 tells them
            // apart.
            if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.Group)
            {
                line = edp;
                line += "001"; // sklop
                line += "004"; // identifikacijska znaka
                line += "000"; // aktivnost
                line += "000"; // klic
                line += "000"; // signal
                line += FixedLengthString(doc.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionNumber, 30); // StevilkaProvizije
                line += Date(doc.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionDate); // DatumProvizije
                line += FixedLengthString(doc.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxOffice, 2); // FursOdpremniUrad
                line += FixedLengthString(doc.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxNo, 8); // StevilkaDavcneOdmere
                writer.WriteLine(line);
            }

            #endregion

            #region 001-005 Dokument.Glava.DrugoDejstvo

            // Reached only for Group200, so any one document gets at most one of 001-004 and
            // 001-005.
            if (doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.Group200)
            {
                line = edp;
                line += "001"; // sklop
                line += "005"; // identifikacijska znaka
                line += "000"; // aktivnost
                line += "000"; // klic
                line += "000"; // signal
                line += FixedLengthString(doc.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionNumber, 30); // StevilkaProvizije
                line += Date(doc.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionDate); // DatumProvizije
                line += FixedLengthString(doc.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxOffice, 2); // FursOdpremniUrad
                line += FixedLengthString(doc.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxNo, 8); // StevilkaDavcneOdmere
                writer.WriteLine(line);
            }

            #endregion

            #region 001-009 Dokument.Vloga

            // Filing record, written for every document: document name, row identifier and a blank
            // tail.
            line = edp;
            line += "001"; // sklop
            line += "009"; // identifikacijska znaka
            line += "000"; // aktivnost
            line += "000"; // klic
            line += "000"; // signal
            // A null DocID is replaced by a single space fitted to the same 30 columns, so the row
            // identifier that follows keeps its position.
            if (doc.MetaData.DocID == null)
            {
                line += FixedLengthString(" ", 30);
            }
            else
            {
                line += FixedLengthString(doc.MetaData.DocID, 30); //ImeDokumenta
            }
            // RowGuid gets the same null handling, at width 100.
            if (doc.MetaData.RowGuid == null)
            {
                line += FixedLengthString(" ", 100);
            }
            else
            {
                line += FixedLengthString(doc.MetaData.RowGuid, 100); //PolleID
            }
            // Fills the rest of the record with 78 spaces after the 30 and 100 columns above.
            line += FixedLengthString(" ", 78);
            writer.WriteLine(line);

            #endregion

            #region 001-010 Dokument.Vloga.Obrazec

            // Form values follow, with one WriteProperty call per field in this fixed order from
            // E10 to E950, each passing 3 as the fourth argument. The field names are plain
            // strings, so the compiler does not check them against the properties of DOD_DDPO.
            WriteProperty(writer, edp, "001010", "E10", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E20", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E30", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E40", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E50", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E60", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E70", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E80", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E90", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E100", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E110", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E120", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E130", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E140", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E150", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E160", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E170", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E180", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E190", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E200", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E210", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E220", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E230", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E240", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E250", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E260", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E270", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E280", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E290", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E300", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E310", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E320", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E330", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E340", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E350", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E360", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E370", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E380", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E390", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E400", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E410", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E420", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E430", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E440", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E450", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E460", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E470", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E480", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E490", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E500", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E510", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E520", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E530", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E540", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E550", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E560", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E570", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E580", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E590", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E600", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E610", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E620", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E630", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E640", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E650", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E660", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E670", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E680", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E690", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E700", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E710", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E720", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E730", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E740", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E750", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E760", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E770", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E780", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E790", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E800", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E810", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E820", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E830", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E840", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E850", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E860", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E870", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E880", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E890", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E900", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E910", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E920", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E930", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E940", 3, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E950", 3, doc.Envelope.Body.DOD_DDPO);

            // This record sits between E950 and E960 and is built by hand rather than through
            // WriteProperty. It uses its own codes (aktivnost 017, klic 001) and a formula field
            // of ten zeros, followed by the E950Per value formatted by Decimal with the arguments
            // 2 and 5.
            line = edp;
            line += "001"; // sklop
            line += "010"; // identifikacijska znaka
            line += "017"; // aktivnost
            line += "001"; // klic
            line += "000"; // signal
            line += "0000000000"; // formula
            line += Decimal(doc.Envelope.Body.DOD_DDPO.E950Per, 2, 5); //VrednostFormulePer
            writer.WriteLine(line);
            
            // The remaining fields, E960 to E1060, pass 2 as the fourth argument instead of 3.
            WriteProperty(writer, edp, "001010", "E960", 2, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E970", 2, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E980", 2, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E990", 2, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E1000", 2, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E1010", 2, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E1020", 2, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E1030", 2, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E1040", 2, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E1050", 2, doc.Envelope.Body.DOD_DDPO);
            WriteProperty(writer, edp, "001010", "E1060", 2, doc.Envelope.Body.DOD_DDPO);

            #endregion
        }
    }
}
