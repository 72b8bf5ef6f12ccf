/*
 * Validates the investment tax relief attachment and records every problem as an error or warning
 * on the attachment or on one of its period rows. Nothing is thrown and no data is changed.
 * ValidateInternal reads the attachment, the return body and Att01d from the root. It first checks
 * the expense mode, the fields that must stay blank, the current row's 40% amount, the total
 * relief used and the current row's period. It then passes the six period rows, oldest first, to
 * NPeriodValidationHelper and walks them itself for order, completeness, column and sign rules.
 */
using Quataza.Classes;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
using Quataza.Common;


namespace Quataza.Validation.Ddd.V008
{
    internal class Att07aValidator : Validator
    {
        /// <summary>
        /// Shared message for every column that must be left blank in a given row.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";
        private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

        /// <summary>
        /// Each check runs on its own, so one row can collect several errors; wherever NullToZero
        /// wraps a field, an empty field counts as zero.
        /// </summary>
        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            Att07a att07a = root.Envelope.Body.DDD_DDD.Att07a;
            DDD_DDD dddddd = root.Envelope.Body.DDD_DDD;
            Att01d att01d = dddddd.Att01d;
            

            // Under normed expenses no investment amount may be entered, so any non-zero E00,
            // positive or negative, is an error on the attachment.
            if (dddddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
            {
                if (NullToZero(att07a.E00) != 0)
                {
                    att07a.AddPropertyError(nameof(att07a.E00), "V tekočem obdobju zneska investicij ne vpisujete, ker olajšava iz tega naslova ni možna. Davčna osnova se za obdobje obračuna ugotavlja na podlagi dejanskih prihodkov in normiranih odhodkov.");
                }
            }

            // Column E20 must stay empty in the five earlier rows N5 to N1; only row N carries it,
            // and the 40% rule below checks it there.
            if (att07a.N5.E20 != null)
            {
                att07a.N5.AddPropertyError(nameof(att07a.N5.E20), _mustBeNull);
            }

            if (att07a.N4.E20 != null)
            {
                att07a.N4.AddPropertyError(nameof(att07a.N4.E20), _mustBeNull);
            }

            if (att07a.N3.E20 != null)
            {
                att07a.N3.AddPropertyError(nameof(att07a.N3.E20), _mustBeNull);
            }

            if (att07a.N2.E20 != null)
            {
                att07a.N2.AddPropertyError(nameof(att07a.N2.E20), _mustBeNull);
            }

            if (att07a.N1.E20 != null)
            {
                att07a.N1.AddPropertyError(nameof(att07a.N1.E20), _mustBeNull);
            }


            // Of the earlier rows only N5 and N4 must leave E40 empty; the shown checks put no
            // such limit on N3 to N1.
            if (att07a.N5.E40 != null)
            {
                att07a.N5.AddPropertyError(nameof(att07a.N5.E40), _mustBeNull);
            }

            if (att07a.N4.E40 != null)
            {
                att07a.N4.AddPropertyError(nameof(att07a.N4.E40), _mustBeNull);
            }
            
            
            
            // Row N must leave E30, E40 and E60 empty.
            if (att07a.N.E30 != null)
            {
                att07a.N.AddPropertyError(nameof(att07a.N.E30), _mustBeNull);
            }

            if (att07a.N.E40 != null)
            {
                att07a.N.AddPropertyError(nameof(att07a.N.E40), _mustBeNull);
            }

            if (att07a.N.E60 != null)
            {
                att07a.N.AddPropertyError(nameof(att07a.N.E60), _mustBeNull);
            }
            

            var expectedE20OfN = 0m;
            // The 40% check is skipped only when both E00 and N.E20 are zero or empty. If E00 is
            // empty but N.E20 is 50, the expected value is 0 and an error follows. For E00 = 1000,
            // the product is 400 before EURRoundUp.
            if ((NullToZero(att07a.E00) > 0) || (NullToZero(att07a.N.E20) > 0))
            {
                // Dividing as decimals keeps the factor at 0.4; an integer 4/10 would be 0.
                expectedE20OfN = ((NullToZero(att07a.E00)*((decimal)4/(decimal)10)));
                expectedE20OfN = CurrencyHelper.EURRoundUp(expectedE20OfN);
                if (NullToZero(att07a.N.E20) != expectedE20OfN)
                {
                    att07a.N.AddPropertyError(nameof(att07a.N.E20), "Stolpec 2 v vrstici n za tekoče obdobje mora biti enak 40% zneska investicij. Preverite tudi vpis zneska investicij v glavi tabele.");
                }
            }

            // Only under actual expenses must the total relief used, E90Sum, equal Att01d.E655,
            // with an empty value on either side read as zero.
            if (dddddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                if (NullToZero(att07a.E90Sum) != NullToZero(att01d.E655))
                {
                    att07a.AddPropertyError(nameof(att07a.E90Sum), "Skupni znesek koriščenja davčne olajšave mora biti enak polju 15.1 na osnovnem obrazcu.");
                }
            }

            // The current row's period is compared with the return's period only once both of its
            // dates are given; a difference in either date is reported on PeriodStart.
            if ((att07a.N.PeriodStart != null) && (att07a.N.PeriodEnd != null) &&
                ((att07a.N.PeriodStart != dddddd.PeriodStart) || (att07a.N.PeriodEnd != dddddd.PeriodEnd)))
            {
                att07a.N.AddPropertyError(nameof(att07a.N.PeriodStart),
                    "Obdobje v vrstici N mora biti enako obdobju obračuna");
            }


            // Rows run from N5 to N, so the last index is the current period and periodsN[i - 1]
            // is the row listed just before.
            INPeriodRow[] periodsN = {att07a.N5, att07a.N4, att07a.N3, att07a.N2, att07a.N1, att07a.N};

            // The helper gets the same ordered rows, the attachment, the two fixed numbers and the
            // return's period end; WarningForBackEndAndErrorForOther controls how it reports.
            NPeriodValidationHelper.ValidatePeriods(periodsN, WarningForBackEndAndErrorForOther, att07a, 99999, 2008, dddddd.PeriodEnd);

            for (int i = 0; i < periodsN.Length; i++)
            {
                // Each row is cast to PeriodAtt07aData to reach the columns that INPeriodRow does
                // not expose.
                var currentPeriodRow = (Att07a.PeriodAtt07aData) periodsN[i];

                if (dddddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                {
                    // N5 has no row before it and is skipped. For later rows, unused relief in
                    // the row before (E80 above E90) together with a positive E90 in this row
                    // gives only a warning.
                    if (i > 0)
                    {
                        var previousPeriodRow = (Att07a.PeriodAtt07aData) periodsN[i - 1];
                        if ((NullToZero(previousPeriodRow.E80) > NullToZero(previousPeriodRow.E90)) && (NullToZero(currentPeriodRow.E90) > 0))
                        {
                            currentPeriodRow.AddPropertyError(nameof(currentPeriodRow.E90),
                                "Priporočljivo je najprej črpati najstarejšo neizkoriščeno olajšavo.", ErrorType.NonCritical);
                        }
                    }
                }
                else
                {
                    // Under any mode other than actual expenses, every row's E90 must be zero or
                    // empty.
                    if (NullToZero(currentPeriodRow.E90) != 0)
                    {
                        currentPeriodRow.AddPropertyError(nameof(currentPeriodRow.E90),
                            "Olajšavo je možno koristiti le v davčnem obdobju, za katero se davčna osnova ugotavlja na podlagi dejanskih prihodkov in dejanskih odhodkov.");
                    }
                }

                // A row counts as filled if PeriodEnd or any of E20, E30, E40, E60, E70 or E90 is
                // set, and a filled row then needs PeriodStart. The next block is the same with
                // the two dates swapped, so a row with only one date is flagged for the missing
                // one.
                if ((currentPeriodRow.PeriodEnd == null) && (currentPeriodRow.E20 == null) &&
                    (currentPeriodRow.E30 == null) && (currentPeriodRow.E40 == null) && (currentPeriodRow.E60 == null) &&
                    (currentPeriodRow.E70 == null) && (currentPeriodRow.E90 == null))
                {

                }
                else
                {
                    if (currentPeriodRow.PeriodStart == null)
                    {
                        currentPeriodRow.AddPropertyError(nameof(currentPeriodRow.PeriodStart),
                            "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");
                    }
                }

                if ((currentPeriodRow.PeriodStart == null) && (currentPeriodRow.E20 == null) &&
                    (currentPeriodRow.E30 == null) && (currentPeriodRow.E40 == null) && (currentPeriodRow.E60 == null) &&
                    (currentPeriodRow.E70 == null) && (currentPeriodRow.E90 == null))
                {

                }
                else
                {
                    if (currentPeriodRow.PeriodEnd == null)
                    {
                        currentPeriodRow.AddPropertyError(nameof(currentPeriodRow.PeriodEnd),
                            "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");
                    }
                }

                // A column 4 value above column 3 is reported on E30, not on E40, and empty values
                // compare as zero.
                if (NullToZero(currentPeriodRow.E40) > NullToZero(currentPeriodRow.E30))
                {
                    currentPeriodRow.AddPropertyError(nameof(currentPeriodRow.E30),
                        "Podatek v koloni 4 ne sme biti večji od podatka v koloni 3");
                }

                if (NullToZero(currentPeriodRow.E90) > NullToZero(currentPeriodRow.E80))
                {
                    // Only the last row, N, gets the longer message that also points to the
                    // investment amount in the table header.
                    if (i == (periodsN.Length - 1))
                    {
                        currentPeriodRow.AddPropertyError(nameof(currentPeriodRow.E80),
                            "Podatek v koloni 8 ne sme biti večji od podatka v koloni 7. Preverite tudi vpis zneska investicij v glavi tabele.");
                    }
                    else
                    {
                        currentPeriodRow.AddPropertyError(nameof(currentPeriodRow.E80),
                            "Podatek v koloni 8 ne sme biti večji od podatka v koloni 7");
                    }
                }

                // These sign checks use lifted nullable comparisons, so an empty field compares as
                // false and passes; E40 and E60 get no sign check.
                if (currentPeriodRow.E20 < 0)
                {
                    currentPeriodRow.AddPropertyError(nameof(currentPeriodRow.E20),
                        "Podatek ne sme biti negativen");
                }

                if (currentPeriodRow.E30 < 0)
                {
                    currentPeriodRow.AddPropertyError(nameof(currentPeriodRow.E30),
                        "Podatek ne sme biti negativen");
                }

                if (currentPeriodRow.E70 < 0)
                {
                    currentPeriodRow.AddPropertyError(nameof(currentPeriodRow.E70),
                        "Podatek ne sme biti negativen");
                }

                if (currentPeriodRow.E80 < 0)
                {
                    currentPeriodRow.AddPropertyError(nameof(currentPeriodRow.E80),
                        "Podatek ne sme biti negativen");
                }

                if (currentPeriodRow.E90 < 0)
                {
                    currentPeriodRow.AddPropertyError(nameof(currentPeriodRow.E90),
                        "Podatek ne sme biti negativen");
                }

                if (currentPeriodRow.E100 < 0)
                {
                    currentPeriodRow.AddPropertyError(nameof(currentPeriodRow.E100),
                        "Podatek ne sme biti negativen");
                }
            }
        }
    }
}
