/*
 * Writes a cancellation as three fixed-width lines: a header record, a record carrying the
 * document ids, and a trailer. The header holds the periods, form version, channel, status S and
 * one-character flags. The first two records start with the same key, built from the taxpayer
 * number, the four-digit year of PeriodEnd and 01, while the trailer starts with the taxpayer
 * number alone. Every field is padded to a fixed width so the columns line up.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V010;

namespace Quataza.Serialization.Ddd.V010
{
    class DddStornoAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root rootDdd = (Root)root;
            DDD_DDD document = rootDdd.Envelope.Body.DDD_DDD;
            string davcna = rootDdd.GetEdpTaxPayer().Item;
            // PeriodEnd must hold a value here, since reading Value on an empty nullable throws
            // InvalidOperationException before any line is written.
            string storno = rootDdd.GetEdpTaxPayer().Item + FixedLengthString(document.PeriodEnd.Value.Year.ToString(), 4) + "01";
            
            // Vrstica
            string temp = "";

            temp = storno;
            temp += "001";
            temp += "001";
            temp += "000";
            temp += "000";
            temp += "000";
            temp += "000";
            temp += "000";
            temp += "000";
            temp += Date(document.PeriodStart); // Datum zacetka
            temp += Date(document.PeriodEnd); // Datum konca
            temp += FixedLengthString(FormsLoader.GetFormDescription(rootDdd).CobolVersion, 5);
            temp += Origin(rootDdd.MetaData.CreationOrgin); // Channel
            temp += "0"; // Type Of Invoice
            temp += "S"; // Status
            temp += FixedLengthString(" ", 30);
            temp += FixedLengthString(rootDdd.MetaData.CreatedBy, 2);
            temp += Date(DateTime.Today);
            temp += Date(DateTime.Today);
            temp += "00000000";
            temp += "00000000";
            temp += "00000000";
            temp += Date(DateTime.Today);
            temp += "00000000";
            temp += "EUR";
            temp += "S";
            temp += FixedLengthString(" ", 9);
            temp += Date(rootDdd.MetaData.ReceivedOn);
            // Item1 gives D and Item2 gives N, and any other value writes a space so the field
            // still takes one column.
            if (document.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                temp += "D";
            }
            else if (document.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
            {
                temp += "N";
            }
            else
            {
                temp += " ";
            }
            // Each flag below adds exactly one character, D or N, or P or a space for the
            // termination status. This keeps the 69-space filler at the same offset.
            if (document.MannerChange.IsNormNextYear)
            {
                temp += "D";
            }
            else
            {
                temp += "N";
            }
            if (document.MannerChange.IsNotNormNextYear)
            {
                temp += "D";
            }
            else
            {
                temp += "N";
            }
            if (document.AssessmentOfTaxStatus.IsAfterTermination)
            {
                temp += "P";
            }
            else
            {
                temp += " ";
            }
            if (document.TaxSubjectExt.NosilecKmtDej)
            {
                temp += "D";
            }
            else
            {
                temp += "N";
            }
            if (document.MannerChange.IsPavsalKD)
            {
                temp += "D";
            }
            else
            {
                temp += "N";
            }
            temp += FixedLengthString(" ", 69);

            writer.WriteLine(temp);
            

            // Vrstica
            temp = storno;
            // The key and leading groups match the first record except for the second three-digit
            // group, which is 009 instead of 001.
            temp += "001";
            temp += "009";
            temp += "000";
            temp += "000";
            temp += "000";
            temp += "000";
            temp += "000";
            temp += "000";
            // A null id is written as 30 spaces, so the date and filler after it keep their
            // columns either way.
            if (rootDdd.MetaData.DocID == null)
            {
                temp += FixedLengthString(" ", 30);
            }
            else
            {
                temp += FixedLengthString(rootDdd.MetaData.DocID, 30);
            }
            if (rootDdd.MetaData.DocChangedID == null)
            {
                temp += FixedLengthString(" ", 30);
            }
            else
            {
                temp += FixedLengthString(rootDdd.MetaData.DocChangedID, 30);
            }
            temp += Date(DateTime.Today);
            temp += FixedLengthString(" ", 140);
            writer.WriteLine(temp);

            // Vrstica
            temp = davcna;
            temp += "999";
            temp += "999";
            temp += "999";
            temp += "999";
            temp += "999";
            // The count is fixed at 3, matching the three lines this method always writes. Unlike
            // the final serializer, it does not read writer.Count.
            temp += "00000000000003";
            
            writer.WriteLine(temp);
        }
    }
}
