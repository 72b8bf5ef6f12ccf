/*
 * Fills in the derived cells of the Att06a table in the DDPO document held by the calculator's
 * Root, for seven rows N6 to N1 and N. It first may set row N's E20 from E00, then totals columns
 * E20 to E70 across the rows, derives each row's E80 from its E20 to E70 and clamps it at zero,
 * totals E80 and E90, and finally derives each row's E100 as E80 minus E90 and totals it. Each
 * later step reads cells that earlier steps wrote, so the order of the blocks matters.
 */
namespace Quataza.Validation.Ddpo.V005
{
    #region


    using Quataza.Classes.Ddpo.V005;
    using Quataza.Common.Helpers;
    using Quataza.Validations.Common;

    #endregion

    /// <summary>
    /// Calculator whose only work is done in CalculateInternal, which writes its results straight
    /// back into the Att06a object of the document rather than returning them.
    /// </summary>
    internal class Att06aCalculator : Calculator
    {
        /// <summary>
        /// Missing cells are read through NullToZero. Every output cell is overwritten on each run,
        /// except N.E20 when the period spans two calendar years.
        /// </summary>
        protected override void CalculateInternal()
        {
            // Root is cast to the V005 Root type, so this calculator expects a V005 document.
            var root = (Root)this.Root;
            var att06A = root.Envelope.Body.DOD_DDPO.Att06a;
            decimal amount;
            decimal o20, o30, o40, o50, o60, o70, o80;

            // N.E20 is only recomputed when PeriodStart and PeriodEnd fall in the same calendar
            // year. Otherwise the value already in N.E20 is kept and used by the sums below.
            if (root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year == root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year)
            {
                // Periods starting before 2012 use a 30% rate with a cap, and later ones use 40%
                // with no cap.
                if (root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year < 2012)
                {
                    // Example: E00 = 80000 gives 24000, below the cap. E00 = 120000 gives 36000,
                    // which the check below lowers to 30000. The cap is applied after rounding.
                    amount = this.NullToZero(att06A.E00) * 0.3m;
                    amount = CurrencyHelper.EURRoundUp(amount);
                    if (amount > 30000)
                    {
                        att06A.N.E20 = 30000;
                    }
                    else
                    {
                        att06A.N.E20 = amount;
                    }
                }
                else
                {
                    // Example: E00 = 50000 gives 20000, which is then rounded and stored without
                    // any cap.
                    amount = this.NullToZero(att06A.E00) * 0.4m;
                    amount = CurrencyHelper.EURRoundUp(amount);
                    att06A.N.E20 = amount;
                }
            }

            o20 = 0;
            o30 = 0;
            o40 = 0;
            o50 = 0;
            o60 = 0;
            o70 = 0;
            o80 = 0;

            // This sum must run after N.E20 is set above, so that E20Sum includes the newly
            // computed row N value.
            o20 += this.NullToZero(att06A.N6.E20);
            o20 += this.NullToZero(att06A.N5.E20);
            o20 += this.NullToZero(att06A.N4.E20);
            o20 += this.NullToZero(att06A.N3.E20);
            o20 += this.NullToZero(att06A.N2.E20);
            o20 += this.NullToZero(att06A.N1.E20);
            o20 += this.NullToZero(att06A.N.E20);

            att06A.E20Sum = o20;


            // Columns E30 to E70 are summed the same way. Each sum is an independent column total
            // over the seven rows and is not used by the row calculations that follow.
            o30 += this.NullToZero(att06A.N6.E30);
            o30 += this.NullToZero(att06A.N5.E30);
            o30 += this.NullToZero(att06A.N4.E30);
            o30 += this.NullToZero(att06A.N3.E30);
            o30 += this.NullToZero(att06A.N2.E30);
            o30 += this.NullToZero(att06A.N1.E30);
            o30 += this.NullToZero(att06A.N.E30);

            att06A.E30Sum = o30;

            o40 += this.NullToZero(att06A.N6.E40);
            o40 += this.NullToZero(att06A.N5.E40);
            o40 += this.NullToZero(att06A.N4.E40);
            o40 += this.NullToZero(att06A.N3.E40);
            o40 += this.NullToZero(att06A.N2.E40);
            o40 += this.NullToZero(att06A.N1.E40);
            o40 += this.NullToZero(att06A.N.E40);

            att06A.E40Sum = o40;

            o50 += this.NullToZero(att06A.N6.E50);
            o50 += this.NullToZero(att06A.N5.E50);
            o50 += this.NullToZero(att06A.N4.E50);
            o50 += this.NullToZero(att06A.N3.E50);
            o50 += this.NullToZero(att06A.N2.E50);
            o50 += this.NullToZero(att06A.N1.E50);
            o50 += this.NullToZero(att06A.N.E50);

            att06A.E50Sum = o50;

            o60 += this.NullToZero(att06A.N6.E60);
            o60 += this.NullToZero(att06A.N5.E60);
            o60 += this.NullToZero(att06A.N4.E60);
            o60 += this.NullToZero(att06A.N3.E60);
            o60 += this.NullToZero(att06A.N2.E60);
            o60 += this.NullToZero(att06A.N1.E60);
            o60 += this.NullToZero(att06A.N.E60);

            att06A.E60Sum = o60;

            o70 += this.NullToZero(att06A.N6.E70);
            o70 += this.NullToZero(att06A.N5.E70);
            o70 += this.NullToZero(att06A.N4.E70);
            o70 += this.NullToZero(att06A.N3.E70);
            o70 += this.NullToZero(att06A.N2.E70);
            o70 += this.NullToZero(att06A.N1.E70);
            o70 += this.NullToZero(att06A.N.E70);

            att06A.E70Sum = o70;
            decimal e80Type6 = new decimal(0);
            decimal e80Type5 = new decimal(0);
            decimal e80Type4 = new decimal(0);
            decimal e80Type3 = new decimal(0);
            decimal e80Type2 = new decimal(0);
            decimal e80Type1 = new decimal(0);
            decimal e80Total = new decimal(0);

            // Each row's E80 candidate is E20 + E30 - E40 + E50 + E60 + E70 of that same row. Only
            // E40 is subtracted.
            e80Type6 = this.NullToZero(att06A.N6.E20) + this.NullToZero(att06A.N6.E30) - this.NullToZero(att06A.N6.E40) + this.NullToZero(att06A.N6.E50) + this.NullToZero(att06A.N6.E60) + this.NullToZero(att06A.N6.E70);
            e80Type5 = this.NullToZero(att06A.N5.E20) + this.NullToZero(att06A.N5.E30) - this.NullToZero(att06A.N5.E40) + this.NullToZero(att06A.N5.E50) + this.NullToZero(att06A.N5.E60) + this.NullToZero(att06A.N5.E70);
            e80Type4 = this.NullToZero(att06A.N4.E20) + this.NullToZero(att06A.N4.E30) - this.NullToZero(att06A.N4.E40) + this.NullToZero(att06A.N4.E50) + this.NullToZero(att06A.N4.E60) + this.NullToZero(att06A.N4.E70);
            e80Type3 = this.NullToZero(att06A.N3.E20) + this.NullToZero(att06A.N3.E30) - this.NullToZero(att06A.N3.E40) + this.NullToZero(att06A.N3.E50) + this.NullToZero(att06A.N3.E60) + this.NullToZero(att06A.N3.E70);
            e80Type2 = this.NullToZero(att06A.N2.E20) + this.NullToZero(att06A.N2.E30) - this.NullToZero(att06A.N2.E40) + this.NullToZero(att06A.N2.E50) + this.NullToZero(att06A.N2.E60) + this.NullToZero(att06A.N2.E70);
            e80Type1 = this.NullToZero(att06A.N1.E20) + this.NullToZero(att06A.N1.E30) - this.NullToZero(att06A.N1.E40) + this.NullToZero(att06A.N1.E50) + this.NullToZero(att06A.N1.E60) + this.NullToZero(att06A.N1.E70);
            // Despite its name, e80Total holds row N's own value, computed like the other rows,
            // not a sum of the rows.
            e80Total = this.NullToZero(att06A.N.E20) + this.NullToZero(att06A.N.E30) - this.NullToZero(att06A.N.E40) + this.NullToZero(att06A.N.E50) + this.NullToZero(att06A.N.E60) + this.NullToZero(att06A.N.E70);


            // Negative candidates are stored as 0, so E80 is never below zero. Example: E20 = 100,
            // E30 = 50, E40 = 200 and the rest 0 give -50, so E80 = 0.
            if (e80Type6 < 0)
            {
                att06A.N6.E80 = 0;
            }
            else
            {
                att06A.N6.E80 = e80Type6;
            }

            if (e80Type5 < 0)
            {
                att06A.N5.E80 = 0;
            }
            else
            {
                att06A.N5.E80 = e80Type5;
            }

            if (e80Type4 < 0)
            {
                att06A.N4.E80 = 0;
            }
            else
            {
                att06A.N4.E80 = e80Type4;
            }

            if (e80Type3 < 0)
            {
                att06A.N3.E80 = 0;
            }
            else
            {
                att06A.N3.E80 = e80Type3;
            }

            if (e80Type2 < 0)
            {
                att06A.N2.E80 = 0;
            }
            else
            {
                att06A.N2.E80 = e80Type2;
            }

            if (e80Type1 < 0)
            {
                att06A.N1.E80 = 0;
            }
            else
            {
                att06A.N1.E80 = e80Type1;
            }

            if (e80Total < 0)
            {
                att06A.N.E80 = 0;
            }
            else
            {
                att06A.N.E80 = e80Total;
            }


            // E80Sum is built from the clamped cells just written, so a negative row adds 0
            // instead of reducing the total.
            o80 += this.NullToZero(att06A.N6.E80);
            o80 += this.NullToZero(att06A.N5.E80);
            o80 += this.NullToZero(att06A.N4.E80);
            o80 += this.NullToZero(att06A.N3.E80);
            o80 += this.NullToZero(att06A.N2.E80);
            o80 += this.NullToZero(att06A.N1.E80);
            o80 += this.NullToZero(att06A.N.E80);

            att06A.E80Sum = o80;
            decimal o90 = 0;

            // E90 is never computed here. Its cells are only read, both for this total and for
            // E100 below.
            o90 += this.NullToZero(att06A.N6.E90);
            o90 += this.NullToZero(att06A.N5.E90);
            o90 += this.NullToZero(att06A.N4.E90);
            o90 += this.NullToZero(att06A.N3.E90);
            o90 += this.NullToZero(att06A.N2.E90);
            o90 += this.NullToZero(att06A.N1.E90);
            o90 += this.NullToZero(att06A.N.E90);

            att06A.E90Sum = o90;
            
            // E100 = E80 - E90 per row and, unlike E80, it is not clamped. Example: E80 = 0 and
            // E90 = 30 give E100 = -30. This must run after the E80 cells are written.
            att06A.N6.E100 = this.NullToZero(att06A.N6.E80) - this.NullToZero(att06A.N6.E90);
            att06A.N5.E100 = this.NullToZero(att06A.N5.E80) - this.NullToZero(att06A.N5.E90);
            att06A.N4.E100 = this.NullToZero(att06A.N4.E80) - this.NullToZero(att06A.N4.E90);
            att06A.N3.E100 = this.NullToZero(att06A.N3.E80) - this.NullToZero(att06A.N3.E90);
            att06A.N2.E100 = this.NullToZero(att06A.N2.E80) - this.NullToZero(att06A.N2.E90);
            att06A.N1.E100 = this.NullToZero(att06A.N1.E80) - this.NullToZero(att06A.N1.E90);
            att06A.N.E100 = this.NullToZero(att06A.N.E80) - this.NullToZero(att06A.N.E90);

            decimal o100 = 0;
            // Because E100 is not clamped, negative rows reduce this total.
            o100 += this.NullToZero(att06A.N6.E100);
            o100 += this.NullToZero(att06A.N5.E100);
            o100 += this.NullToZero(att06A.N4.E100);
            o100 += this.NullToZero(att06A.N3.E100);
            o100 += this.NullToZero(att06A.N2.E100);
            o100 += this.NullToZero(att06A.N1.E100);
            o100 += this.NullToZero(att06A.N.E100);

            // E100Sum equals E80Sum minus E90Sum here, since each row's E100 is exactly its E80
            // minus its E90.
            att06A.E100Sum = o100;
        }
    }
}
