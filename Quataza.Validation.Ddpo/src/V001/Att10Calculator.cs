/*
 * Computes the Att10 country tables by running CalcTable first on the main table and then on each
 * correction table. CalcTable fills each deduction row's E70, each country's sums and caps, and
 * the table's E90 and E100 totals. The totals are copied into locals and passed by ref, because
 * properties cannot be passed by ref, and then written back. Only the main table derives E80Sum
 * and E100Sum from the form's E170, E650 and E950. Correction tables keep whatever E80Sum and
 * E100Sum they already hold.
 */
using System;
using System.Linq;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V001;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V001
{
	public class Att10Calculator : Calculator
	{
        protected override void CalculateInternal()
		{
            var root = (Root)Root;
			var att10 = root.Envelope.Body.DOD_DDPO.Att10;
			var ddpo = root.Envelope.Body.DOD_DDPO;
		
			{
				decimal? e90Sum = att10.E90Sum;
				decimal? e100Sum = att10.E100Sum;
				CalcTable(att10.CountryList, ref e90Sum, ref e100Sum, ddpo, false);
				att10.E90Sum = e90Sum;
				att10.E100Sum = e100Sum;
			}
			foreach (var correction in att10.Corrections)
			{
				decimal? e90Sum = correction.E90Sum;
				decimal? e100Sum = correction.E100Sum;
				CalcTable(correction.CountryList, ref e90Sum, ref e100Sum, ddpo, true);
				correction.E90Sum = e90Sum;
				correction.E100Sum = e100Sum;
			}			

		}




        private void CalcTable(Att10.CountryTableData countryTableData, ref decimal? e90Sum, ref decimal? e100Sum, DOD_DDPO ddpo, bool correction)
        {
            decimal? sumE90 = 0;

			foreach (var row in countryTableData)
			{
				decimal? sumE10=0;
				decimal? sumE70=0;
				foreach (var row1 in row.DeducationList)
				{
					
				    // E70 is the smaller of E50 and E60 when E50 is positive, otherwise the
				    // smaller of E30 and E60; for example, E50 of 0, E30 of 500 and E60 of 300
				    // give 300.
				    if( NullToZero(row1.E50) > 0)
				    {
				  	    row1.E70 = Math.Min(NullToZero(row1.E50), NullToZero(row1.E60));
				    }
				    else
				    {
				        row1.E70 = Math.Min(NullToZero(row1.E30), NullToZero(row1.E60));
				    }
					sumE10 = sumE10 + NullToZero(row1.E10);
					sumE70 = sumE70 + NullToZero(row1.E70);
				}
				row.E10Sum=sumE10;
				row.E70Sum=sumE70;

                if (!correction)
                {
                    if (NullToZero(ddpo.E170) > NullToZero(ddpo.E650))
                    {
                        // This is the row's share of E950, weighted by E10Sum over E170 minus
                        // E650; for example, 200 / (1000 - 200) * 80 = 20. The guard keeps the
                        // divisor positive, so it is never zero or negative.
                        row.E80Sum = NullToZero(row.E10Sum) / (NullToZero(ddpo.E170) - NullToZero(ddpo.E650)) * NullToZero(ddpo.E950);
                    }
                    else
                    {
                        row.E80Sum = 0;
                    }
                }

                // E90Sum is the lesser of the two caps, so a row never exceeds either E80Sum or
                // E70Sum.
                if ( NullToZero(row.E80Sum) <  NullToZero(row.E70Sum) )
				{
                    row.E90Sum = NullToZero(row.E80Sum);
                }
				else
				{				
                    row.E90Sum = NullToZero(row.E70Sum);
				}
                sumE90 = sumE90 + row.E90Sum;
			}
            e90Sum = sumE90;

			// E100Sum limits the table total to E950; for a correction table, the caller writes
			// back its old value unchanged.
			if (!correction)
			{
                if (NullToZero(e90Sum) <= NullToZero(ddpo.E950))
                {
                    e100Sum = NullToZero(e90Sum);
                }
                else
                {
                    e100Sum = NullToZero(ddpo.E950);
                }
			}
		}
	}
}
