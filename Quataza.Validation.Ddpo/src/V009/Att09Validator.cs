/*
 * Checks attachment 9 of the DOD_DDPO form against the main return. It first applies rules to
 * table A, which depend on the VrstaOdhodkov expense type and the period's start year. It then
 * checks table B, whose five period rows N4, N3, N2, N1 and N are compared with return fields E903
 * and E170. Finally each row is checked on its own and against the row listed before it. Every
 * failure is recorded through AddPropertyError or AddObjectError on the affected object; nothing
 * stops at the first error, and some findings are marked ErrorType.NonCritical.
 */
using System;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V009;

namespace Quataza.Validation.Ddpo.V009
{
    class Att09Validator : Validator
    {
        /// <summary>
        /// This message is shared by every check that requires a field to be zero under the
        /// Normirani expense type.
        /// </summary>
        const String MustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

        public override void ValidateInternal()
        {
            var root = (Root)base.Root;
            var att9 = root.Envelope.Body.DOD_DDPO.Att09;
            var ddpo = root.Envelope.Body.DOD_DDPO;

            // This is scratch storage reused for several minimums and for the percentage cap; each
            // use assigns it before reading it.
            decimal sum = 0;

            // Under Normirani, all nine table A amounts must be zero, and each non-zero field gets
            // its own error. The else branch covers every other expense type.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                if (NullToZero(att9.TableA.E10) != 0)
                    att9.TableA.AddPropertyError("E10", MustBeNullNorm);
                if (NullToZero(att9.TableA.CheckE10) != 0)
                    att9.TableA.AddPropertyError("CheckE10", MustBeNullNorm);
                if (NullToZero(att9.TableA.ReliefE10) != 0)
                    att9.TableA.AddPropertyError("ReliefE10", MustBeNullNorm);

                if (NullToZero(att9.TableA.E20) != 0)
                    att9.TableA.AddPropertyError("E20", MustBeNullNorm);
                if (NullToZero(att9.TableA.CheckE20) != 0)
                    att9.TableA.AddPropertyError("CheckE20", MustBeNullNorm);
                if (NullToZero(att9.TableA.ReliefE20) != 0)
                    att9.TableA.AddPropertyError("ReliefE20", MustBeNullNorm);

                if (NullToZero(att9.TableA.SumReliefE10ReliefE20) != 0)
                    att9.TableA.AddPropertyError("SumReliefE10ReliefE20", MustBeNullNorm);

                if (NullToZero(att9.TableA.E30) != 0)
                    att9.TableA.AddPropertyError("E30", MustBeNullNorm);
                if (NullToZero(att9.TableA.CheckE30) != 0)
                    att9.TableA.AddPropertyError("CheckE30", MustBeNullNorm);
            }
            else
            {
                // A positive E900 needs at least one of E10 or CheckE10 to be present (non-null).
                if (NullToZero(ddpo.E900) > 0)
                {
                    if (att9.TableA.E10 == null && att9.TableA.CheckE10 == null)
                        att9.TableA.AddPropertyError("E10", "Če je 15.13 obračuna večje od 0, mora biti izpolnjena vrstica A preglednice A");
                }

                // E900 and ReliefE10 must match exactly after NullToZero, so one being empty and
                // the other zero passes.
                if (NullToZero(ddpo.E900) != NullToZero(att9.TableA.ReliefE10))
                    att9.TableA.AddPropertyError("ReliefE10", "Znesek v 15.13 obračuna mora biti enak znesku v stolpcu 4 točke A, preglednice A, priloge 9");


                // The relief may not exceed the smaller of E10 and CheckE10. For example, E10 =
                // 800 and CheckE10 = 500 give a limit of 500, so ReliefE10 = 600 is flagged.
                if (NullToZero(att9.TableA.E10) < NullToZero(att9.TableA.CheckE10))
                    sum = NullToZero(att9.TableA.E10);
                else
                    sum = NullToZero(att9.TableA.CheckE10);

                if (sum < NullToZero(att9.TableA.ReliefE10))
                    att9.TableA.AddPropertyError("ReliefE10", "Koriščenje olajšave v vrstici A (15.13 obračuna) ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3");

                // These two checks test for null rather than zero, so even an entered 0 in
                // CheckE20 or ReliefE20 is reported.
                if (att9.TableA.CheckE20 != null)
                    att9.TableA.AddPropertyError("CheckE20", "Kolona 3 v vrstici B preglednice A mora biti prazna");
                if (att9.TableA.ReliefE20 != null)
                    att9.TableA.AddPropertyError("ReliefE20", "Kolona 4 v vrstici B preglednice A mora biti prazna");

                // Row C of table A is validated only for periods starting before 2015; from 2015
                // on it must stay empty.
                if (ddpo.PeriodStart.Value.Year < 2015)
                {
                    if (NullToZero(ddpo.E910) > 0)
                    {
                        if (att9.TableA.E30 == null && att9.TableA.CheckE30 == null)
                            att9.TableA.AddPropertyError("E30", "Če je 15.15 obračuna večje od 0, mora biti izpolnjena vrstica C preglednice A");
                    }

                    if (NullToZero(att9.TableA.E30) < NullToZero(att9.TableA.CheckE30))
                        sum = NullToZero(att9.TableA.E30);
                    else
                        sum = NullToZero(att9.TableA.CheckE30);

                    // E910 must not exceed the smaller of E30 and CheckE30, and both fields are
                    // flagged when it does.
                    if (sum < (NullToZero(ddpo.E910)))
                    {
                        att9.TableA.AddPropertyError("E30", "Znesek polja 15.15 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 preglednice A, točka C");
                        att9.TableA.AddPropertyError("CheckE30", "Znesek polja 15.15 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 preglednice A, točka C");
                    }

                    // Any positive E30 adds a non-critical warning in addition to the checks
                    // above.
                    if (NullToZero(att9.TableA.E30) > 0)
                    {
                        att9.TableA.AddPropertyError("E30", "V skladu z določbami Zakona o političnih strankah ZPolS je prepovedano financiranje političnih strank s strani pravnih oseb.", ErrorType.NonCritical);
                    }
                }
                else //2015
                {
                    //mora biti null

                    if (NullToZero(att9.TableA.E30) != 0 || NullToZero(att9.TableA.CheckE30) != 0)
                    {
                        // When both E30 and CheckE30 are non-zero, only E30 receives the error.
                        if (NullToZero(att9.TableA.E30) != 0)
                            att9.TableA.AddPropertyError("E30", "za obračune od leta 2015 dalje se vrstica C preglednice A ne izpolnjuje");
                        else
                            att9.TableA.AddPropertyError("CheckE30", "za obračune od leta 2015 dalje se vrstica C preglednice A ne izpolnjuje");
                    }
                }

                // The column 2 total of rows A, B and C is compared with E430; exceeding it is
                // only non-critical.
                sum = NullToZero(att9.TableA.E10) + NullToZero(att9.TableA.E20) + NullToZero(att9.TableA.E30);
                if (sum > NullToZero(ddpo.E430))
                    att9.TableA.AddPropertyError("E10", "Vsota podatkov v koloni 2 preglednice A ne sme biti večja od 6.20 na osnovnem obračunu, izjema je dopustna le, če je bil izvzem iz davčno priznanih odhodkov za ta izplačila opravljen že v obračunu za predhodno davčno obdobje.", ErrorType.NonCritical);
            }

