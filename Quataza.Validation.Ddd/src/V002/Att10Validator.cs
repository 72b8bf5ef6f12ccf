/*
 * Checks attachment 10 against the main return after its figures have been filled, recording every
 * finding on the table or row object instead of stopping at the first one. Table A's entered
 * amounts are checked against the caps beside them and against E740, E750, E130 and E310 of the
 * return. Table B is checked on several counts: it must be filled when E745 is positive, its
 * periods must be allowed for the year, its relief total must match E745 and stay within the 0.5%
 * cap, and each row needs complete dates with E50 not above E40. Almost every finding uses
 * WarningForBackEndAndErrorForOther; only the column total against E310 is raised as
 * ErrorType.Critical.
 */
using Quataza.Classes.Ddd.V002;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;
using Quataza.Validation.Common;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddd.V002
{
    /// <summary>
    /// This is the validator for one attachment.
    /// To set validation errors use base.SetError method.
    /// You can use helper methods base.NumToZero, base.NullForZero to handle null values 
    /// </summary>
    internal class Att10Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            Att10 att10Data = root.Envelope.Body.DDD_DDD.Att10;
            DDD_DDD dddData = root.Envelope.Body.DDD_DDD;
            decimal checkValue = 0;
            decimal reliefSum;

            // Row A must have something in E10 or CheckE10 when E740 is positive; the error fires
            // only when both are null.
            if (NullToZero(dddData.E740) > 0)
            {
                if (!att10Data.TableA.E10.HasValue && !att10Data.TableA.CheckE10.HasValue)
                {
                    att10Data.TableA.AddPropertyError("E10", "Če je 15.12 obračuna večje od 0, mora biti izpolnjena vrstica A tabele A", WarningForBackEndAndErrorForOther);
                }
            }

            if (NullToZero(dddData.E740) != NullToZero(att10Data.TableA.ReliefE10))
            {
                att10Data.TableA.AddPropertyError("ReliefE10", "15.12 obračuna mora biti enako koloni 4 vrstice A v tabeli A", WarningForBackEndAndErrorForOther);
            }

            // checkValue becomes the smaller of E10 and CheckE10, with nulls read as zero.
            // Example: E10 400 and CheckE10 300 give 300, so a ReliefE10 of 350 is flagged while
            // 300 passes.
            if (NullToZero(att10Data.TableA.E10) < NullToZero(att10Data.TableA.CheckE10))
            {
                checkValue = NullToZero(att10Data.TableA.E10);
            }
            else
            {
                checkValue = NullToZero(att10Data.TableA.CheckE10); 
            }

            if (checkValue < NullToZero(att10Data.TableA.ReliefE10))
            {
                att10Data.TableA.AddPropertyError("ReliefE10", "Koriščenje olajšave v vrstici A (15.12 obračuna) ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3", WarningForBackEndAndErrorForOther);
            }

            // Same smaller-of-two rule for row B; checkValue is shared, so each block reassigns it
            // before comparing.
            if (NullToZero(att10Data.TableA.E20) < NullToZero(att10Data.TableA.CheckE20))
            {
                checkValue = NullToZero(att10Data.TableA.E20);
            }
            else
            {
                checkValue = NullToZero(att10Data.TableA.CheckE20);
            }

            if (checkValue < NullToZero(att10Data.TableA.ReliefE20))
            {
                att10Data.TableA.AddPropertyError("ReliefE20", "Koriščenje olajšave v vrstici B ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3", WarningForBackEndAndErrorForOther);
            }

            // The combined cap for rows A and B is 0.5% of E130, unrounded here; with E130 =
            // 100000, a sum above 500 is flagged. Because the comparison is on a nullable value, a
            // null SumReliefE10ReliefE20 never triggers it.
            checkValue = NullToZero(dddData.E130) * 0.005M;
            if (att10Data.TableA.SumReliefE10ReliefE20 > checkValue)
            {
                att10Data.TableA.AddPropertyError("SumReliefE10ReliefE20", "Vsota vrstic A in B v koloni 4 ne sme presegati 0,5% obdavčenega prihodka (polje 4 obračuna)", WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(dddData.E750) > 0)
            {
                if (!att10Data.TableA.E30.HasValue && !att10Data.TableA.CheckE30.HasValue)
                {
                    att10Data.TableA.AddPropertyError("E30", "Če je 15.14 obračuna večje od 0, mora biti izpolnjena vrstica C tabele A", WarningForBackEndAndErrorForOther);
                }
            }

            // For row C the comparison runs the other way: E750 from the return must not exceed
            // the smaller of E30 and CheckE30, and the error is attached to both E30 and CheckE30.
            if (NullToZero(att10Data.TableA.E30) < NullToZero(att10Data.TableA.CheckE30))
            {
                checkValue = NullToZero(att10Data.TableA.E30);
            }
            else
            {
                checkValue = NullToZero(att10Data.TableA.CheckE30);
            }

            if (checkValue < NullToZero(dddData.E750))
            {
                att10Data.TableA.AddPropertyError("E30", "Znesek polja 15.14 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 tabele A, točka C", WarningForBackEndAndErrorForOther);
                att10Data.TableA.AddPropertyError("CheckE30", "Znesek polja 15.14 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 tabele A, točka C", WarningForBackEndAndErrorForOther);
            }

            // The sum E10+E20+E30 of Table A must not exceed E310; this is the only fatal check in
            // the method.
            checkValue = NullToZero(att10Data.TableA.E10) + NullToZero(att10Data.TableA.E20) + NullToZero(att10Data.TableA.E30);
            if (checkValue > NullToZero(dddData.E310))
            {
                att10Data.TableA.AddPropertyError("E10", "Vsota podatkov v koloni 2 tabele A mora biti manjša ali enaka 6.16 na osnovnem obračunu", ErrorType.Critical);
            }


            if (att10Data.TableB.N.E20.HasValue)
            {
                att10Data.TableB.N.AddPropertyError("E20", "Polje mora biti prazno.", ErrorType.NonCritical);
            }

            // Table B counts as empty only when all eight period dates are missing; amounts alone
            // do not satisfy this check.
            if (NullToZero(dddData.E745) > 0)
            {
                if ((!att10Data.TableB.N3.PeriodStart.HasValue) &&
                    (!att10Data.TableB.N3.PeriodEnd.HasValue) &&
                    (!att10Data.TableB.N2.PeriodStart.HasValue) &&
                    (!att10Data.TableB.N2.PeriodEnd.HasValue) &&
                    (!att10Data.TableB.N1.PeriodStart.HasValue) &&
                    (!att10Data.TableB.N1.PeriodEnd.HasValue) &&
                    (!att10Data.TableB.N.PeriodStart.HasValue) &&
                    (!att10Data.TableB.N.PeriodEnd.HasValue))
                {
                    att10Data.TableB.AddObjectError("Če je 15.13 obračuna večje od 0, mora biti izpolnjena tabela B priloge 10", WarningForBackEndAndErrorForOther);
                }
            }

            if (NullToZero(dddData.E745) != NullToZero(att10Data.TableB.E50Sum))
            {
                att10Data.TableB.AddPropertyError("E50Sum", "Znesek v 15.13 obračuna mora biti enak skupaj koriščenju dav. olajšave (kolona 6) tabele B v prilogi 10", WarningForBackEndAndErrorForOther);
            }

            // PeriodEnd.Value is read without a null test, so the return must carry a period end
            // before this runs. Before 2007 any period date in Table B is an error; in 2007 only
            // row N may have dates.
            if (dddData.PeriodEnd.Value.Year < 2007)
            {
                if ((att10Data.TableB.N3.PeriodStart.HasValue) ||
                    (att10Data.TableB.N3.PeriodEnd.HasValue) ||
                    (att10Data.TableB.N2.PeriodStart.HasValue) ||
                    (att10Data.TableB.N2.PeriodEnd.HasValue) ||
                    (att10Data.TableB.N1.PeriodStart.HasValue) ||
                    (att10Data.TableB.N1.PeriodEnd.HasValue) ||
                    (att10Data.TableB.N.PeriodStart.HasValue) ||
                    (att10Data.TableB.N.PeriodEnd.HasValue))
                {
                    att10Data.TableB.AddObjectError("Tabela B priloge 10 se lahko izpolnjuje le, če je davčno obdobje DO od leta 2007 dalje", WarningForBackEndAndErrorForOther);
                }
            }

            if (dddData.PeriodEnd.Value.Year == 2007)
            {
                if ((att10Data.TableB.N3.PeriodStart.HasValue) ||
                    (att10Data.TableB.N3.PeriodEnd.HasValue) ||
                    (att10Data.TableB.N2.PeriodStart.HasValue) ||
                    (att10Data.TableB.N2.PeriodEnd.HasValue) ||
                    (att10Data.TableB.N1.PeriodStart.HasValue) ||
                    (att10Data.TableB.N1.PeriodEnd.HasValue))
                {
                    att10Data.TableB.AddObjectError("Za leto 2007 je lahko izpolnjena le vrstica n", WarningForBackEndAndErrorForOther);
                }
            }		

            // Row N's E10 has to match Table A's ReliefE20, tying row N of Table B to row B of
            // Table A.
            if (NullToZero(att10Data.TableB.N.E10) != NullToZero(att10Data.TableA.ReliefE20))
            {
                att10Data.TableB.N.AddPropertyError("E10", "Stolpec 2, vrstica n tabele B mora biti enako znesku iz stolpca 4 tabele A, vrstica B ", WarningForBackEndAndErrorForOther);
            }

            // 0.5% of E130 passed through CurrencyHelper.EURRoundUp, unlike the unrounded cap used
            // for Table A above. It bounds E50Sum alone and then E50Sum plus ReliefE10, which also
            // goes through EURRoundUp. Example: E130 100000 gives 500, so E50Sum 300 with
            // ReliefE10 250 makes 550 and is flagged.
            checkValue = NullToZero(dddData.E130) * 0.5M / 100;
            checkValue = CurrencyHelper.EURRoundUp(checkValue);

            if (NullToZero(att10Data.TableB.E50Sum) > checkValue)
            {
                att10Data.TableB.AddPropertyError("E50Sum", "Skupaj možna olajšava (kolona 6) tabele B ne sme biti večja od 0,5% vrstice 4 obračuna", WarningForBackEndAndErrorForOther);
            }

            reliefSum = NullToZero(att10Data.TableB.E50Sum) + NullToZero(att10Data.TableA.ReliefE10);
            reliefSum = CurrencyHelper.EURRoundUp(reliefSum);

            if (reliefSum > checkValue)
            {
                att10Data.TableB.AddPropertyError("E50Sum", "Vsota stolpca 4 tabele A.A in skupaj kolone 6 tabele B ne sme biti večja od 0,5% vrstice 4 obračuna", WarningForBackEndAndErrorForOther);
            }

            // Rows are passed in the order N3, N2, N1, N. The same array drives the loop below, so
            // each element must be a PeriodAtt10Data for the cast to succeed.
            INPeriodRow[] rows = new INPeriodRow[] { att10Data.TableB.N3, att10Data.TableB.N2, att10Data.TableB.N1, att10Data.TableB.N };
            NPeriodValidationHelper.ValidatePeriods(rows, WarningForBackEndAndErrorForOther, att10Data, 48, 2007, dddData.PeriodEnd);

            for (int i = 0; i < rows.Length; i++)
            {
                Att10.TableBData.PeriodAtt10Data periodAtt10Data = (Att10.TableBData.PeriodAtt10Data)rows[i];

                // Any value in a row besides PeriodStart itself demands a PeriodStart. The next
                // block does the same for PeriodEnd, so a row is either fully dated or flagged.
                if ((periodAtt10Data.PeriodEnd.HasValue) ||
                    (periodAtt10Data.E10.HasValue) ||
                    (periodAtt10Data.E20.HasValue) ||
                    (periodAtt10Data.E30.HasValue) ||
                    (periodAtt10Data.E50.HasValue))
                {
                    if (!periodAtt10Data.PeriodStart.HasValue)
                    {
                        periodAtt10Data.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                    }
                }

                if ((periodAtt10Data.PeriodStart.HasValue) ||
                    (periodAtt10Data.E10.HasValue) ||
                    (periodAtt10Data.E20.HasValue) ||
                    (periodAtt10Data.E30.HasValue) ||
                    (periodAtt10Data.E50.HasValue))
                {
                    if (!periodAtt10Data.PeriodEnd.HasValue)
                    {
                        periodAtt10Data.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                    }
                }

                // E50 must not exceed the computed E40 of the same row, which the calculator
                // floors at zero, so any positive E50 on a row whose E40 is zero is flagged.
                if (NullToZero(periodAtt10Data.E50) > NullToZero(periodAtt10Data.E40))
                {
                    periodAtt10Data.AddPropertyError("E50", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
