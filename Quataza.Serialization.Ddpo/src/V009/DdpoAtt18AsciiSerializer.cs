using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization
{
    namespace Ddpo.V009
    {
        /// <summary>
        /// Serializer for the Att18 annex: header, one record per row, and a closing totals record
        /// numbered 999.
        /// </summary>
        internal class DdpoAtt18AsciiSerializer : AsciSerializer
        {
            /// <summary>
            /// Serializacija DDPO Att18 obrazca
            /// </summary>
            public void Serialize(IAsciiStringWriter writer, IRoot root)
            {
                var r = (Root) root;
                var att18 = r.Envelope.Body.DOD_DDPO.Att18;

                var taxPayerNo = r.GetEdpTaxPayer().Item;

                // Here line holds the shared prefix and s the record being built, the reverse of
                // the Att16 and Att17 naming.
                var line = taxPayerNo + AsciSerializer.FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
                var s = "";

                s = line;

                s += "018"; //3 VRSTA SKUPA VSEBINE
                s += "001"; //3 VRSTA VSEBINE
                s += "000"; //3 ORDINARNO ÅTEVILO STRANI SLOGA
                s += "000"; //3 ORDINARNO ÅTEVILO VRSTICE SLOGA
                s += "000"; //3 DOLŽINA SLOGA
                s += "000"; //3 VRSTA OBRAČUNSKEGA OBDOBJA 
                s += "000"; //3 TRAJANJE OBRAČUNSKEGA OBDOBJA
                s += "000"; //3 3X
                s += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5); //5 Verzija obrazca	
                s += Date(r.Envelope.Body.DOD_DDPO.PeriodStart); //8 datum_izplacila_od
                s += Date(r.Envelope.Body.DOD_DDPO.PeriodEnd); //8 datum_izplacila_do
                s += "  "; //2 X(2)
                s += FixedLengthString(" ", 185); //185 X(185)

                // Header is written even with an empty table, and the totals record follows
                // regardless of row count.
                writer.WriteLine(s);

                var att18RowIndex = 0;
                foreach (var rowData in att18.Table)
                {
                    att18RowIndex++;

                    s = line;
                    s += "018"; //3 VRSTA SKUPA VSEBINE
                    s += "002"; //3 VRSTA VSEBINE
                    // Row numbers run from 1; 999 is kept for the totals record, so a table of 999
                    // rows would collide with it.
                    s += FixedLengthInt(att18RowIndex, 3); //3 ORDINARNO ÅTEVILO STRANI SLOGA
                    s += "000"; //3 ORDINARNO ÅTEVILO VRSTICE SLOGA
                    s += "000"; //3 DOLŽINA SLOGA
                    s += "000"; //3 VRSTA OBRAČUNSKEGA OBDOBJA 
                    s += "000"; //3 TRAJANJE OBRAČUNSKEGA OBDOBJA
                    s += "000"; //3 3X
                    // Each row carries its own period dates, separate from the return period in
                    // the prefix.
                    s += Date(rowData.PeriodStart); //8 datum_izplacila_od
                    s += Date(rowData.PeriodEnd); //8 datum_izplacila_do
                    s += Date(rowData.E70); //8 datum_odrazitve_prejemka
                    s += Date(rowData.E80); //8 datum_prenehanja_razmerja
                    s += CobolHelper.DecToDecNOverpunch(rowData.E10, 14, 2);
                    s += CobolHelper.DecToDecNOverpunch(rowData.E20, 14, 2);
                    s += CobolHelper.DecToDecNOverpunch(rowData.E30, 14, 2);
                    s += CobolHelper.DecToDecNOverpunch(rowData.E40, 14, 2);
                    s += CobolHelper.DecToDecNOverpunch(rowData.E50, 14, 2);
                    s += CobolHelper.DecToDecNOverpunch(rowData.E60, 14, 2);
                    s += CobolHelper.DecToDecNOverpunch(rowData.E90, 14, 2);
                    // Fills the rest of the fixed-width record after seven 14-character amounts.
                    s += FixedLengthString(" ", 57); //X57

                    writer.WriteLine(s);
                }

                //9 sloga
                s = line;
                s += "018"; //3 VRSTA SKUPA VSEBINE
                s += "002"; //3 VRSTA VSEBINE
                // 999 marks the totals record within content kind 002.
                s += "999"; //3 ORDINARNO ÅTEVILO STRANI SLOGA
                s += "000"; //3 ORDINARNO ÅTEVILO VRSTICE SLOGA
                s += "000"; //3 DOLŽINA SLOGA
                s += "000"; //3 VRSTA OBRAČUNSKEGA OBDOBJA 
                s += "000"; //3 TRAJANJE OBRAČUNSKEGA OBDOBJA
                s += "000"; //3 3X
                // Dates in the totals record are zero-filled rather than blank.
                s += "00000000"; //8 datum_izplacila_od
                s += "00000000"; //8 datum_izplacila_do
                s += "00000000"; //8 datum_odrazitve_prejemka
                s += "00000000"; //8 datum_prenehanja_razmerja
                // Only the E90 column is totalled; the other six amount fields are written as
                // zero.
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                // SumE90 is taken from the annex, not summed here, so it must agree with the row
                // values by itself.
                s += CobolHelper.DecToDecNOverpunch(att18.SumE90, 14, 2);
                s += FixedLengthString(" ", 57); //X57

                writer.WriteLine(s);
            }
        }
    }
}
