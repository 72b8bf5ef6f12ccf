/*
 * Fills the derived totals of the Att07a1 attachment from its input cells, treating nulls as 0.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V007;

namespace Quataza.Validation.Ddpo.V007
{
    /// <summary>
    /// Class to calculate Att07a1 object
    /// </summary>
    class Att07a1Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            #region Shortcuts

            Root r = (Root)Root;
            Att07a1 a = r.Envelope.Body.DOD_DDPO.Att07a1;

            #endregion

            #region Table1
            // For example, E10 = 100, E20 = null, E30 = 50 and E40 = 0 give E50 = 150.
            a.Table1.E50 = NullToZero(a.Table1.E10)
                + NullToZero(a.Table1.E20)
                + NullToZero(a.Table1.E30)
                + NullToZero(a.Table1.E40);
            #endregion
            #region Table2

            a.Table2.E80 = NullToZero(a.Table2.E60) + NullToZero(a.Table2.E70);

            #endregion
            #region VIII.

           // This must run after both subtotals above, since E90 is built from the E50 and E80
           // just computed.
           a.E90 = a.Table1.E50 + a.Table2.E80;

            #endregion
        }
    }

}