            // The N row's period is compared only when both of its bounds are filled. A mismatch
            // on either bound is reported on PeriodStart.
            if (att9.TableB.N.PeriodStart != null && att9.TableB.N.PeriodEnd != null)
            {
                if (att9.TableB.N.PeriodStart != ddpo.PeriodStart || att9.TableB.N.PeriodEnd != ddpo.PeriodEnd)
                    att9.TableB.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna");
            }

            // For returns whose period ends before 2007, all 30 fields of the five table B rows
            // must be null, otherwise one object-level error is added to table B.
            if (ddpo.PeriodEnd.Value.Year < 2007)
            {
                //polja morajo biti null
                if (att9.TableB.N4.PeriodStart == null && att9.TableB.N4.PeriodEnd == null && att9.TableB.N4.E10 == null && att9.TableB.N4.E20 == null && att9.TableB.N4.E30 == null && att9.TableB.N4.E50 == null
                 && att9.TableB.N3.PeriodStart == null && att9.TableB.N3.PeriodEnd == null && att9.TableB.N3.E10 == null && att9.TableB.N3.E20 == null && att9.TableB.N3.E30 == null && att9.TableB.N3.E50 == null
                 && att9.TableB.N2.PeriodStart == null && att9.TableB.N2.PeriodEnd == null && att9.TableB.N2.E10 == null && att9.TableB.N2.E20 == null && att9.TableB.N2.E30 == null && att9.TableB.N2.E50 == null
                 && att9.TableB.N1.PeriodStart == null && att9.TableB.N1.PeriodEnd == null && att9.TableB.N1.E10 == null && att9.TableB.N1.E20 == null && att9.TableB.N1.E30 == null && att9.TableB.N1.E50 == null
                 && att9.TableB.N.PeriodStart == null && att9.TableB.N.PeriodEnd == null && att9.TableB.N.E10 == null && att9.TableB.N.E20 == null && att9.TableB.N.E30 == null && att9.TableB.N.E50 == null
                  )
                {
                    //vse ok
                }
                else
                {
                    att9.TableB.AddObjectError("Preglednica B priloge 9 se lahko izpolnjuje le za obračune z zaključkom obdobja od leta 2007 dalje");
                }
            }

