/*
 * Checks the donation-relief attachment of the return. It adds property or object errors and
 * warnings to its tables instead of stopping at the first problem. ValidateInternal reads Table A,
 * Table B, the return header and its Att01d or Att01n part through Root. Which rules apply depends
 * on ddd.VrstaOdhodkov: under VrstaOdhodkov0 the relief amounts must match the return and stay
 * within limits, and under the other type they must stay empty. Table B is checked by the year of
 * the period end, then against a cap of 0.5% of E130, then row by row from the oldest row N3 to
 * the current row N.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd;
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V010
{
    internal class Att10Validator : Validator
    {
        /// <summary>
        /// Shared message for any relief field that must stay empty or zero when VrstaOdhodkov is
        /// not VrstaOdhodkov0. It is used for the Table A fields and for column E50 of every Table
        /// B row.
        /// </summary>
        private const string _mustBeNullNorm = "Olajšavo je možno uveljavljati in koristiti le v davčnem obdobju, za katero se davčna osnova ugotavlja na podlagi dejanskih prihodkov in dejanskih odhodkov.";

        public override void ValidateInternal()
        {
            var root = (Root)Root;
            var att10 = root.Envelope.Body.DDD_DDD.Att10;
            var ddd   = root.Envelope.Body.DDD_DDD;
            // Att01d is the part read under VrstaOdhodkov0; Att01n is read only for the other
            // type, when the 0.5% cap is computed below.
            var dddr  = ddd.Att01d;
            decimal checkVal = 0;

            #region Validation

            // Under VrstaOdhodkov1 no Table A amount may be given. Each of the four fields is
            // checked on its own, so every filled field gets its own error, and an explicit zero
            // counts as empty because of NullToZero.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
            {
                if (NullToZero(att10.TableA.E10) != 0)
                {
                    att10.TableA.AddPropertyError("E10",
                                                  _mustBeNullNorm);
                }

                if (NullToZero(att10.TableA.E20) != 0)
                {
                    att10.TableA.AddPropertyError("E20",
                                                  _mustBeNullNorm);
                }

                if (NullToZero(att10.TableA.CheckE10) != 0)
                {
                    att10.TableA.AddPropertyError("CheckE10",
                                                  _mustBeNullNorm);
                }

                if (NullToZero(att10.TableA.ReliefE10) != 0)
                {
                    att10.TableA.AddPropertyError("ReliefE10",
                                                  _mustBeNullNorm);
                }
            }

            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                // A positive E740 in Att01d requires row A of Table A. The error appears only when
                // both E10 and CheckE10 are null, so either one alone satisfies the rule.
                if (NullToZero(dddr.E740) > 0)
                {
                    if (att10.TableA.E10 == null && att10.TableA.CheckE10 == null)
                    {
                        att10.TableA.AddPropertyError(
                                                      "E10",
                                                      "Če je 15.10 obračuna večje od 0, mora biti izpolnjena vrstica A tabele A");
                   }
                }

                // checkVal becomes the smaller of E10 and CheckE10, with nulls counting as zero.
                // Example: E10 500 and CheckE10 300 give 300, so a ReliefE10 of 400 is rejected.
                if (NullToZero(att10.TableA.E10) < NullToZero(att10.TableA.CheckE10))
                {
                    checkVal = NullToZero(att10.TableA.E10);
                }
                else
                {
                    checkVal = NullToZero(att10.TableA.CheckE10);
                }

                if (checkVal < NullToZero(att10.TableA.ReliefE10))
                {
                    att10.TableA.AddPropertyError(
                                                  "ReliefE10",
                                                  "Vrstica A v tabeli A - znesek v koloni 4 ne sme biti večji od manjšega od zneskov iz kolon 2 in 3.");
                }

                // E740 and ReliefE10 must be exactly equal; when both are missing they count as
                // equal, since both become zero.
                if (NullToZero(dddr.E740) != NullToZero(att10.TableA.ReliefE10))
                {
                    att10.TableA.AddPropertyError("ReliefE10",
                                                  "15.10 obračuna mora biti enako koloni 4 vrstice A v tabeli A");
                }

                // A sum of E10 and E20 above E310 is only a warning, not an error, so the return
                // can still pass.
                checkVal = NullToZero(att10.TableA.E10) + NullToZero(att10.TableA.E20);
                if (checkVal > NullToZero(dddr.E310))
                {
                    att10.TableA.AddPropertyError(
                                                  "E10",
                                                  "Znesek izplačil za donacije v davčnem obdobju (vsota podatkov v koloni 2 tabele A) praviloma ne more presegati zneska nepriznanih odhodkov za donacije v zap. 6.16.",
                                                  ErrorType.NonCritical);
                }
            }

            #region NPeriod Validations

            // Row N's period must match the return's period. This is checked only when both of row
            // N's dates are given, and the error is attached to PeriodStart even when only the end
            // differs.
            if (att10.TableB.N.PeriodStart != null && att10.TableB.N.PeriodEnd != null &&
                (att10.TableB.N.PeriodStart != ddd.PeriodStart || att10.TableB.N.PeriodEnd != ddd.PeriodEnd))
            {
                att10.TableB.N.AddPropertyError("PeriodStart",
                                                "Obdobje v vrstici N mora biti enako obdobju obračuna");
            }

            // E20 of row N must always be null, whatever the type; unlike most checks here, an
            // explicit zero is still an error.
            if (att10.TableB.N.E20 != null)
            {
                att10.TableB.N.AddPropertyError(
                                                "E20",
                                                "Polje mora biti prazno.");
            }

            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                // With a positive E745, Table B must carry at least one period date in any of its
                // four rows; amounts alone do not satisfy this.
                if (NullToZero(dddr.E745) > 0)
                {
                    if (att10.TableB.N3.PeriodStart == null && att10.TableB.N3.PeriodEnd == null &&
                        att10.TableB.N2.PeriodStart == null && att10.TableB.N2.PeriodEnd == null &&
                        att10.TableB.N1.PeriodStart == null && att10.TableB.N1.PeriodEnd == null &&
                        att10.TableB.N.PeriodStart == null && att10.TableB.N.PeriodEnd == null)
                    {
                        att10.TableB.AddObjectError(
                                                    "Če je 15.11 obračuna večje od 0, mora biti izpolnjena tabela B priloge 10");
                    }
                }

                // E745 must equal E50Sum, the Table B total; when both are missing they count as a
                // match.
                if (NullToZero(dddr.E745) != NullToZero(att10.TableB.E50Sum))
                {
                    att10.TableB.AddPropertyError("E50Sum",
                                                  "Znesek v 15.11 obračuna mora biti enak skupaj koriščenju dav. olajšave (kolona 6) tabele B v prilogi 10");
                }
            }

            // The next four checks limit how many older rows Table B may use, by the year of
            // ddd.PeriodEnd. Before the first allowed year no row may carry a date, in that year
            // only row N, in the next year N1 and N, then N2 as well, and from the year after that
            // all four rows. These checks read PeriodEnd.Value, so they need the return's end date
            // to be present.
            if (ddd.PeriodEnd.Value.Year < 2007)
            {
                if (att10.TableB.N3.PeriodStart != null || att10.TableB.N3.PeriodEnd != null ||
                    att10.TableB.N2.PeriodStart != null || att10.TableB.N2.PeriodEnd != null ||
                    att10.TableB.N1.PeriodStart != null || att10.TableB.N1.PeriodEnd != null ||
                    att10.TableB.N.PeriodStart != null || att10.TableB.N.PeriodEnd != null)
                {
                    att10.TableB.AddObjectError(
                                                "Tabela B priloge 10 se lahko izpolnjuje le, če je davčno obdobje DO od leta 2007 dalje");
                }
            }

            if (ddd.PeriodEnd.Value.Year == 2007)
            {
                if (att10.TableB.N3.PeriodStart != null || att10.TableB.N3.PeriodEnd != null ||
                    att10.TableB.N2.PeriodStart != null || att10.TableB.N2.PeriodEnd != null ||
                    att10.TableB.N1.PeriodStart != null || att10.TableB.N1.PeriodEnd != null)
                {
                    att10.TableB.AddObjectError("Za leto 2007 je lahko izpolnjena le vrstica n");
                }
            }

            if (ddd.PeriodEnd.Value.Year == 2008)
            {
                if (att10.TableB.N3.PeriodStart != null || att10.TableB.N3.PeriodEnd != null ||
                    att10.TableB.N2.PeriodStart != null || att10.TableB.N2.PeriodEnd != null)
                {
                    att10.TableB.AddObjectError("Za leto 2008 sta lahko izpolnjeni le vrstici n-1 in n");
                }
            }

            if (ddd.PeriodEnd.Value.Year == 2009)
            {
                if (att10.TableB.N3.PeriodStart != null || att10.TableB.N3.PeriodEnd != null)
                {
                    att10.TableB.AddObjectError(
                                                "Za leto 2009 so lahko izpolnjene le vrstice n-2, n-1 in n");
                }
            }

            // The cap is 0.5% of E130, taken from Att01d under VrstaOdhodkov0 and from Att01n
            // otherwise. Example: an E130 of 200000 gives 1000.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                checkVal = NullToZero(dddr.E130) * 0.5M / 100;
            }
            else
            {
                checkVal = NullToZero(root.Envelope.Body.DDD_DDD.Att01n.E130) * 0.5M / 100;
            }

            // The cap passes through CurrencyHelper.EURRoundUp before any comparison, so every
            // limit below uses the rounded value.
            checkVal = CurrencyHelper.EURRoundUp(checkVal);

            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                // Table B's total alone may not exceed the cap.
                if (NullToZero(att10.TableB.E50Sum) > checkVal)
                {
                    att10.TableB.AddPropertyError("E50Sum",
                                                  "Skupaj možna olajšava (kolona 6) tabele B ne sme biti večja od 0,5% vrstice 4 obračuna");
                }

                // The Table A relief and the Table B total together must also stay within the same
                // cap. Example: with a cap of 1000, ReliefE10 600 and E50Sum 500 give 1100 and
                // fail, even though each part passes alone.
                var reliefSum = NullToZero(att10.TableB.E50Sum) + NullToZero(att10.TableA.ReliefE10);

                reliefSum = CurrencyHelper.EURRoundUp(reliefSum);

                if (reliefSum > checkVal)
                {
                    att10.TableB.AddPropertyError("E50Sum",
                                                  "Davčna olajšava se lahko koristi največ v višini, ki je 0,5 % od podatka v Polju 4 obračuna(Davčno priznani prihodki)");
                }
            }
            else
            {
                // For the other type, only row N's E10 is rejected here; E50 of every row is
                // checked in the loop below.
                if (NullToZero(att10.TableB.N.E10) > 0)
                {
                    att10.TableB.N.AddPropertyError("E10",
                                                    "V tekočem obdobju zneska olajšave za donacije ne vpisujete, ker olajšava iz tega naslova ni možna. Davčna osnova se za obdobje obračuna ugotavlja na podlagi dejanskih prihodkov in normiranih odhodkov.");
                }
            }

            #endregion

            #endregion

            #region CommonValidation

            // Rows run from the oldest (N3) to the current one (N). The loop below relies on this
            // order when it compares a row with the one before it.
            var periodRows = new INPeriodRow[]
                                 {
                                     att10.TableB.N3,
                                     att10.TableB.N2,
                                     att10.TableB.N1,
                                     att10.TableB.N,
                                 };

            // The shared period checks of NPeriodValidationHelper run on all four rows before the
            // per-row checks below.
            NPeriodValidationHelper.ValidatePeriods(
                                                                 periodRows, WarningForBackEndAndErrorForOther, att10,
                                                                 99999, 2007, ddd.PeriodEnd);

            for (int i = 0; i < periodRows.Length; i++)
            {
                // Every row is cast to PeriodAtt10Data, so all entries in periodRows must be of
                // that type.
                var data = (Att10.TableBData.PeriodAtt10Data)periodRows[i];

                // Any filled field requires the start date. E10 counts only when it is nonzero,
                // while E20, E30 and E50 count as soon as they are not null, so an explicit zero
                // there still demands dates.
                if (data.PeriodEnd != null || NullToZero(data.E10) != 0 || data.E20 != null || data.E30 != null ||
                    data.E50 != null)
                {
                    if (data.PeriodStart == null)
                    {
                        data.AddPropertyError(
                                              "PeriodStart",
                                              "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");
                    }
                }

                // The same rule applies to the end date, with the start date counting as a filled
                // field.
                if (data.PeriodStart != null || NullToZero(data.E10) != 0 || data.E20 != null || data.E30 != null ||
                    data.E50 != null)
                {
                    if (data.PeriodEnd == null)
                    {
                        data.AddPropertyError(
                                              "PeriodEnd",
                                              "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");
                    }
                }

                // Under VrstaOdhodkov0, each row's use of relief is checked against the older row
                // and against its own E40. Under the other type no row may use any relief in E50.
                if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                {
                    if (i > 0)
                    {
                        var dataPrevious = (Att10.TableBData.PeriodAtt10Data)periodRows[i - 1];
                        // If the older row still shows an unused amount in E60 while this row uses
                        // relief in E50, a warning advises using the oldest relief first. Example:
                        // N2 with E60 200 and N1 with E50 100 adds the warning on N1.
                        if (NullToZero(dataPrevious.E60) > 0 && NullToZero(data.E50) > 0)
                        {
                            data.AddPropertyError(
                                                  "E50",
                                                  "Priporočljivo je najprej črpati najstarejšo neizkoriščeno olajšavo.",
                                                  ErrorType.NonCritical);
                        }
                    }

                    // E50 may not exceed E40 of the same row, with nulls counting as zero.
                    if (NullToZero(data.E50) > NullToZero(data.E40))
                    {
                        data.AddPropertyError(
                                              "E50",
                                              "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5");
                    }
                }
                else
                {
                    if (NullToZero(data.E50) > 0)
                    {
                        data.AddPropertyError(
                                              "E50",
                                              _mustBeNullNorm);
                    }
                }

                // Negative amounts are rejected in each column separately; E20 is not part of
                // these checks.
                if (NullToZero(data.E10) < 0)
                {
                    data.AddPropertyError("E10",
                                          "Podatek ne sme biti negativen");
                }

                if (NullToZero(data.E30) < 0)
                {
                    data.AddPropertyError("E30",
                                          "Podatek ne sme biti negativen");
                }

                if (NullToZero(data.E40) < 0)
                {
                    data.AddPropertyError("E40",
                                          "Podatek ne sme biti negativen");
                }

                if (NullToZero(data.E50) < 0)
                {
                    data.AddPropertyError("E50",
                                          "Podatek ne sme biti negativen");
                }

                if (NullToZero(data.E60) < 0)
                {
                    data.AddPropertyError("E60",
                                          "Podatek ne sme biti negativen");
                }
            }

            #endregion
        }
    }
}
