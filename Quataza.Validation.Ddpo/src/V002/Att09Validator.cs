/*
 * Checks attachment 9 against the main DOD_DDPO form and against derived fields that
 * Att09Calculator writes, such as CheckE10, SumReliefE10ReliefE20, each row's E40 and E50Sum. Each
 * failed rule adds a property or object error with the WarningForBackEndAndErrorForOther severity.
 * No rule stops the method, so one field can collect several errors. Table A rules compare each
 * relief or form amount with the smaller of two columns and cap the reliefs at a share of E170.
 * Table B rules depend on the period-end year and on E903, cap E50Sum, then check each row's
 * period bounds and that E50 does not exceed E40.
 */
using Quataza.Validations.Common;

using Quataza.Classes.Ddpo.V002;
using static Quataza.Classes.Ddpo.V002.Att09;
using Quataza.Classes.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddpo.V002
{
     class Att09Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;
            Att09 attachment = root.Envelope.Body.DOD_DDPO.Att09;
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            //tala

            decimal check = 0;
            // Row A is required only when E900 is positive, and the error fires only when both E10
            // and CheckE10 are missing.
            if (NullToZero(ddpo.E900) > 0)
            {
                if (attachment.TableA.E10 == null && attachment.TableA.CheckE10 == null)
                {
                    attachment.TableA.AddPropertyError("E10", "Če je 15.13 obračuna večje od 0, mora biti izpolnjena vrstica A tabele A", WarningForBackEndAndErrorForOther);
                }
            }
            
            // check becomes the smaller of E10 and CheckE10, with null as zero. For example, E10 =
            // 400 and CheckE10 = 300 give 300, so a ReliefE10 of 350 adds an error.
            if (NullToZero(attachment.TableA.E10) < NullToZero(attachment.TableA.CheckE10))
            {
                check = NullToZero(attachment.TableA.E10);
            }
            else
            {
                check = NullToZero(attachment.TableA.CheckE10);
            }
            
            if (check < NullToZero(attachment.TableA.ReliefE10))
            {
                attachment.TableA.AddPropertyError("ReliefE10", "Koriščenje olajšave v vrstici A (15.13 obračuna) ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3", WarningForBackEndAndErrorForOther);
            }

            // The same smaller-of-two rule is applied to row B and ReliefE20.
            if (NullToZero(attachment.TableA.E20) < NullToZero(attachment.TableA.CheckE20))
            {
                check = NullToZero(attachment.TableA.E20);
            }
            else
            {
                check = NullToZero(attachment.TableA.CheckE20);
            }
            
            if (check < NullToZero(attachment.TableA.ReliefE20))
            {
                attachment.TableA.AddPropertyError("ReliefE20", "Koriščenje olajšave v vrstici B ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3", WarningForBackEndAndErrorForOther);
            }

            // This 0.5% limit is not rounded, unlike the one computed for Table B further down.
            check = NullToZero(ddpo.E170) * 0.005m;

            if (attachment.TableA.SumReliefE10ReliefE20 > check)
            {
                attachment.TableA.AddPropertyError("SumReliefE10ReliefE20", "Vsota vrstic A in B v koloni 4 ne sme presegati 0,5% obdavčenega prihodka", WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(ddpo.E910) > 0)
            {
                if (attachment.TableA.E30 == null && attachment.TableA.CheckE30 == null)
                {
                    attachment.TableA.AddPropertyError("E30", "Če je 15.15 obračuna večje od 0, mora biti izpolnjena vrstica C tabele A", WarningForBackEndAndErrorForOther);
                }
            }
            

            // For row C, the smaller of E30 and CheckE30 is compared with E910 from the main form
            // rather than with a relief field, and a failure is reported on both columns.
            if (NullToZero(attachment.TableA.E30) < NullToZero(attachment.TableA.CheckE30))
            {
                check = NullToZero(attachment.TableA.E30);
            }
            else
            {
                check = NullToZero(attachment.TableA.CheckE30);
            }

            if (check < NullToZero(ddpo.E910))
            {
                attachment.TableA.AddPropertyError("E30", "Znesek polja 15.15 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 tabele A, točka C", WarningForBackEndAndErrorForOther);
                attachment.TableA.AddPropertyError("CheckE30", "Znesek polja 15.15 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 tabele A, točka C", WarningForBackEndAndErrorForOther);
            }

            //tzo
            check = NullToZero(attachment.TableA.E10) + NullToZero(attachment.TableA.E20) + NullToZero(attachment.TableA.E30);
            // The sum covers all three rows, but the error is attached to E10 only.
            if (check > NullToZero(ddpo.E430))
            {
                attachment.TableA.AddPropertyError("E10", "Vsota podatkov v koloni 2 tabele A ne sme biti večja od 6.20 na osnovnem obračunu", WarningForBackEndAndErrorForOther);
            }

            //tala

            if(ddpo.PeriodEnd.Value.Year != 2007)
            {
                // Outside the year 2007, any entered period bound or E10, E20, E30 or E50 value in
                // any of the five rows adds one object error. E40 and E60 are not listed because
                // the calculator writes them.
                if (attachment.TableB.N4.PeriodStart != null
                || attachment.TableB.N4.PeriodEnd != null
                || attachment.TableB.N4.E10 != null
                || attachment.TableB.N4.E20 != null
                || attachment.TableB.N4.E30 != null
                || attachment.TableB.N4.E50 != null
                || attachment.TableB.N3.PeriodStart != null
                || attachment.TableB.N3.PeriodEnd != null
                || attachment.TableB.N3.E10 != null
                || attachment.TableB.N3.E20 != null
                || attachment.TableB.N3.E30 != null
                || attachment.TableB.N3.E50 != null
                || attachment.TableB.N2.PeriodStart != null
                || attachment.TableB.N2.PeriodEnd != null
                || attachment.TableB.N2.E10 != null
                || attachment.TableB.N2.E20 != null
                || attachment.TableB.N2.E30 != null
                || attachment.TableB.N2.E50 != null
                || attachment.TableB.N1.PeriodStart != null
                || attachment.TableB.N1.PeriodEnd != null
                || attachment.TableB.N1.E10 != null
                || attachment.TableB.N1.E20 != null
                || attachment.TableB.N1.E30 != null
                || attachment.TableB.N1.E50 != null
                || attachment.TableB.N.PeriodStart != null
                || attachment.TableB.N.PeriodEnd != null
                || attachment.TableB.N.E10 != null
                || attachment.TableB.N.E20 != null
                || attachment.TableB.N.E30 != null
                || attachment.TableB.N.E50 != null)
                {
                    attachment.TableB.AddObjectError("Tabela B priloge 9 se lahko izpolnjuje le, če je zaključek davčnega obdobja v letu 2007", WarningForBackEndAndErrorForOther);
                }
            }
            if (NullToZero(ddpo.E903) > 0)
            {
                // A positive E903 requires all ten period bounds of Table B.
                if ( attachment.TableB.N4.PeriodStart == null
                || attachment.TableB.N4.PeriodEnd  == null
                || attachment.TableB.N3.PeriodStart == null
                || attachment.TableB.N3.PeriodEnd  == null
                || attachment.TableB.N2.PeriodStart == null
                || attachment.TableB.N2.PeriodEnd  == null
                || attachment.TableB.N1.PeriodStart == null
                || attachment.TableB.N1.PeriodEnd  == null
                || attachment.TableB.N.PeriodStart == null
                || attachment.TableB.N.PeriodEnd == null)
                {
                    attachment.TableB.AddObjectError("Če je 15.14 obračuna večje od 0, mora biti izpolnjena tabela B priloge 9", WarningForBackEndAndErrorForOther);
                }
            }

            // Nulls count as zero, so when both E903 and E50Sum are missing the amounts match.
            if (NullToZero(ddpo.E903) != NullToZero(attachment.TableB.E50Sum))
            {
                attachment.TableB.AddPropertyError("E50Sum", "Znesek v 15.14 obračuna mora biti enak skupaj koriščenju dav. olajšave (kolona 6) tabele B v prilogi 9", WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(attachment.TableA.E20) < NullToZero(attachment.TableA.CheckE20))
            {
                check = NullToZero(attachment.TableA.E20);
            }
            else
            {
                check = NullToZero(attachment.TableA.CheckE20);
            }

            // Row N's E10 must equal ReliefE20 of Table A, with null as zero on both sides.
            if (NullToZero(attachment.TableB.N.E10) != NullToZero(attachment.TableA.ReliefE20))
            {
                attachment.TableB.N.AddPropertyError("E10", "Stolpec 2, vrstica n tabele B mora biti enako stolpcu 4 vrstice B v tabeli A", WarningForBackEndAndErrorForOther);
            }

            // For example, E170 = 123456 gives 617.28 before EURRoundUp is applied.
            check = (NullToZero(ddpo.E170) * 0.5m) / 100;
            check = CurrencyHelper.EURRoundUp(check);

            if (NullToZero(attachment.TableB.E50Sum) > check)
            {
                attachment.TableB.AddPropertyError("E50Sum", "Skupaj koriščenje olajšave (kolona 6) tabele B ne sme biti večja od 0,5% vrstice 4 obračuna", WarningForBackEndAndErrorForOther);
            }

            // The same limit is applied to E50Sum plus ReliefE10. When both checks fail, E50Sum
            // gets two errors.
            decimal totalCheck = NullToZero(attachment.TableB.E50Sum) + NullToZero(attachment.TableA.ReliefE10);
            if (totalCheck> check)
            {
                attachment.TableB.AddPropertyError("E50Sum", "Vsota skupaj koriščenja olajšave (kolona 6) tabele B in stolpca 4 vrstice A v tabeli A ne sme biti večja od 0,5% vrstice 4 obračuna", WarningForBackEndAndErrorForOther);
            }


            // The rows are listed in the order N4, N3, N2, N1, N and go to the shared period
            // helper along with the attachment and the form's period end.
            INPeriodRow[] lst = { attachment.TableB.N4, 
                            attachment.TableB.N3, 
                            attachment.TableB.N2, 
                            attachment.TableB.N1,
                             attachment.TableB.N 
                            };

            Classes.Common.NPeriodValidationHelper.ValidatePeriods(lst,
                WarningForBackEndAndErrorForOther,
                 attachment, 48, 2007,ddpo.PeriodEnd);

            TableBData.PeriodAtt09Data row;

            // In each row, any data without a start date gives a PeriodStart error and any data
            // without an end date gives a PeriodEnd error. A row holding only PeriodStart
            // therefore gets only the PeriodEnd error.
            for (int index = 0; index < lst.Length; index++)
            {
                row = lst[index] as TableBData.PeriodAtt09Data;
                if (row.PeriodEnd.HasValue || row.E10 != null || row.E20 != null || row.E30 != null || row.E50 != null)
                {
                    if (!row.PeriodStart.HasValue)
                    {
                        row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                    }
                }

                if (row.PeriodStart.HasValue || row.E10 != null || row.E20 != null || row.E30 != null || row.E50 != null)
                {
                    if (!row.PeriodEnd.HasValue)
                    {
                        row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                    }
                }

                // The row's E40 here is the floored sum that the calculator wrote.
                if (NullToZero(row.E50) > NullToZero(row.E40))
                {
                    row.AddPropertyError("E50", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5", WarningForBackEndAndErrorForOther);
                }

            }
        }
    }
}
