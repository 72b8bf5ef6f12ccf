/*
 * Checks attachment 10 against the return fields in DDD_DDD. Findings are attached to the model
 * object or property concerned through AddPropertyError or AddObjectError, and checking carries on
 * after each one. Every amount passes through NullToZero, so a missing amount is compared as zero.
 * Table A rows are checked first against return fields E740, E750 and E310. Table B is then
 * checked for which rows may be filled, given the year of the return's period end, and for a cap
 * derived from E130. Last come per-row checks, in order from the oldest row to the newest. Most
 * findings use WarningForBackEndAndErrorForOther, and a few are plain warnings.
 */
using System.Resources;

using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V006;

namespace Quataza.Validation.Ddd.V006
{
        /// <summary>
        /// All checking happens in ValidateInternal, which reads the form through the Root property
        /// and returns nothing.
        /// </summary>
        internal class Att10Validator : Validator
        {
                public override void ValidateInternal()
                {
                        // The cast requires Root to hold this version's Root type; any other type
                        // throws InvalidCastException.
                        Root root = (Root) Root;
                        Att10 att10 = root.Envelope.Body.DDD_DDD.Att10;
                        // att10 and ddd come from the same DDD_DDD node; ddd supplies the
                        // return-level fields the attachment is compared with.
                        DDD_DDD ddd = root.Envelope.Body.DDD_DDD;


                        //sum A rows
                        decimal sumReliefRows = 0;
                        // A positive E740 needs row A to have E10 or CheckE10 present; the test is
                        // on null, so an explicit zero counts as filled.
                        if (NullToZero(ddd.E740) > 0) {
                                if (att10.TableA.E10 == null && att10.TableA.CheckE10 == null)
                                        att10.TableA.AddPropertyError("E10", "Če je 15.10 obračuna večje od 0, mora biti izpolnjena vrstica A tabele A", WarningForBackEndAndErrorForOther);
                        }

                        // sumReliefRows is reused below for four different amounts. Here it holds
                        // the smaller of E10 and CheckE10, e.g. E10 = 800 and CheckE10 = 500 give
                        // 500, so a ReliefE10 of 600 is reported.
                        if (NullToZero(att10.TableA.E10) < NullToZero(att10.TableA.CheckE10))
                                sumReliefRows = NullToZero(att10.TableA.E10);
                        else
                                sumReliefRows = NullToZero(att10.TableA.CheckE10);

                        if (sumReliefRows < NullToZero(att10.TableA.ReliefE10))
                                att10.TableA.AddPropertyError("ReliefE10", "Vrstica A v tabeli A - znesek v koloni 4 ne sme biti večji od manjšega od zneskov iz kolon 2 in 3.", WarningForBackEndAndErrorForOther);

                        // Exact equality after NullToZero: both null passes, while null against
                        // 0.01 fails.
                        if (NullToZero(ddd.E740) != NullToZero(att10.TableA.ReliefE10))
                                att10.TableA.AddPropertyError("ReliefE10", "15.10 obračuna mora biti enako koloni 4 vrstice A v tabeli A", WarningForBackEndAndErrorForOther);



                        // The same minimum rule is applied to row C, columns E30 and CheckE30, and
                        // the bound is compared with return field E750.
                        if (NullToZero(att10.TableA.E30) < NullToZero(att10.TableA.CheckE30))
                                sumReliefRows = NullToZero(att10.TableA.E30);
                        else
                                sumReliefRows = NullToZero(att10.TableA.CheckE30);

                        if (sumReliefRows < NullToZero(ddd.E750))
                                att10.TableA.AddPropertyError("E30", "15.12 obračuna ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3 vrstice C", WarningForBackEndAndErrorForOther);


                        //E310
                        sumReliefRows = NullToZero(att10.TableA.E10) + NullToZero(att10.TableA.E20) + NullToZero(att10.TableA.E30);
                        // Payments in E10 + E20 + E30 above E310 are always reported as
                        // ErrorType.NonCritical, e.g. 400 + 300 + 200 = 900 against an E310 of 850.
                        if (sumReliefRows > NullToZero(ddd.E310))
                                att10.TableA.AddPropertyError("E10", "Znesek izplačil za donacije v davčnem obdobju (vsota podatkov v koloni 2 tabele A) praviloma ne more presegati zneska nepriznanih odhodkov za donacije v zap. 6.16.", ErrorType.NonCritical);




                        //tableB
                        if (att10.TableB.N.PeriodStart != null && att10.TableB.N.PeriodEnd != null
                                && (att10.TableB.N.PeriodStart != ddd.PeriodStart || att10.TableB.N.PeriodEnd != ddd.PeriodEnd))
                                att10.TableB.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);