            // A positive E903 requires at least one table B row to have a period bound; amounts
            // alone in a row do not satisfy this.
            if (NullToZero(ddpo.E903) > 0 && 
                att9.TableB.N4.PeriodStart == null && att9.TableB.N4.PeriodEnd == null && 							
                att9.TableB.N3.PeriodStart == null && att9.TableB.N3.PeriodEnd == null && 							
                att9.TableB.N2.PeriodStart == null && att9.TableB.N2.PeriodEnd == null && 							
                att9.TableB.N1.PeriodStart == null && att9.TableB.N1.PeriodEnd == null && 							
                att9.TableB.N.PeriodStart == null && att9.TableB.N.PeriodEnd == null )
            {
                att9.TableB.AddObjectError("Če je 15.14 obračuna večje od 0, mora biti izpolnjena preglednica B priloge 9");
            }

            if (NullToZero(att9.TableA.E20) < NullToZero(att9.TableA.CheckE20))
                sum = NullToZero(att9.TableA.E20);
            else
                sum = NullToZero(att9.TableA.CheckE20);

            // Under Dejanski, N.E10 must equal table A's E20. Under any other expense type it must
            // be zero.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                if (NullToZero(att9.TableB.N.E10) != NullToZero(att9.TableA.E20))
                    att9.TableB.N.AddPropertyError("E10", "Stolpec 2, vrstica n preglednice B mora biti enako stolpcu 2 vrstice B v tabeli A");
            }
            else
            {
                if (NullToZero(att9.TableB.N.E10) != 0)
                    att9.TableB.N.AddPropertyError("E10", "Zavezanci, ki oddajajo obračun za davčno obdobje v katerem ugotavljajo davčno osnovo z upoštevanjem normiranih odhodkov, podatka v to polje ne morejo vpisovati");
            }
            
