/*
 * Checks attachment 9 of the DDPO form against fields of the main DOD_DDPO body and only records
 * errors on the table, row or property at fault; it changes no values. Table A rows are tied to
 * E900, E910 and E430. Table B is tied to E903 and to a cap of 0.5% of E170, and that cap is
 * shared with ReliefE10 of Table A. The five period rows N4 to N are then checked as a group by
 * NPeriodValidationHelper and one at a time. The local minResult is reused for several different
 * bounds, so each check relies on the assignment just before it.
 */
using System;
using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddpo.V004
{
    internal class Att09Validator : Validations.Common.Validator
    {
        public override void ValidateInternal()
        {
            Root ddpoRoot = (Root) Root;
            Att09 att09 = ddpoRoot.Envelope.Body.DOD_DDPO.Att09;
            DOD_DDPO ddpo = ddpoRoot.Envelope.Body.DOD_DDPO;

            decimal minResult = 0;

            // When E900 is positive, row A needs at least one of E10 or CheckE10; having either
            // one is enough to pass this check.
            if (NullToZero(ddpo.E900) > 0)
            {
                if (att09.TableA.E10 == null && att09.TableA.CheckE10 == null)
                    att09.TableA.AddPropertyError("E10", "Če je 15.13 obračuna večje od 0, mora biti izpolnjena vrstica A tabele A", WarningForBackEndAndErrorForOther);
            }

            // Unlike the check above, this one also runs when E900 is zero, so a ReliefE10 entered
            // while E900 is empty is flagged as well.
            if (NullToZero(ddpo.E900) != NullToZero(att09.TableA.ReliefE10))
                att09.TableA.AddPropertyError("ReliefE10", "Znesek v 15.13 obračuna mora biti enak znesku v stolpcu 4 točke A, tabele A, priloge 9",
                                              WarningForBackEndAndErrorForOther);

            // minResult becomes the smaller of E10 and CheckE10. For example, E10 = 100 and
            // CheckE10 = 80 give 80, so a ReliefE10 of 90 is flagged.
            if (NullToZero(att09.TableA.E10) < NullToZero(att09.TableA.CheckE10))
                minResult = NullToZero(att09.TableA.E10);
            else
                minResult = NullToZero(att09.TableA.CheckE10);
            if (minResult < NullToZero(att09.TableA.ReliefE10))
                att09.TableA.AddPropertyError("ReliefE10", "Koriščenje olajšave v vrstici A (15.13 obračuna) ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3",
                                              WarningForBackEndAndErrorForOther);

            // Row B must leave columns 3 and 4 empty. Only its E20 is used, in the column-2 sum
            // below and against Table B row N.
            if (att09.TableA.CheckE20 != null)
                att09.TableA.AddPropertyError("CheckE20", "Kolona 3 v vrstici B tabele A mora biti prazna", WarningForBackEndAndErrorForOther);
            if (att09.TableA.ReliefE20 != null)
                att09.TableA.AddPropertyError("ReliefE20", "Kolona 4 v vrstici B tabele A mora biti prazna", WarningForBackEndAndErrorForOther);

            //A DELT
            if (NullToZero(ddpo.E910) > 0)
            {
                if (att09.TableA.E30 == null && att09.TableA.CheckE30 == null)
                    att09.TableA.AddPropertyError("E30", "Če je 15.15 obračuna večje od 0, mora biti izpolnjena vrstica C tabele A", WarningForBackEndAndErrorForOther);
            }

            // The same smaller-of-two bound is used for row C, but here it limits E910 from the
            // main form, and the error is put on both E30 and CheckE30.
            if (NullToZero(att09.TableA.E30) < NullToZero(att09.TableA.CheckE30))
                minResult = NullToZero(att09.TableA.E30);
            else
                minResult = NullToZero(att09.TableA.CheckE30);
            if (minResult < NullToZero(ddpo.E910))
            {
                att09.TableA.AddPropertyError("E30", "Znesek polja 15.15 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 tabele A, točka C",
                                              WarningForBackEndAndErrorForOther);
                att09.TableA.AddPropertyError("CheckE30", "Znesek polja 15.15 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 tabele A, točka C",
                                              WarningForBackEndAndErrorForOther);
            }

            // minResult now holds the column-2 total of rows A, B and C rather than a minimum, and
            // it must not exceed E430. The error is put on E10 only.
            minResult = NullToZero(att09.TableA.E10) + NullToZero(att09.TableA.E20) + NullToZero(att09.TableA.E30);
            if (minResult > NullToZero(ddpo.E430))
            {
                att09.TableA.AddPropertyError("E10", "Vsota podatkov v koloni 2 tabele A ne sme biti večja od 6.20 na osnovnem obračunu",
                                          WarningForBackEndAndErrorForOther);
            }
            
            //B DELT
            if (att09.TableB.N.PeriodStart != null && att09.TableB.N.PeriodEnd != null)
            {
                // The check runs only when both dates of row N are set, and the error goes on
                // PeriodStart even if only the end date differs.
                if (att09.TableB.N.PeriodStart != ddpo.PeriodStart || att09.TableB.N.PeriodEnd != ddpo.PeriodEnd)
                    att09.TableB.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);
            }

            // This cast needs ddpo.PeriodEnd to have a value, because casting a null nullable
            // DateTime throws. Before 2007, any single value in any of the five rows raises one
            // object-level error for the whole table.
            if (((DateTime)ddpo.PeriodEnd).Year < 2007)
            {
                if (att09.TableB.N4.PeriodStart != null || att09.TableB.N4.PeriodEnd != null || att09.TableB.N4.E10 != null || att09.TableB.N4.E20 != null ||
                    att09.TableB.N4.E30 != null || att09.TableB.N4.E50 != null ||
                    att09.TableB.N3.PeriodStart != null || att09.TableB.N3.PeriodEnd != null || att09.TableB.N3.E10 != null || att09.TableB.N3.E20 != null ||
                    att09.TableB.N3.E30 != null || att09.TableB.N3.E50 != null ||
                    att09.TableB.N2.PeriodStart != null || att09.TableB.N2.PeriodEnd != null || att09.TableB.N2.E10 != null || att09.TableB.N2.E20 != null ||
                    att09.TableB.N2.E30 != null || att09.TableB.N2.E50 != null ||
                    att09.TableB.N1.PeriodStart != null || att09.TableB.N1.PeriodEnd != null || att09.TableB.N1.E10 != null || att09.TableB.N1.E20 != null ||
                    att09.TableB.N1.E30 != null || att09.TableB.N1.E50 != null ||
                    att09.TableB.N.PeriodStart != null || att09.TableB.N.PeriodEnd != null || att09.TableB.N.E10 != null || att09.TableB.N.E20 != null ||
                    att09.TableB.N.E30 != null || att09.TableB.N.E50 != null)
                    att09.TableB.AddObjectError("Tabela B priloge 9 se lahko izpolnjuje le za obračune z zaključkom obdobja od leta 2007 dalje",
                                         WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(ddpo.E903) > 0)
            {
                // When E903 is positive, at least one period date has to be present in some row.
                // Amounts alone do not count as filling in the table.
                if (att09.TableB.N4.PeriodStart == null && att09.TableB.N4.PeriodEnd == null && att09.TableB.N3.PeriodStart == null && att09.TableB.N3.PeriodEnd == null &&
                    att09.TableB.N2.PeriodStart == null && att09.TableB.N2.PeriodEnd == null && att09.TableB.N1.PeriodStart == null && att09.TableB.N1.PeriodEnd == null &&
                    att09.TableB.N.PeriodStart == null && att09.TableB.N.PeriodEnd == null)
                    att09.TableB.AddObjectError("Če je 15.14 obračuna večje od 0, mora biti izpolnjena tabela B priloge 9",
                                         WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(ddpo.E903) != NullToZero(att09.TableB.E50Sum))
                att09.TableB.AddPropertyError("E50Sum", "Znesek v 15.14 obračuna mora biti enak skupaj koriščenju dav. olajšave (kolona 6) tabele B v prilogi 9",
                                              WarningForBackEndAndErrorForOther);

            // Row N column 2 of Table B must equal row B column 2 of Table A. Together with the
            // empty-column rule above, this links the two tables.
            if (NullToZero(att09.TableB.N.E10) != NullToZero(att09.TableA.E20))
                att09.TableB.N.AddPropertyError("E10", "Stolpec 2, vrstica n tabele B mora biti enako stolpcu 2 vrstice B v tabeli A",
                                                WarningForBackEndAndErrorForOther);

            //max 0,5%
            if (NullToZero(ddpo.E170) < 0)
                minResult = 0;
            else
            {
                // The cap is 0.5% of E170, passed through CurrencyHelper.EURRoundUp. For example,
                // E170 = 10000 gives 50. A negative E170 sets the cap to 0, so any positive E50Sum
                // is flagged.
                minResult = NullToZero(ddpo.E170) * (new decimal(0.5)) / 100;
                minResult = CurrencyHelper.EURRoundUp(minResult);
            }

            if (NullToZero(att09.TableB.E50Sum) > minResult)
                att09.TableB.AddPropertyError("E50Sum", "Skupaj koriščenje olajšave (kolona 6) tabele B ne sme biti večja od 0,5% vrstice 4 obračuna",
                                              WarningForBackEndAndErrorForOther);
            if (NullToZero(att09.TableB.E50Sum) != NullToZero(ddpo.E903))
                att09.TableB.AddPropertyError("E50Sum", "Skupaj koriščenje olajšave (kolona 6) tabele B mora biti enako 15.14 obračuna",
                                              WarningForBackEndAndErrorForOther);

            // The same cap limits the Table B total plus Table A ReliefE10. For example, with a
            // cap of 50, an E50Sum of 30 and a ReliefE10 of 25 give 55 and are flagged, even
            // though each amount alone is within the cap.
            decimal reliefSum = NullToZero(att09.TableB.E50Sum) + NullToZero(att09.TableA.ReliefE10);
            if (reliefSum > minResult)
                att09.TableB.AddPropertyError("E50Sum", "Vsota skupaj koriščenja olajšave (kolona 6) tabele B in stolpca 4 vrstice A v tabeli A ne sme biti večja od 0,5% vrstice 4 obračuna",
                                              WarningForBackEndAndErrorForOther);


            // The array order, N4 first and N last, matters: it is the order passed to the period
            // helper, and the loop compares each row with the one before it.
            INPeriodRow[] rows =
                {
                    att09.TableB.N4,
                    att09.TableB.N3,
                    att09.TableB.N2,
                    att09.TableB.N1,
                    att09.TableB.N
                };

            NPeriodValidationHelper.ValidatePeriods(rows, WarningForBackEndAndErrorForOther, att09, 48, 2007, ddpo.PeriodEnd);

            for (int i = 0; i < rows.Length; i++)
            {
                // The cast assumes every row is a PeriodAtt09Data; any other INPeriodRow would
                // throw an InvalidCastException here.
                Att09.TableBData.PeriodAtt09Data row = (Att09.TableBData.PeriodAtt09Data) rows[i];

                if (row.PeriodEnd != null && row.PeriodEnd.Value.Year < 2007)
                    row.AddPropertyError("PeriodEnd", "Za obdobja pred 2007 vnos ni dovoljen", WarningForBackEndAndErrorForOther);

                //vnos zneskov ali datuma 'do' obvezno datuma 'od'
                if (row.PeriodStart == null && (row.PeriodEnd != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E50 != null))
                    row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                //vnos zneskov ali datuma 'od' obvezno datuma 'do'
                if (row.PeriodEnd == null && (row.PeriodStart != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E50 != null))
                    row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);

                // The first row (N4) has no row before it. For each later row, a positive E60 on
                // the row before and a positive E50 on this row raise only a NonCritical warning.
                if (i > 0)
                {
                    Att09.TableBData.PeriodAtt09Data prevRow = (Att09.TableBData.PeriodAtt09Data) rows[i - 1];
                    if (NullToZero(prevRow.E60) > 0 && NullToZero(row.E50) > 0)
                        row.AddPropertyError("E50", "Priporočljivo je, da se najprej koristi najstarejša olajšava", ErrorType.NonCritical);
                }
                
                // Column 6 (E50) of a row is bounded by its own column 5 (E40).
                if (NullToZero(row.E50) > NullToZero(row.E40))
                    row.AddPropertyError("E50", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5",
                        WarningForBackEndAndErrorForOther);

                //pozitivni podatki
                if (NullToZero(row.E10) < 0)
                    row.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (NullToZero(row.E40) < 0)
                    row.AddPropertyError("E40", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (NullToZero(row.E50) < 0)
                    row.AddPropertyError("E50", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (NullToZero(row.E60) < 0)
                    row.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
            }
        }
    }
}