                        //E20 nn
                        if (att10.TableB.N.E20 != null)
                                att10.TableB.N.AddPropertyError("E20", "Polje mora biti prazno.");



                        // A positive E745 needs at least one table B row with a start or end date;
                        // amounts without dates do not satisfy this.
                        if (NullToZero(ddd.E745) > 0)
                        {
                                if (att10.TableB.N3.PeriodStart == null && att10.TableB.N3.PeriodEnd == null
                                        && att10.TableB.N2.PeriodStart == null && att10.TableB.N2.PeriodEnd == null
                                        && att10.TableB.N1.PeriodStart == null && att10.TableB.N1.PeriodEnd == null
                                        && att10.TableB.N.PeriodStart == null && att10.TableB.N.PeriodEnd == null)
                                        att10.TableB.AddObjectError("Če je 15.11 obračuna večje od 0, mora biti izpolnjena tabela B priloge 10", WarningForBackEndAndErrorForOther);
                        }

                        // Compared even when both are empty, which passes because both read as
                        // zero.
                        if (NullToZero(ddd.E745) != NullToZero(att10.TableB.E50Sum))
                                att10.TableB.AddPropertyError("E50Sum", "Znesek v 15.11 obračuna mora biti enak skupaj koriščenju dav. olajšave (kolona 6) tabele B v prilogi 10", WarningForBackEndAndErrorForOther);



                        // These year rules read ddd.PeriodEnd.Value, so the return's PeriodEnd
                        // must be set; if it is null, InvalidOperationException is thrown. Before
                        // 2007 no row may carry a date. After that, each year allows one more
                        // older row: 2007 only N, 2008 N1 and N, and 2009 N2, N1 and N. Later
                        // years are not limited here.
                        if (ddd.PeriodEnd.Value.Year < 2007) {
                                if (att10.TableB.N3.PeriodStart != null || att10.TableB.N3.PeriodEnd != null
                                        || att10.TableB.N2.PeriodStart != null || att10.TableB.N2.PeriodEnd != null
                                        || att10.TableB.N1.PeriodStart != null || att10.TableB.N1.PeriodEnd != null
                                        || att10.TableB.N.PeriodStart != null || att10.TableB.N.PeriodEnd != null)
                                        att10.TableB.AddObjectError("Tabela B priloge 10 se lahko izpolnjuje le, če je davčno obdobje DO od leta 2007 dalje", WarningForBackEndAndErrorForOther);
                        }


                        if (ddd.PeriodEnd.Value.Year == 2007) {
                                // The empty statement marks the allowed case; only a date in a row
                                // not allowed for that year reaches the else.
                                if (att10.TableB.N3.PeriodStart == null && att10.TableB.N3.PeriodEnd == null
                                        && att10.TableB.N2.PeriodStart == null && att10.TableB.N2.PeriodEnd == null
                                        && att10.TableB.N1.PeriodStart == null && att10.TableB.N1.PeriodEnd == null)
                                        ; // everything OK
                                else
                                        att10.TableB.AddObjectError("Za leto 2007 je lahko izpolnjena le vrstica n", WarningForBackEndAndErrorForOther);
                        }

                        if (ddd.PeriodEnd.Value.Year == 2008) {
                                if (att10.TableB.N3.PeriodStart == null && att10.TableB.N3.PeriodEnd == null
                                        && att10.TableB.N2.PeriodStart == null && att10.TableB.N2.PeriodEnd == null)
                                        ; // everything OK
                                else
                                        att10.TableB.AddObjectError("Za leto 2008 sta lahko izpolnjeni le vrstici n-1 in n", WarningForBackEndAndErrorForOther);
                        }

                        if (ddd.PeriodEnd.Value.Year == 2009) {
                                if (att10.TableB.N3.PeriodStart == null && att10.TableB.N3.PeriodEnd == null)
                                        ; // everything OK
                                else
                                        att10.TableB.AddObjectError("Za leto 2009 so lahko izpolnjene le vrstice n-2, n-1 in n", WarningForBackEndAndErrorForOther);
                        }

