/*
 * Writes the cancellation form of a return as exactly three lines: a header, a record 009 with the
 * receipt numbers and the current date, and a closing section-999 record. It reuses the start of
 * the document header layout but dates it with DateTime.Today and always marks it "S". The line
 * count never varies, so the closing record carries a literal count instead of reading the writer.
 */
using System;
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V001
{
    internal class DddStornoAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// root must be the DDD Root type. As in the document header, PeriodEnd.Value throws when
        /// the period end is missing, before any line is written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root typedRoot = (Root)root;
            string edp = typedRoot.GetEdpTaxPayer().Item;

            String outputLine;

            outputLine = edp;
            outputLine = outputLine + "001"; //stevilkaoddelka
            outputLine = outputLine + FixedLengthString("001", 3);
            outputLine = outputLine + "000"; // IDRazlicice
            outputLine = outputLine + "000";
            outputLine = outputLine + "000";
            // CobolVerzija
            outputLine = outputLine + FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
            // B1StLeta
            outputLine = outputLine + FixedLengthString(typedRoot.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year.ToString(), 4);
            // B1DatumOd
            outputLine = outputLine + Date(typedRoot.Envelope.Body.DDD_DDD.PeriodStart);
            // B1DatumDo
            outputLine = outputLine + Date(typedRoot.Envelope.Body.DDD_DDD.PeriodEnd);
            // B1Napotitelja
            outputLine = outputLine + FixedLengthString(typedRoot.Envelope.Header.taxpayer.name, 116);
            // The date is the current day rather than FirstReceivedOn, so the same root gives
            // different output on different days. The name before it takes 116 positions, four
            // more than in the regular header, and no data-kind, origin or exposure fields follow
            // it.
            outputLine = outputLine + Date(DateTime.Today); // DatumIzpostavitve
            // Always "S" here, whereas the regular header writes "S" only for a PRED processing
            // type.
            outputLine = outputLine + "S"; // PrvoTrenutnoRedno

            writer.WriteLine(outputLine);

            // B9
            outputLine = edp;
            outputLine = outputLine + "001"; //stevilkaoddelka
            outputLine = outputLine + FixedLengthString("009", 3);
            outputLine = outputLine + "000"; // IDRazlicice
            outputLine = outputLine + "000";
            outputLine = outputLine + "000";
            // Six "000" groups follow the record number here, against three in the regular 009
            // record.
            outputLine = outputLine + "000";
            outputLine = outputLine + "000";
            outputLine = outputLine + "000";

            // PrejemnaStevilka
            if (typedRoot.MetaData.DocID == null)
            {
                outputLine = outputLine + FixedLengthString(" ", 30);
            }
            else
            {
                outputLine = outputLine + FixedLengthString(typedRoot.MetaData.DocID, 30);
            }

            // SprejemnaStevilka
            if (typedRoot.MetaData.DocChangedID == null)
            {
                // A null DocChangedID falls back to a single space at width 30, like DocID above,
                // so the date column stays fixed.
                outputLine = outputLine + FixedLengthString(" ", 30);
            }
            else
            {
                outputLine = outputLine + FixedLengthString(typedRoot.MetaData.DocChangedID, 30);
            }

            // Datum
            outputLine = outputLine + Date(DateTime.Today);
            // The widths on this record are 30 + 30, then the date, then 140 filler positions.
            outputLine = outputLine + FixedLengthString(" ", 140);

            writer.WriteLine(outputLine);


            // Opis zapisa
            outputLine = edp;
            outputLine = outputLine + "999"; // Stevilka_oddelka
            outputLine = outputLine + "999"; // ID
            outputLine = outputLine + "999"; // ID
            outputLine = outputLine + "999"; // ID
            outputLine = outputLine + "999"; // ID
            // The literal count of 3 matches the three WriteLine calls in this method, so it must
            // change whenever a line is added or removed here.
            outputLine = outputLine + "00000000000003";

            writer.WriteLine(outputLine);
        }
    }
}
