/*
 * Writes attachment 08a1 of a DDD return as exactly two fixed-width lines, both starting with a
 * key built from the taxpayer item, the period-end year and month "01". The first is a header with
 * the form version, the return period and the project count. The second is a single data record
 * joining amounts from Table1, Table2 and the attachment itself.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V008
{
    class DddAtt08a1AsciiSerializer : AsciSerializer
    {

        #region Public Methods

        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root doc = (Root)root;
            DDD_DDD dddDdd = doc.Envelope.Body.DDD_DDD;
            Att08a1 obj = doc.Envelope.Body.DDD_DDD.Att08a1;


            // An unset PeriodEnd throws InvalidOperationException through .Value before anything
            // is written.
            string rok = FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4);
            string mesic = "01";
            string deklID = doc.GetEdpTaxPayer().Item + rok + mesic;


            string row = "";
            row += deklID;
            row += "711";
            row += "001";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += FixedLengthString(FormsLoader.GetFormDescription(doc).CobolVersion, 5);
            row += Date(dddDdd.PeriodStart);
            row += Date(dddDdd.PeriodEnd);
            row += "  ";
            // The project count is fitted to twelve characters with FixedLengthInt.
            row += FixedLengthInt(obj.NumberoOfProjects,12);
            row += FixedLengthString(" ", 173);

            writer.WriteLine(row);

            //A2
            row = deklID;
            // The data record is unconditional. Its row group is 000, and both date fields are
            // zeroed because it covers no single period.
            row += "711";
            row += "002";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += "000";
            row += "".PadRight(8, '0');
            row += "".PadRight(8, '0');
            // E10 to E50 come from Table1, E60 to E80 from Table2 and E90 from the attachment
            // itself. Together they form nine amount columns, followed by 48 zero characters.
            row += (string)CobolHelper.DecToDecNOverpunch(obj.Table1.E10, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.Table1.E20, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.Table1.E30, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.Table1.E40, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.Table1.E50, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.Table2.E60, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.Table2.E70, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.Table2.E80, 14, 2);
            row += (string)CobolHelper.DecToDecNOverpunch(obj.E90, 14, 2);
            row += "".PadRight(48, '0');

            writer.WriteLine(row);



        }

        #endregion Public Methods

    }
}
