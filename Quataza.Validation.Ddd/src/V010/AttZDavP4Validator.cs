/*
 * Checks the AttZDavP4 attachment against the return and against its own rows, attaching each
 * problem to the property or row concerned and carrying on instead of stopping. The header checks
 * cover the tax number, the period (present, ordered and shorter than a year), the choice of
 * exactly one legal article, the case number required with 140.a, and the payment date. Each table
 * row then needs a kind of obligation, a non-negative E20, a working-day E30Date between the
 * period end and the payment date, and an E50 equal to E20 + E40.
 */
using System;
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes.Ddd.V010;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddd.V010
{
    class AttZDavP4Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root r = (Root)this.Root;
            var dav = r.Envelope.Body.DDD_DDD.AttZDavP4;

            // The value compared is GetEdpTaxPayer().Item, which is the same value the calculator
            // writes into TaxNo.
            if (dav.TaxNo != r.GetEdpTaxPayer().Item)
            {
                dav.AddPropertyError("TaxNo", "Davčna številka mora biti enaka kot na obračunu", this.WarningForBackEndAndErrorForOther); ;
            }

            if (dav.PeriodStart == null)
            {
                dav.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan", this.WarningForBackEndAndErrorForOther);
            }

            if (dav.PeriodEnd == null)
            {
                dav.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan", this.WarningForBackEndAndErrorForOther);
            }

            if (dav.PeriodEnd != null && dav.PeriodStart != null && dav.PeriodEnd < dav.PeriodStart)
            {
                dav.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti pred datumom konca obdobja", this.WarningForBackEndAndErrorForOther);
            }

            if (dav.PeriodEnd != null && dav.PeriodStart != null)
            {
                // A period of exactly one year is already too long, because start plus one year
                // equal to the end is rejected. A period must therefore end at the latest on the
                // day before the start date's anniversary.
                if (dav.PeriodStart.Value.AddYears(1) <= dav.PeriodEnd.Value)
                {
                    dav.AddPropertyError("PeriodStart", "Obdobje obračuna ne sme biti daljše kot 1 leto", this.WarningForBackEndAndErrorForOther);
                }
            }

            // One counter covers both "none chosen" and "more than one chosen". With only two
            // flags, the count can exceed 1 only when both are set, so the Is55Samoprijava
            // condition in the second check is always true there.
            int stClenov = 0;
            if (dav.Is140InspNadzor)
            {
                stClenov++;
            }

            if (dav.Is55Samoprijava)
            {
                stClenov++;
            }

            if (stClenov == 0)
            {
                dav.AddPropertyError("Is55Samoprijava", "Obvezna je izbira člena zakona - 55 ali 140.a", ErrorType.Critical);
            }

            if (stClenov > 1 && dav.Is55Samoprijava)
            {
                dav.AddPropertyError("Is55Samoprijava", "Izbran je lahko le eden od členov zakona - 55 ali 140.a", ErrorType.Critical);
            }

            if (dav.Is140InspNadzor)
            {
                // Null and any text shorter than ten characters are both rejected, and the content
                // is not checked further.
                if (dav.StZadeve == null || dav.StZadeve.Length < 10)
                {
                    dav.AddPropertyError("StZadeve", "Pri izboru člena 140.a je vnos v polje obvezen; tekst mora biti dolg vsaj 10 znakov", ErrorType.Critical);
                }
            }

            if (dav.PaymentDate == null)
            {
                dav.AddPropertyError("PaymentDate", "Datum plačila mora biti vpisan", ErrorType.Critical);
            }
            else
            {
                if (dav.PaymentDate > DateTime.Today)
                {
                    dav.AddPropertyError("PaymentDate", "Učinki samoprijave po 55. členu ZDavP-2  oz. predložitve obračuna davka v postopku DIN po 140.a členu ZDavP-2 nastopijo le v primeru hkratnega  plačila obveznosti iz obračuna in te priloge. Hkrati s predložitvijo obračuna mora zavezanec za davek plačati znesek obveznosti in obresti. Obveznosti morajo biti plačane najkasneje dan po datumu, do katerega ste obračunali obresti in ki se šteje kot dan predložitve obračuna davka na podlagi samoprijave oz. v postopku DIN! Datum predložitve je datum oddaje obračuna preko eDavkov!", ErrorType.NonCritical);
                }

                // The comparison is negated so that a missing PeriodEnd also triggers this error:
                // a lifted comparison with null is false, and its negation is true. Equal dates
                // are rejected too, so the payment must fall strictly after the period end.
                if (!(dav.PaymentDate > dav.PeriodEnd))
                {
                    dav.AddPropertyError("PaymentDate", "Datum plačila obveznosti ne more biti pred datumom zadnjega dne obdobja obračuna", ErrorType.Critical);
                }
            }

            if (dav.Table == null || dav.Table.Count == 0)
            {
                dav.Table.AddObjectError("V tabeli mora biti vpisana vsaj ena vrstica", ErrorType.Critical);
            }


            foreach (AttZDavP4.RowData row in dav.Table)
            {
                if (row.KindOfObligation == null || row.KindOfObligation.Length < 3)
                {
                    row.AddPropertyError("KindOfObligation", "Vrsta obveznosti mora biti vpisana - vsaj trije znaki", ErrorType.Critical);
                    // A row with a missing or too short kind of obligation skips every other row
                    // check. Its amounts and dates are not reported until the kind is filled in.
                    continue;
                }

                if (row.E20 == null)
                {
                    row.AddPropertyError("E20", "Vnos v polje 'Premalo izračunan znesek obveznosti' je obvezen", ErrorType.Critical);
                }
                else
                {
                    if (this.NullToZero(row.E20) < 0)
                    {
                        row.AddPropertyError("E20", "Znesek v polju 'Premalo izračunan znesek obveznosti' ne sme biti manjši od 0", ErrorType.Critical);
                    }
                }

                if (row.E30Date == null)
                {
                    row.AddPropertyError("E30Date", "Vnos v polje 'Datum, od katerega tečejo obresti' je obvezen", ErrorType.Critical);
                }
                else
                {
                    if (WorkdayHelper.JeDelaProstDan(row.E30Date.Value))
                    {
                        row.AddPropertyError("E30Date", "Vpisan datum ni delovni dan pri organu", ErrorType.Critical);
                    }
                }

                // This check is also negated, so a null E30Date makes it fire in addition to the
                // "required" message above. A date equal to today is rejected as well.
                if (!(row.E30Date < DateTime.Today))
                {
                    row.AddPropertyError("E30Date", "Rok za plačilo obveznosti še ni potekel.", ErrorType.Critical);
                }

                // Unlike the check above, these two plain comparisons are false whenever either
                // side is null, so a missing date adds no message here. An E30Date equal to
                // PeriodEnd passes the second check.
                if (row.E30Date > dav.PaymentDate)
                {
                    row.AddPropertyError("E30Date", "Datum, od katerega tečejo obresti ne more biti po datumu predložitve obračuna in plačila obveznosti.", ErrorType.Critical);
                }

                if (row.E30Date < dav.PeriodEnd)
                {
                    row.AddPropertyError("E30Date", "Datum od katerega tečejo obresti je vedno po datumu konca obdobja, za katerega se predlaga obračun.", ErrorType.Critical);
                }

                // E50 must equal E20 plus E40, with nulls counted as 0. Example: E20 = 100 and E40
                // = 3.50 require E50 = 103.50. An E50 of 3.50 equals E40 alone and gives only the
                // warning about the missing E20 amount, while any other wrong total is critical.
                decimal pom = this.NullToZero(row.E20) + this.NullToZero(row.E40);

                if (pom != this.NullToZero(row.E50))
                {
                    if (this.NullToZero(row.E50) == this.NullToZero(row.E40))
                    {
                        row.AddPropertyError("E50", "Vpisana vsota v stolpcu 5 ne vsebuje zneska iz stolpca 2!", ErrorType.NonCritical);
                    }
                    else
                    {
                        row.AddPropertyError("E50", "Vpisana vsota v stolpcu 5 je napačna!", ErrorType.Critical);
                    }
                }
            }
        }
    }
}
