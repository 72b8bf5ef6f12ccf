/*
 * Validates the Att06a attachment of a DDPO return and records errors or warnings on the
 * attachment object, its period rows and its properties. It reads the return's expense type,
 * period and total E853, then runs fixed checks. The eight period rows, ordered N7 to N, go first
 * to NPeriodValidationHelper and then through a loop of per-row checks. The row N amount E20 is
 * then compared with a share of the invested amount E00, and the share depends on the return's
 * start and end years.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddpo.V007
{
    /// <summary>
    /// Class to validate Att06a object
    /// </summary>
    class Att06aValidator : Validator
    {
        private const string _mustBeNull = "Polje mora biti prazno.";
        private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

        /// <summary>
        /// Validates Att06a
        /// </summary>
        /// <remarks>Internal structure contains aplication specific logic for checking validity of converted data. 
        /// It supports recognized errors, warnings and notifications.</remarks>
        public override void ValidateInternal()
        {
            #region Shortcuts
            Root r = (Root)Root;
            Att06a a = r.Envelope.Body.DOD_DDPO.Att06a;
            DOD_DDPO d = r.Envelope.Body.DOD_DDPO;
            #endregion

            #region Signature

            // Enclosing attachment 7a as well is a critical error, and the error is recorded on
            // both attachments so that each shows the conflict.
            if (r.Envelope.Body.DOD_DDPO.EnclosedAtt07a)
            {
                a.AddObjectError("Zavezanec lahko za isto investicijo uveljavlja davčno olajšavo le enkrat – ali v Prilogi 6a ali v Prilogi 7a.", Quataza.Common.ErrorType.Critical);
                r.Envelope.Body.DOD_DDPO.Att07a.AddObjectError("Zavezanec lahko za isto investicijo uveljavlja davčno olajšavo le enkrat – ali v Prilogi 6a ali v Prilogi 7a.", Quataza.Common.ErrorType.Critical);
            }

            // Under this expense type, E00, N.E20 and E90Sum must be empty or zero. NullToZero
            // lets null and 0 pass, and only a positive value is flagged; for example, E00 = 500
            // is an error.
            if (d.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                if (NullToZero(a.E00) > 0)
                    a.AddPropertyError("E00", _mustBeNullNorm);

                if (NullToZero(a.N.E20) > 0)
                    a.N.AddPropertyError("E20", _mustBeNullNorm);

                if (NullToZero(a.E90Sum) > 0)
                    a.AddPropertyError("E90Sum", _mustBeNullNorm);
            }

            #endregion

            #region PeriodsON30a

            // These cells must stay empty: E20 in rows N7 to N1, E40 in rows N7 to N4, and E30,
            // E40 and E50 in row N. Any non-null value is flagged, including 0.
            if (a.N7.E20 != null)
                a.N7.AddPropertyError("E20", _mustBeNull);
            if (a.N6.E20 != null)
                a.N6.AddPropertyError("E20", _mustBeNull);
            if (a.N5.E20 != null)
                a.N5.AddPropertyError("E20", _mustBeNull);
            if (a.N4.E20 != null)
                a.N4.AddPropertyError("E20", _mustBeNull);
            if (a.N3.E20 != null)
                a.N3.AddPropertyError("E20", _mustBeNull);
            if (a.N2.E20 != null)
                a.N2.AddPropertyError("E20", _mustBeNull);
            if (a.N1.E20 != null)
                a.N1.AddPropertyError("E20", _mustBeNull);

            if (a.N7.E40 != null)
                a.N7.AddPropertyError("E40", _mustBeNull);
            if (a.N6.E40 != null)
                a.N6.AddPropertyError("E40", _mustBeNull);
            if (a.N5.E40 != null)
                a.N5.AddPropertyError("E40", _mustBeNull);
            if (a.N4.E40 != null)
                a.N4.AddPropertyError("E40", _mustBeNull);

            if (a.N.E30 != null)
                a.N.AddPropertyError("E30", _mustBeNull);
            if (a.N.E40 != null)
                a.N.AddPropertyError("E40", _mustBeNull);
            if (a.N.E50 != null)
                a.N.AddPropertyError("E50", _mustBeNull);


            // With the other expense type, the total used in column 9 (E90Sum) must equal the
            // return's E853, and a null is treated as 0 on either side.
            if (d.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
                if (NullToZero(d.E853) != NullToZero(a.E90Sum))
                {
                    a.AddPropertyError("E90Sum", "Skupaj koriščenje davčne olajšave v stolpcu 9 mora biti enako 15.8 obračuna.");
                }

            // This runs only when both N dates are filled, and it flags row N if either date
            // differs from the return's period.
            if (a.N.PeriodStart != null && a.N.PeriodEnd!=null && (a.N.PeriodStart != d.PeriodStart || a.N.PeriodEnd != d.PeriodEnd))
            {
                a.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna");
            }
            // The array order runs from N7 to N, and the loop below relies on it: index i-1 is
            // always the row listed before row i.
            Att06a.PeriodAtt06aData[] periods = new Att06a.PeriodAtt06aData[] { a.N7, a.N6, a.N5, a.N4, a.N3, a.N2, a.N1, a.N };

            // The rows are passed with a severity from WarningForBackEndAndErrorForOther and the
            // return's period end, so the outcome depends on the helper.
            NPeriodValidationHelper.ValidatePeriods(periods, this.WarningForBackEndAndErrorForOther, a, 72, 2007, d.PeriodEnd);

            for (int periodIndex = 0; periodIndex < periods.Length; periodIndex++)
            {
                Att06a.PeriodAtt06aData p = periods[periodIndex] as Att06a.PeriodAtt06aData;

                if (p.PeriodEnd != null && p.PeriodEnd.Value.Year < 2008)
                {
                    p.AddPropertyError("PeriodEnd", "Za obdobja pred 2008 vnos ni dovoljen");
                }

                // Row 0 has no predecessor. For the other rows, if the previous row still shows a
                // positive remainder E100 while this row uses relief in E90, a non-critical
                // recommendation is added.
                if (periodIndex > 0)
                {
                    Att06a.PeriodAtt06aData pPrevious = periods[periodIndex - 1] as Att06a.PeriodAtt06aData;

                    if (NullToZero(pPrevious.E100) > 0 && NullToZero(p.E90) > 0)
                    {
                        p.AddPropertyError("E90", "Priporočljivo je, da se najprej koristi najstarejša olajšava", Quataza.Common.ErrorType.NonCritical);
                    }
                }

                // A row with an end date or any of E20 to E70 or E90 filled also needs a start
                // date; the next check mirrors this for the end date.
                if ((p.PeriodEnd != null || p.E20 != null || p.E30 != null || p.E40 != null || p.E50 != null || p.E60 != null || p.E70 != null || p.E90 != null)
                        && p.PeriodStart == null)
                {
                    p.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");
                }

                if ((p.PeriodStart != null || p.E20 != null || p.E30 != null || p.E40 != null || p.E50 != null || p.E60 != null || p.E70 != null || p.E90 != null)
                       && p.PeriodEnd == null)
                    {
                        p.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");
                    }


                // Used relief E90 may not exceed E80, and the error is placed on E80. For example,
                // E80 = 1000 and E90 = 1200 are flagged, while nulls count as 0.
                if (NullToZero(p.E90) > NullToZero(p.E80))
                {
                    p.AddPropertyError("E80", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8");
                }

                // Only rows ending before 2012 cap the carried-over amount E30 at 30000.
                if (p.PeriodEnd != null && p.PeriodEnd.Value.Year < 2012)
                {
                    if (NullToZero(p.E30) > 30000)
                    {
                        p.AddPropertyError("E30", string.Format("Za obdobja pred letom 2012 neizkoriščen znesek iz preteklega obdobja ne more biti večji od {0} Eur.", 30000));
                    }
                }

                // A lifted comparison with null is false, so a null value never counts as negative
                // here or in the checks below.
                if (p.E20<0 && p.E20!=null)
                {
                    p.AddPropertyError("E20", "Podatek ne sme biti negativen");
                }

                if (p.E30 < 0 && p.E30 != null)
                {
                    p.AddPropertyError("E30", "Podatek ne sme biti negativen");
                }

                if (p.E40 < 0 && p.E40 != null)
                {
                    p.AddPropertyError("E40", "Podatek ne sme biti negativen");
                }

                if (p.E70 < 0 && p.E70 != null)
                {
                    p.AddPropertyError("E70", "Podatek ne sme biti negativen");
                }

                if (p.E80 < 0 && p.E80 != null)
                {
                    p.AddPropertyError("E80", "Podatek ne sme biti negativen");
                }

                if (p.E90 < 0 && p.E90 != null)
                {
                    p.AddPropertyError("E90", "Podatek ne sme biti negativen");
                }

                if (p.E100 < 0 && p.E100 != null)
                {
                    p.AddPropertyError("E100", "Podatek ne sme biti negativen");
                }
            }

            //notifications on N
            if (d.UgotavljanjeNorm.VrstaOdhodkov==DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                // PeriodEnd and PeriodStart must have values here, because .Value is read
                // directly. For returns ending before 2012, row N E20 must be 30% of E00, rounded
                // up, with a cap of 30000. For example, E00 = 50000 gives 15000 and E00 = 120000
                // gives 36000, which is capped to 30000.
                if (r.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year < 2012)
                {
                    decimal test = NullToZero(a.E00) * 0.3m;
                    test=CurrencyHelper.EURRoundUp(test);
                    if (test>30000)
                    {
                        test=30000;
                    }
                    // This compares the raw nullable value, so a null E20 is reported even when
                    // the expected amount is 0.
                    if (a.N.E20 != test)
                    {
                        a.N.AddPropertyError("E20", "Znesek v koloni 2 vrstice n mora biti 30% investiranega zneska, vendar ne več kot 30.000", this.WarningForBackEndAndErrorForOther);
                    }
                }

                // Returns starting after 2011 require exactly 40% with no cap; for example, E00 =
                // 100000 requires 40000. NullToZero here lets a null E20 pass when E00 is 0.
                if (r.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year > 2011)
                {
                    decimal test = NullToZero(a.E00) *0.4m;
                    test=CurrencyHelper.EURRoundUp(test);
                    if ( NullToZero(a.N.E20) != test)
                    {
                        a.N.AddPropertyError("E20", "Znesek v koloni 2 vrstice n mora biti 40% investiranega zneska", this.WarningForBackEndAndErrorForOther);
                    }
                }

                // A 2011/2012 return skips both blocks above, since its end year is not below 2012
                // and its start year is not above 2011. Instead, E20 must fall between 30% and 40%
                // of E00, each rounded up; for example, E00 = 100000 gives 30000 to 40000.
                if (r.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year == 2011)
                {
                    if (r.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year == 2012)
                    {
                        decimal test1 = NullToZero(a.E00) * 0.3m;
                        decimal test2 = NullToZero(a.E00) * 0.4m;
                        test1=CurrencyHelper.EURRoundUp(test1);
                        test2 = CurrencyHelper.EURRoundUp(test2);

                        // Both comparisons are false for a null E20, so an empty cell is not
                        // reported by this range check.
                        if (a.N.E20 < test1 || a.N.E20 > test2)
                        {
                            a.N.AddPropertyError("E20", "Znesek v koloni 2 vrstice n mora biti med 30% in 40% investiranega zneska", this.WarningForBackEndAndErrorForOther);
                        }
                    }
                }
             } 
            #endregion

        }
    }

}
