/*
 * Computes attachment 11's foreign tax credit figures. CalcTable runs once for the current year's
 * country list and once for each correction row. Per deduction row it derives E70; per country it
 * sums E10 and E70, sets E80 from the return's E130, E500 and E780, and keeps the smaller of E80
 * and E70 as E90. The E90 values then add up into the table total, which for the current year is
 * capped by E780.
 */
using System;
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using Quataza.Validations.Common;


namespace Quataza.Validation.Ddd.V003
{
    class Att11Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root r = (Root)this.Root;
            Att11 a = r.Envelope.Body.DDD_DDD.Att11;
            DDD_DDD ddd = r.Envelope.Body.DDD_DDD;
            #region Current År

            // The totals are copied into locals because properties cannot be passed by ref. They
            // are written back after CalcTable returns.
            decimal? e90Sum = a.E90Sum;
            decimal? e100Sum = a.E100Sum;

            CalcTable(a.CountryList,ref e90Sum,ref e100Sum,ddd,false);
            
            a.E90Sum = e90Sum;
            a.E100Sum = e100Sum;
            #endregion Current År

            #region Corrections

            foreach (Att11.CorrectionsRowData att11Correction in a.Corrections)
            {                
                decimal? e90Sum2 = att11Correction.E90Sum;
                decimal? e100Sum2 = att11Correction.E100Sum;

                // For corrections, E100Sum is passed through unchanged, because CalcTable sets it
                // only for the current year.
                CalcTable(att11Correction.CountryList, ref e90Sum2, ref e100Sum2, ddd, true);

                att11Correction.E90Sum = e90Sum2;
                att11Correction.E100Sum = e100Sum2;
            }
            #endregion
        }

        private void CalcTable(Att11.CountryTableData countryTableData, ref decimal? e90Sum,ref decimal? e100Sum,DDD_DDD ddd,bool correction)
        {
            decimal? e90SumNotCorrection = new decimal?(0);

            foreach (var c in countryTableData)
            {
                decimal? tmpE10 = new decimal?(0);
                decimal? tmpE70 = new decimal?(0);

                foreach (var att11Deducation in c.DeducationList)
                {
                    // When E50 is positive, E70 is the smaller of E50 and E60; otherwise the
                    // smaller of E30 and E60 is used. For example, E50 = 0, E30 = 80 and E60 = 50
                    // give E70 = 50.
                    if (this.NullToZero(att11Deducation.E50) > 0)
                    {
                        att11Deducation.E70 = Math.Min(this.NullToZero(att11Deducation.E50), this.NullToZero(att11Deducation.E60));
                    }
                    else
                    {
                        att11Deducation.E70 = Math.Min(this.NullToZero(att11Deducation.E30), this.NullToZero(att11Deducation.E60));
                    }
                    tmpE10 += this.NullToZero(att11Deducation.E10);
                    tmpE70 += this.NullToZero(att11Deducation.E70);
                }
                c.E10Sum = tmpE10;
                c.E70Sum = tmpE70;
                // E80 is the country's share of E780, in proportion to its income over E130 minus
                // E500. For example, E10Sum = 1000, E130 = 10000, E500 = 2000 and E780 = 400 give
                // 1000 / 8000 × 400 = 50. If E130 is not above E500, E80 is 0, which also avoids
                // dividing by zero or a negative base. Correction tables keep whatever E80Sum they
                // already hold.
                if (!correction)
                {
                    if (this.NullToZero(ddd.E130) > this.NullToZero(ddd.E500))
                    {
                        c.E80Sum = this.NullToZero(c.E10Sum) / (this.NullToZero(ddd.E130) - this.NullToZero(ddd.E500)) * this.NullToZero(ddd.E780);
                    }
                    else
                    {
                        c.E80Sum = 0m;
                    }
                }
                if (this.NullToZero(c.E80Sum) < this.NullToZero(c.E70Sum))
                {
                    c.E90Sum = this.NullToZero(c.E80Sum);
                }
                else
                {
                    c.E90Sum = this.NullToZero(c.E70Sum);
                }
                e90SumNotCorrection += c.E90Sum;
            }

            e90Sum = e90SumNotCorrection;
            if (!correction)
            {
                // The current year's total credit E100Sum is the smaller of the E90 total and
                // E780.
                if (this.NullToZero(e90Sum) <= this.NullToZero(ddd.E780))
                {
                    e100Sum = this.NullToZero(e90Sum);
                }
                else
                {
                    e100Sum = this.NullToZero(ddd.E780);
                }
            }
        }
    }
}
