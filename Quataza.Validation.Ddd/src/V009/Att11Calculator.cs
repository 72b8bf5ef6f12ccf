/*
 * Fills the computed columns of attachment 11, first for the main country table and then for each
 * correction table. CalcTable walks every country row. It sets E70 on each deduction row, sums E10
 * and E70 per country, works out the country cap E80Sum, and takes E90Sum as the smaller of E80Sum
 * and E70Sum. It then totals E90Sum over the table. The expense mode selects whether Att01d or
 * Att01n feeds the cap and the capped total E100Sum. For correction tables those two values are
 * not recomputed, so the values already stored are kept and used.
 */
using System;
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes.Ddd.V009;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddd.V009
{
    internal class Att11Calculator : Calculator
    {

        protected override void CalculateInternal()
        {
            Quataza.Classes.Ddd.V009.Root _rootdata = (Quataza.Classes.Ddd.V009.Root)Root;
            Quataza.Classes.Ddd.V009.Att11 _attachmentData = _rootdata.Envelope.Body.DDD_DDD.Att11;
            Quataza.Classes.Ddd.V009.DDD_DDD _ddd_dddData = _rootdata.Envelope.Body.DDD_DDD;
            Quataza.Classes.Ddd.V009.Att01d _att01dData = _ddd_dddData.Att01d;
            Quataza.Classes.Ddd.V009.Att01n _att01nData = _ddd_dddData.Att01n;

            // Properties cannot be passed by ref, so the totals are copied to locals, filled by
            // CalcTable and written back. The same pattern is used for each correction below.
            decimal? _e90Sum = _attachmentData.E90Sum;
            decimal? _e100Sum = _attachmentData.E100Sum;

            CalcTable( _attachmentData.CountryList, ref _e90Sum, ref _e100Sum, _ddd_dddData, _att01dData, _att01nData, false);


            _attachmentData.E90Sum = _e90Sum;
            _attachmentData.E100Sum = _e100Sum;

            // Each correction gets its own totals; nothing from the main table's result feeds into
            // them.
            foreach (Quataza.Classes.Ddd.V009.Att11.CorrectionsRowData _correction in _attachmentData.Corrections)
            {
                decimal? _e90SumC = _correction.E90Sum;
                decimal? _e100SumC = _correction.E100Sum;
                CalcTable(_correction.CountryList, ref _e90SumC, ref _e100SumC, _ddd_dddData, _att01dData, _att01nData, true);
                _correction.E90Sum = _e90SumC;
                _correction.E100Sum = _e100SumC;
            }
        }

        private void CalcTable(Quataza.Classes.Ddd.V009.Att11.CountryTableData countryTableData, ref decimal? e90Sum, ref decimal? e100Sum,  Quataza.Classes.Ddd.V009.DDD_DDD ddd,  Quataza.Classes.Ddd.V009.Att01d dddr,  Quataza.Classes.Ddd.V009.Att01n dddn, bool correction)
        {
            // The running total starts at 0, so an empty country list gives a total of 0 rather
            // than null.
            decimal? _e90Sum = new decimal(0); 
            foreach (Quataza.Classes.Ddd.V009.Att11.CountryRowData row in countryTableData)
            {
                decimal? _e10Sum = 0;
                decimal? _e70Sum = 0;
                foreach (Quataza.Classes.Ddd.V009.Att11.DeducationRowData dedRow in row.DeducationList)
                {
                    /// 11.4 tuji obracunani davek (12.4 -> 15.15 + 15.16)
                    if (NullToZero(dedRow.E50) > 0)
                    {
                        // E70 is the smaller of E50 and E60, or of E30 and E60 when E50 is not
                        // positive. For example, an empty E50 with E30 = 120 and E60 = 100 gives
                        // E70 = 100.
                        dedRow.E70 = Math.Min(NullToZero(dedRow.E50), NullToZero(dedRow.E60));
                    }
                    else
                    {
                        dedRow.E70 = Math.Min(NullToZero(dedRow.E30), NullToZero(dedRow.E60));
                    }
                    _e10Sum = _e10Sum + NullToZero(dedRow.E10);
                    _e70Sum = _e70Sum + NullToZero(dedRow.E70);
                }
                row.E10Sum = _e10Sum;
                row.E70Sum = _e70Sum;

                if (!correction) /// Sicer izracunam tudi rocno vpisano
                {
                    /// 11.8 (11.5 : 15.7(1.redovalnica) * 15.13)
                    if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                    {
                        // This test keeps the divisor E130 - E500 positive. For example, E10Sum =
                        // 2,000, E130 = 50,000, E500 = 10,000 and E780 = 8,000 give 2,000 / 40,000
                        // * 8,000 = 400.
                        if (NullToZero(dddr.E130) > NullToZero(dddr.E500))
                        {
                            row.E80Sum = NullToZero(row.E10Sum) / (NullToZero(dddr.E130) - NullToZero(dddr.E500))
                                * NullToZero(dddr.E780);
                        }
                        else
                        {
                            row.E80Sum = 0;
                        }
                    }
                    else
                    {
                        if (NullToZero(dddn.E130) > NullToZero(dddn.E500))
                        {
                            row.E80Sum = NullToZero(row.E10Sum) / (NullToZero(dddn.E130) - NullToZero(dddn.E500))
                                * NullToZero(dddn.E780);
                        }
                        else
                        {
                            row.E80Sum = 0;
                        }
                    }
                }


                /// 11.9 najmanjsi od 11.8 in 11.4
                if ((NullToZero(row.E80Sum) < NullToZero(row.E70Sum)))
                {
                    // With E80Sum = 400 and E70Sum = 350 the country gets 350; on a tie both
                    // values are equal anyway.
                    row.E90Sum = NullToZero(row.E80Sum);
                }
                else
                {
                    row.E90Sum = NullToZero(row.E70Sum);
                }

                _e90Sum = _e90Sum + row.E90Sum;

            }

            // e90Sum is always overwritten, corrections included. e100Sum below is set only for
            // the main table and otherwise keeps the value passed in.
            e90Sum = _e90Sum;

            if (!correction)  /// Sicer izracunam tudi rocno vpisano
            {
                /// 11.10 najmanjsi od 11.9(vsota) in 12.7
                if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                {
                    // For example, a total of 900 against E780 = 8,000 stays 900.
                    if (NullToZero(e90Sum) <= NullToZero(dddr.E780))
                    {
                        e100Sum = NullToZero(e90Sum);
                    }
                    else
                    {
                        e100Sum = NullToZero(dddr.E780);
                    }
                }
                else
                {
                    if (NullToZero(e90Sum) <= NullToZero(dddn.E780))
                    {
                        e100Sum = NullToZero(e90Sum);
                    }
                    else
                    {
                        e100Sum = NullToZero(dddn.E780);
                    }
                }
            }
        }
    }

}
