/*
 * Fills the derived E80 field of every row in both attachment 12 tables as E60 times E70, reading
 * a missing factor as zero, so a row lacking either input ends with E80 = 0 rather than null.
 * Table A and Table B use the same formula and are handled independently.
 */
namespace Quataza.Validation.Ddpo.V001
{
    using Quataza.Classes.Ddpo.V001;
    using Quataza.Classes.Common;
    using Quataza.Validations.Common;
    using Att12 = Quataza.Classes.Ddpo.V001.Att12;

    internal class Att12Calculator : Calculator
    {
        #region Properties
        #endregion
        #region Constructors
        #endregion

        protected override void CalculateInternal()
        {
            Root root = (Root)this.Root;

            Quataza.Classes.Ddpo.V001.Att12.TableAtt012Data TableA = root.Envelope.Body.DOD_DDPO.Att12.TableA;
            Quataza.Classes.Ddpo.V001.Att12.TableAtt012Data TableB = root.Envelope.Body.DOD_DDPO.Att12.TableB;

            // Example: E60 = 200 and E70 = 0.5 give E80 = 100.
            foreach (Quataza.Classes.Ddpo.V001.Att12.RowData dataRow in TableA)
            {
                // cisti dobicek: E80 =  E60* E70
                dataRow.E80 = NullToZero(dataRow.E60) * NullToZero(dataRow.E70);
            }

            foreach (Quataza.Classes.Ddpo.V001.Att12.RowData dataRow in TableB)
            {
                // cista izguba: E80 =  E60* E70
                dataRow.E80 = NullToZero(dataRow.E60) * NullToZero(dataRow.E70);
            }

        }
    }
}