                        // The cap is 0.5% of E130, rounded with CurrencyHelper.EURRoundUp. For
                        // example, E130 = 1,000,000 gives 5,000, so an E50Sum of 5,000.01 is
                        // reported.
                        sumReliefRows = NullToZero(ddd.E130) * 0.5M/100;
                        sumReliefRows = CurrencyHelper.EURRoundUp(sumReliefRows);
                        if (NullToZero(att10.TableB.E50Sum) > sumReliefRows)                        
                                att10.TableB.AddPropertyError("E50Sum", "Skupaj možna olajšava (kolona 6) tabele B ne sme biti večja od 0,5% vrstice 4 obračuna", WarningForBackEndAndErrorForOther);

                        decimal sumReliefAtt = 0;
                        sumReliefAtt = NullToZero(att10.TableB.E50Sum) + NullToZero(att10.TableA.ReliefE10);
                        sumReliefAtt = CurrencyHelper.EURRoundUp(sumReliefAtt);
                        if (sumReliefAtt > sumReliefRows)
                                att10.TableB.AddPropertyError("E50Sum", "Davčna olajšava se lahko koristi največ v višini, ki je 0,5 % od podatka v Polju 4 obračuna(Davčno priznani prihodki)", WarningForBackEndAndErrorForOther);


                        // Rows run from oldest (N3) to newest (N). The previous-row check in the
                        // loop depends on this order.
                        INPeriodRow[] periodsList = new INPeriodRow[] { 
                                att10.TableB.N3, 
                                att10.TableB.N2, 
                                att10.TableB.N1, 
                                att10.TableB.N 
                        };

                        // Runs before the per-row loop, on the same oldest-first array.
                        NPeriodValidationHelper.ValidatePeriods(periodsList, WarningForBackEndAndErrorForOther, att10, 99999, 2007, ddd.PeriodEnd);

                        for (int i = 0; i < periodsList.Length; i++) {


                                // Each element must be a PeriodAtt10Data, otherwise the cast
                                // throws InvalidCastException.
                                Att10.TableBData.PeriodAtt10Data currItem = (Att10.TableBData.PeriodAtt10Data) periodsList[i];

                                // A row counts as empty only when PeriodEnd is null, E10 is null
                                // or zero, and E20, E30 and E50 are null; E40 and E60 are not
                                // looked at. Any other row must have PeriodStart.
                                if (currItem.PeriodEnd == null && NullToZero(currItem.E10) == 0
                                        && currItem.E20 == null && currItem.E30 == null
                                        && currItem.E50 == null)
                                        ; // prazna vrstica je OK
                                else if (currItem.PeriodStart == null)
                                        currItem.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);

                                // Mirrors the check above with the two dates swapped. A row
                                // holding only a start date therefore passes the first check but
                                // is flagged here for its missing end.
                                if (currItem.PeriodStart == null && NullToZero(currItem.E10) == 0
                                        && currItem.E20 == null && currItem.E30 == null && currItem.E50 == null)
                                        ; // prazna vrstica je OK
                                else if (currItem.PeriodEnd == null)
                                        currItem.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);


                                // From the second row on, leftover E60 in the previous (older) row
                                // while this row uses E50 gives only a warning. For example,
                                // N2.E60 = 100 and N1.E50 = 50 warns on N1. Only adjacent rows are
                                // compared.
                                if (i > 0) {
                                        Att10.TableBData.PeriodAtt10Data prevItem = (Att10.TableBData.PeriodAtt10Data) periodsList[i - 1];
                                        if (NullToZero(prevItem.E60) > 0 && NullToZero(currItem.E50) > 0)
                                                currItem.AddPropertyError("E50", "Priporočljivo je najprej črpati najstarejšo neizkoriščeno olajšavo.", ErrorType.NonCritical);
                                }

                                // E50 may not exceed E40; a null E40 reads as zero, so any
                                // positive E50 then fails.
                                if (NullToZero(currItem.E50) > NullToZero(currItem.E40)) 
                                        currItem.AddPropertyError("E50", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5", WarningForBackEndAndErrorForOther);

                                // Each column is tested separately, so one row can collect several
                                // errors; E20 is not tested for sign.
                                if (NullToZero(currItem.E10) < 0)
                                        currItem.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                                if (NullToZero(currItem.E30) < 0)
                                        currItem.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                                if (NullToZero(currItem.E40) < 0)
                                        currItem.AddPropertyError("E40", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                                if (NullToZero(currItem.E50) < 0)
                                        currItem.AddPropertyError("E50", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                                if (NullToZero(currItem.E60) < 0)
                                        currItem.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

                        }


                }
        }
}
