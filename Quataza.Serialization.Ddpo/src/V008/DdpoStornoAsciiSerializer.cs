/*
 * Writes the storno form of a DDPO submission as three fixed-width text records. The first takes
 * the zone number, period dates, document type and expense-method flags from the DDPO body, and
 * the origin, creator and receipt date from the metadata. The second carries the two document
 * identifiers from the metadata. The third closes the output with 999 groups and a record count.
 * The root is cast to the V008 Root first, so any other IRoot fails with an InvalidCastException
 * before anything is written.
 */
namespace Quataza.Serialization.Ddpo.V008
{
    using System;
    using Quataza.Classes.Common;
    using Quataza.Classes.Ddpo.V008;
    using Quataza.Common;
    using Quataza.Common.Interfaces;

    internal class DdpoStornoAsciiSerializer : Common.AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root xroot = (Root)root;
            DOD_DDPO Data = xroot.Envelope.Body.DOD_DDPO;

            string taxPayerID = root.GetEdpTaxPayer().Item;

            #region Vrstica 1 in 7

            // Each of the first two records opens with the same key: taxpayer ID, one-digit zone
            // number, period end, 001, then the record number (001 here, 009 below) and six zero
            // groups.
            string line1 = "";
            line1 = taxPayerID;
            line1 += FixedLengthInt(xroot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
            line1 += Date(xroot.Envelope.Body.DOD_DDPO.PeriodEnd);
            line1 += "001";
            line1 += "001";

            line1 += "000"; //I
            line1 += "000"; //II
            line1 += "000"; //III
            line1 += "000"; //IV
            line1 += "000"; //V
            line1 += "000";

            line1 += Date(xroot.Envelope.Body.DOD_DDPO.PeriodStart);

            line1 += FixedLengthString(FormsLoader.GetFormDescription(xroot).CobolVersion, 5);
            line1 += Origin(xroot.MetaData.CreationOrgin);

            line1 += "0"; //izravna vloga
            line1 += "S"; //davčni postopek
            line1 += "N"; //pooblastilo
            line1 += FixedLengthString(" ", 29);
            line1 += FixedLengthString(xroot.MetaData.CreatedBy, 2);

            // Today's date fills three separate date fields in this record, so the output differs
            // with the day it is run.
            line1 += Date(DateTime.Today);
            line1 += Date(DateTime.Today);

            line1 += "00000000"; //title
            line1 += "00000000"; //surname
            line1 += "00000000"; //forename

            line1 += Date(DateTime.Today);

            line1 += "00000000"; //unifor

            line1 += "EUR"; //valculation
            line1 += FixedLengthString(" ", 149);
            line1 += FixedLengthString(xroot.Envelope.Body.DOD_DDPO.TypeOfDocument, 10);

            line1 += Date(xroot.MetaData.ReceivedOn);

            var UN = Data.UgotavljanjeNorm;

            // The expense method maps Dejanski to D, Normirani to N and any other value to a
            // space, so the field is always one character wide.
            if (UN.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                line1 += "D";
            }
            else if (UN.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                line1 += "N";
            }
            else
            {
                line1 += " ";
            }

            // Both next-year flags are written as D when true and N when false.
            if (UN.IsNormNextYear)
                line1 += "D";
            else
                line1 += "N";

            if (UN.IsNotNormNextYear)
                line1 += "D";
            else
                line1 += "N";

            writer.WriteLine(line1);

            #endregion

            #region Vrstica 9

            string line9 = "";
            line9 = taxPayerID;
            line9 += FixedLengthInt(xroot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
            line9 += Date(xroot.Envelope.Body.DOD_DDPO.PeriodEnd);
            line9 += "001";
            line9 += "009";

            line9 += "000"; //I
            line9 += "000"; //II
            line9 += "000"; //III
            line9 += "000"; //IV
            line9 += "000"; //V
            line9 += "000";

            // A null identifier becomes 30 spaces, so the fields after it still start at the same
            // columns.
            line9 += xroot.MetaData.DocID == null ? FixedLengthString(" ", 30) : FixedLengthString(xroot.MetaData.DocID, 30); //Evidenčna številka električnega obrazca, ki ga originalno stornira
            line9 += xroot.MetaData.DocChangedID == null ? FixedLengthString(" ", 30) : FixedLengthString(xroot.MetaData.DocChangedID, 30); //Evidenčna številka električnega obrazca, ki ga popravlja

            line9 += Date(DateTime.Today);

            line9 += FixedLengthString(" ", 140);

            writer.WriteLine(line9);

            #endregion

            #region Last line

            string line10 = "";
            line10 = taxPayerID;
            line10 += "999";
            line10 += "999";
            line10 += "999";
            line10 += "999";
            line10 += "999";
            // The count is fixed at 3, matching the three records this method writes, including
            // this one.
            line10 += "00000000000003";

            writer.WriteLine(line10);

            #endregion
        }
    }
}