            // Under Normirani, checking E50Sum alone is enough for table B. The else branch covers
            // every other expense type.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                //dovolj je eno preverjanje
                if (NullToZero(att9.TableB.E50Sum) > 0)
                    att9.TableB.AddPropertyError("E50Sum", MustBeNullNorm);
            }
            else
            {
                // The cap is 0.5% of E170, or 0 when E170 is negative. For example, E170 = 123456
                // gives 617.28, which is then passed through CurrencyHelper.EURRoundUp.
                if (NullToZero(ddpo.E170) < 0)
                    sum = 0;
                else
                {
                    sum = NullToZero(ddpo.E170) * (decimal)0.5 / 100;
                    sum = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(sum);
                }

                // E50Sum must stay within the cap and also equal E903, and each rule adds its own
                // error.
                if (NullToZero(att9.TableB.E50Sum) > sum)
                    att9.TableB.AddPropertyError("E50Sum", "Skupaj koriščenje olajšave (kolona 6) preglednice B ne sme biti večja od 0,5% vrstice 4 obračuna");

                if (NullToZero(att9.TableB.E50Sum) != NullToZero(ddpo.E903))
                    att9.TableB.AddPropertyError("E50Sum", "Skupaj koriščenje olajšave (kolona 6) preglednice B mora biti enako 15.14 obračuna");

                //kolona 6 preglednice B + kolona 4 preglednice A
                decimal sum2 = NullToZero(att9.TableB.E50Sum) + NullToZero(att9.TableA.ReliefE10);
                // The combined relief from table B and row A of table A shares the same cap
                // computed from E170.
                if (sum2 > sum)
                    att9.TableB.AddPropertyError("E50Sum", "Vsota skupaj koriščenja olajšave (kolona 6) preglednice B in stolpca 4 vrstice A v preglednici A ne sme biti večja od 0,5% vrstice 4 obračuna");

            }


            // The rows are listed from N4 to N, and the loop below relies on this order when it
            // compares each row with rows[i - 1].
            INPeriodRow[] rows = new INPeriodRow[] { att9.TableB.N4, att9.TableB.N3, att9.TableB.N2, att9.TableB.N1, att9.TableB.N };
            //validacija periodov od do
            Quataza.Classes.Common.NPeriodValidationHelper.ValidatePeriods(rows, WarningForBackEndAndErrorForOther, att9, 48, 2007, ddpo.PeriodEnd);
            //dodatna validacija

            for (int i = 0; i < rows.Length; i++)
            {
                // The loop reads fields that exist only on PeriodAtt09Data, so each row is cast to
                // it.
                Att09.TableBData.PeriodAtt09Data row = (Att09.TableBData.PeriodAtt09Data)rows[i];

                //za obdobja pred letom 2007 ni vnosa.
                if (row.PeriodEnd != null)
                {
                    // This repeats the pre-2007 rule per row, based on the row's own end date.
                    if (row.PeriodEnd.Value.Year < 2007)
                        row.AddPropertyError("PeriodEnd", "Za obdobja pred 2007 vnos ni dovoljen");
                }

                //mora biti izpolnjen PeriodStart
                if ((row.PeriodEnd != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E50 != null) && row.PeriodStart == null) 
                    row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");

                //mora biti izpolnjen PeriodEnd
                if ((row.PeriodStart != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E50 != null) && row.PeriodEnd == null) 
                    row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");

                // Rows after the first are compared with the row listed before them.
                if (i > 0)
                {
                    Att09.TableBData.PeriodAtt09Data rowPrev = (Att09.TableBData.PeriodAtt09Data)rows[i - 1];


                    // If the earlier row still has a positive E60 while this row uses E50, a
                    // non-critical recommendation is added.
                    if (NullToZero(rowPrev.E60) > 0 && NullToZero(row.E50) > 0)
                        row.AddPropertyError("E50", "Priporočljivo je, da se najprej koristi najstarejša olajšava", ErrorType.NonCritical);


                }

                // Within a row, E50 may not exceed E40.
                if (NullToZero(row.E50) > NullToZero(row.E40))
                    row.AddPropertyError("E50", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5");

                // Only E10, E40, E50 and E60 are checked for negative values.
                if (NullToZero(row.E10) < 0)
                    row.AddPropertyError("E10", "Podatek ne sme biti negativen");
                if (NullToZero(row.E40) < 0)
                    row.AddPropertyError("E40", "Podatek ne sme biti negativen");
                if (NullToZero(row.E50) < 0)
                    row.AddPropertyError("E50", "Podatek ne sme biti negativen");
                if (NullToZero(row.E60) < 0)
                    row.AddPropertyError("E60", "Podatek ne sme biti negativen");
            }
        }
    }
}
