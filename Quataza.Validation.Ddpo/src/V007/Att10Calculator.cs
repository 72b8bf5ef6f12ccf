/*
 * Fills the derived amounts of attachment 10 through one shared CalcTable routine, first for the
 * original country table and then for each correction's table. In each deduction row, E70 is the
 * smaller of E60 and E50, or of E60 and E30 when E50 is not positive. Each country row sums these
 * and takes the lower of E70Sum and E80Sum, a share of E950. Correction tables keep their existing
 * E80Sum and E100Sum, because CalcTable recalculates those only for the original data.
 */
using System;
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes.Ddpo.V007;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddpo.V007
{
	public class Att10Calculator : Calculator
	{
		protected override void CalculateInternal()
		{
			Root root = (Root)this.Root;

			Att10 att10 = root.Envelope.Body.DOD_DDPO.Att10;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

			//totals on original data
            decimal? e90Sum = att10.E90Sum;
            decimal? e100Sum = att10.E100Sum;
            // Properties cannot be passed by ref, so the totals are copied to locals, updated by
            // CalcTable and then written back.
            CalcTable(att10.CountryList, ref e90Sum, ref e100Sum, ddpo, false);
            att10.E90Sum = e90Sum;
            att10.E100Sum = e100Sum;

            //totals on correction data
            foreach (Att10.CorrectionsRowData correctionRow in att10.Corrections)
            {
                decimal? correctionE90Sum = correctionRow.E90Sum;
                decimal? correctionE100Sum = correctionRow.E100Sum;
                CalcTable(correctionRow.CountryList, ref correctionE90Sum, ref correctionE100Sum, ddpo, true);
                correctionRow.E90Sum = correctionE90Sum;
                correctionRow.E100Sum = correctionE100Sum;
            }
		}

        private void CalcTable(Att10.CountryTableData countryTableData, ref decimal? e90Sum, ref decimal? e100Sum, DOD_DDPO ddpo, bool correction)
        {
            // The accumulator starts at zero, so a table with no countries still gets an E90Sum of
            // 0.
            decimal? student = new decimal(0.0);
            foreach (Att10.CountryRowData countryRow in countryTableData)
            {
                decimal? e10Total = 0;
                decimal? e70Total = 0;
                foreach (Att10.DeducationRowData ddRow in countryRow.DeducationList)
                {
                    // E50 is used only when positive: E50 = 0, E30 = 200 and E60 = 150 give E70 =
                    // 150.
                    if (NullToZero(ddRow.E50) > 0)
                        ddRow.E70 = Math.Min(NullToZero(ddRow.E50), NullToZero(ddRow.E60));
                    else
                        ddRow.E70 = Math.Min(NullToZero(ddRow.E30), NullToZero(ddRow.E60));

                    e10Total = e10Total + NullToZero(ddRow.E10);
                    e70Total = e70Total + NullToZero(ddRow.E70);
                }
                countryRow.E10Sum = e10Total;
                countryRow.E70Sum = e70Total;
                if (!correction)
                {
                    // E80Sum is the country's E10Sum divided by (E170 - E650), times E950: 1,000 /
                    // (10,000 - 0) * 1,900 = 190. It is 0 when E170 is negative or not above E650,
                    // which also avoids dividing by zero.
                    if (NullToZero(ddpo.E170) < 0)
                        countryRow.E80Sum = 0;
                    else
                        if (NullToZero(ddpo.E170) > NullToZero(ddpo.E650))
                            countryRow.E80Sum = NullToZero(countryRow.E10Sum) / (NullToZero(ddpo.E170) - NullToZero(ddpo.E650)) * NullToZero(ddpo.E950);
                        else
                            countryRow.E80Sum = 0;
                }

                if (NullToZero(countryRow.E80Sum) < NullToZero(countryRow.E70Sum))
                    countryRow.E90Sum = NullToZero(countryRow.E80Sum);
                else
                    countryRow.E90Sum = NullToZero(countryRow.E70Sum);

                student = student + countryRow.E90Sum;
            }
            e90Sum = student;

            // For corrections e100Sum is left as passed in, so the caller writes back the row's
            // existing E100Sum.
            if (!correction)
            {
                if (NullToZero(e90Sum) <= NullToZero(ddpo.E950))
                    e100Sum = NullToZero(e90Sum);
                else
                    e100Sum = NullToZero(ddpo.E950);
            }
        }
	}
}
