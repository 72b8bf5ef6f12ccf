/*
 * Validates the investment relief table of the return and records each finding as an error or
 * warning on the attachment or on one of its rows, without throwing. It first checks the header
 * investment amount and the cells that must stay blank in rows N5, N4 and N. It then checks the
 * 40% share in row N and compares the relief total with Att01d.E655 on the main form. Finally it
 * hands the six rows to NPeriodValidationHelper and loops over them for per-row rules. The rows
 * are kept oldest to current (N5 … N1, N), and both the oldest-first warning and the extra hint
 * for the last row depend on that order.
 */
using System;

using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddd.V009;
using Quataza.Classes.Common;
using Quataza.Common;
using S = Quataza.Classes.Ddd.V009;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V009
{
    internal class Att07aValidator : Validator
    {
        /// <summary>
        /// Shared message for every cell that must be left blank.
        /// </summary>
        const string _mustBeNull = "Polje mora biti prazno.";
        const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

        public override void ValidateInternal()
        {
            // The cast assumes the validator's Root is a S.Root; any other type throws
            // InvalidCastException here.
            S.Root root = (S.Root)base.Root;
            S.Att07a att07a = root.Envelope.Body.DDD_DDD.Att07a;
            DDD_DDD dddForm = root.Envelope.Body.DDD_DDD;
            var att01D = dddForm.Att01d;

            // With normed expenses any nonzero investment amount is flagged, negative or positive;
            // a blank amount counts as zero and passes.
            if ((dddForm.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) &&
                (NullToZero(att07a.E00) != 0))
            {
                att07a.AddPropertyError
                    ("E00", "V tekočem obdobju zneska investicij ne vpisujete, ker olajšava iz tega naslova ni možna. Davčna osnova se za obdobje obračuna ugotavlja na podlagi dejanskih prihodkov in normiranih odhodkov.");
            }

            // v N5..N1 mora biti prazno
            if (att07a.N5.E20 != null)
            {
                // The test is on null, not on value, so even an explicit 0 in E20 of an older row
                // is flagged.
                att07a.N5.AddPropertyError("E20", _mustBeNull);
            }
            if (att07a.N4.E20 != null)
            {
                att07a.N4.AddPropertyError("E20", _mustBeNull);
            }
            if (att07a.N3.E20 != null)
            {
                att07a.N3.AddPropertyError("E20", _mustBeNull);
            }
            if (att07a.N2.E20 != null)
            {
                att07a.N2.AddPropertyError("E20", _mustBeNull);
            }
            if (att07a.N1.E20 != null)
            {
                att07a.N1.AddPropertyError("E20", _mustBeNull);
            }
            //v tabeli mora bit v vrstici N v kolonah 4,6 in 7 prazno
            if (att07a.N5.E40 != null)
            {
                // Column E40 must be blank only in N5 and N4; rows N3 to N1 may carry it.
                att07a.N5.AddPropertyError("E40", _mustBeNull);
            }
            if (att07a.N4.E40 != null)
            {
                att07a.N4.AddPropertyError("E40", _mustBeNull);
            }
            // The current row N keeps E30, E40 and E60 null; the same null test applies, so a
            // typed zero also fails.
            if (att07a.N.E30 != null)
            {
                att07a.N.AddPropertyError("E30", _mustBeNull);
            }
            if (att07a.N.E40 != null)
            {
                att07a.N.AddPropertyError("E40", _mustBeNull);
            }
            if (att07a.N.E60 != null)
            {
                att07a.N.AddPropertyError("E60", _mustBeNull);
            }

            // v vrstici n mora biti polje 2 enako 40% investicij

            decimal calculatedE20 =  0;
            // Skipped only when both the investment and the entered share are blank or not
            // positive. A share entered without an investment gives an expected value of 0 and
            // fails.
            if ((NullToZero(att07a.E00) > 0) || (NullToZero(att07a.N.E20) > 0))
            {
                // Example: E00 = 1000.00 gives 400.00. Fractional results pass through EURRoundUp,
                // so the entered share must equal the rounded figure exactly.
                calculatedE20 = NullToZero(att07a.E00) * (decimal).4;
                calculatedE20 = CurrencyHelper.EURRoundUp(calculatedE20);
                if (NullToZero(att07a.N.E20) != calculatedE20)
                {
                    att07a.N.AddPropertyError
                        ("E20", "Stolpec 2 v vrstici n za tekoče obdobje mora biti enak 40% zneska investicij. Preverite tudi vpis zneska investicij v glavi tabele.");
                }
            }

            // Only for actual-expense returns; both totals treat null as zero, so two blanks
            // match.
            if ((dddForm.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski) &&
                (NullToZero(att07a.E90Sum) != NullToZero(att01D.E655)))
            {
                att07a.AddPropertyError
                    ("E90Sum", "Skupni znesek koriščenja davčne olajšave mora biti enak polju 15.1 na osnovnem obrazcu.");
            }

            //v vrstici n mora biti obdobje enako celotnemu obdobju obračuna
            if ((att07a.N.PeriodStart != null && att07a.N.PeriodEnd != null) &&
                (((att07a.N.PeriodStart != dddForm.PeriodStart) || (att07a.N.PeriodEnd != dddForm.PeriodEnd)))
                )
            {
                // The error is placed on PeriodStart even when only the end date differs. Rows
                // with a missing date skip this check and are caught by the 'od'/'do' checks in
                // the loop below.
                att07a.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna");
            }

            //------------------------------------------------------------------------
            //v vrsticah pod N obdobja se smejo križati pri istem davku obračuna
            //------------------------------------------------------------------------
            INPeriodRow[] periodRows = { att07a.N5, att07a.N4, att07a.N3, att07a.N2, att07a.N1, att07a.N };
            // The rows go in oldest-to-current order with the WarningForBackEndAndErrorForOther
            // callback, so the severity of period findings comes from that member.
            NPeriodValidationHelper.ValidatePeriods(periodRows, this.WarningForBackEndAndErrorForOther, att07a, 99999, 2008, dddForm.PeriodEnd);

            S.Att07a.PeriodAtt07aData varPadAtt07a;
            foreach (var row in periodRows)
            {
                // The cast assumes every entry of periodRows is a PeriodAtt07aData; anything else
                // would throw InvalidCastException.
                varPadAtt07a = (S.Att07a.PeriodAtt07aData)row;
                if (dddForm.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                {
                    // najprej se troši olajšavo, ki se je najprej pojavila
                    int rowIndex = Array.IndexOf(periodRows, row);
                    // Index 0 (N5) has no older row to compare with.
                    if (rowIndex > 0)
                    {
                        S.Att07a.PeriodAtt07aData periodAtt07aBefore = (S.Att07a.PeriodAtt07aData)periodRows[rowIndex - 1];
                        // Example: N3.E80 = 500 with N3.E90 = 0 and N2.E90 = 200 puts this warning
                        // on N2.E90, because the older row still shows unused relief while this one
                        // is being drawn.
                        if (NullToZero(periodAtt07aBefore.E80) > NullToZero(periodAtt07aBefore.E90) && NullToZero(varPadAtt07a.E90) > 0)
                        {
                            varPadAtt07a.AddPropertyError
                                ("E90", "Priporočljivo je najprej črpati najstarejšo neizkoriščeno olajšavo.", Quataza.Common.ErrorType.NonCritical);
                        }
                    }
                }
                else
                {
                    //tu mora bit prazno polje kolona 9
                    if (NullToZero(varPadAtt07a.E90) != 0)
                    {
                        // Under normed expenses this applies to every row, including N.
                        varPadAtt07a.AddPropertyError
                            ("E90", "Olajšavo je možno koristiti le v davčnem obdobju, za katero se davčna osnova ugotavlja na podlagi dejanskih prihodkov in dejanskih odhodkov.");
                    }
                }

                // če je katerokoli polje izpolnuje, mora biti izpolnjeno tudi od - do
                if (
                    varPadAtt07a.PeriodStart == null &&
                        ((varPadAtt07a.PeriodEnd != null)
                            || (varPadAtt07a.E20 != null)
                            || (varPadAtt07a.E30 != null)
                            || (varPadAtt07a.E40 != null)
                            || (varPadAtt07a.E60 != null)
                            || (varPadAtt07a.E70 != null)
                            || (varPadAtt07a.E90 != null))
                   )
                {
                    // E80 and E100 do not count as row content here, so a row holding only those
                    // cells passes both date checks.
                    varPadAtt07a.AddPropertyError
                        ("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");
                }
                // Mirror of the previous check for the end date.
                if (
                    varPadAtt07a.PeriodEnd == null
                        && ((varPadAtt07a.PeriodStart != null)
                            || (varPadAtt07a.E20 != null)
                            || (varPadAtt07a.E30 != null)
                            || (varPadAtt07a.E40 != null)
                            || (varPadAtt07a.E60 != null)
                            || (varPadAtt07a.E70 != null)
                            || (varPadAtt07a.E90 != null))
                   )
                {
                    varPadAtt07a.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");
                }
                // The error is attached to E30 although E40 is the larger value. Nulls count as
                // zero, so an E40 with a blank E30 fails.
                if (NullToZero(varPadAtt07a.E40) > NullToZero(varPadAtt07a.E30))
                {
                    varPadAtt07a.AddPropertyError("E30", "Podatek v koloni 4 ne sme biti večji od podatka v koloni 3");
                }

                if (NullToZero(varPadAtt07a.E90) > NullToZero(varPadAtt07a.E80))
                {
                    // Only the last row (N) gets the extra hint about the header amount, since its
                    // share in column 2 is tied to that amount.
                    if (Array.IndexOf(periodRows, row) == (periodRows.Length - 1))
                    {
                        varPadAtt07a.AddPropertyError
                            ("E80", "Podatek v koloni 8 ne sme biti večji od podatka v koloni 7. Preverite tudi vpis zneska investicij v glavi tabele.");
                    }
                    else
                    {
                        varPadAtt07a.AddPropertyError
                        ("E80", "Podatek v koloni 8 ne sme biti večji od podatka v koloni 7");
                    }

                }
                // A null cell compares false with <, so blanks pass; E40 and E60 are not in this
                // set of sign checks.
                if (varPadAtt07a.E20 < 0 && varPadAtt07a.E20 != null)
                {
                    varPadAtt07a.AddPropertyError("E20", "Podatek ne sme biti negativen");
                }
                if (varPadAtt07a.E30 < 0 && varPadAtt07a.E30 != null)
                {
                    varPadAtt07a.AddPropertyError("E30", "Podatek ne sme biti negativen");
                }
                if (varPadAtt07a.E70 < 0 && varPadAtt07a.E70 != null)
                {
                    varPadAtt07a.AddPropertyError("E70", "Podatek ne sme biti negativen");
                }
                if (varPadAtt07a.E80 < 0 && varPadAtt07a.E80 != null)
                {
                    varPadAtt07a.AddPropertyError("E80", "Podatek ne sme biti negativen");
                }
                if (varPadAtt07a.E90 < 0 && varPadAtt07a.E90 != null)
                {
                    varPadAtt07a.AddPropertyError("E90", "Podatek ne sme biti negativen");
                }
                if (varPadAtt07a.E100 < 0 && varPadAtt07a.E100 != null)
                {
                    varPadAtt07a.AddPropertyError("E100", "Podatek ne sme biti negativen");
                }
            }
        }
    }
}
