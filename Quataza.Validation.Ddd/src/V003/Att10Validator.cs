/*
 * Checks attachment 10's relief tables against the main return. Table A's relief columns are
 * compared with fields E740, E750, E130 and E310 of the return. Table B's total is compared with
 * E745. Both tables share a cap of 0.5% of E130. Table B rows N3, N2, N1 and N run from oldest to
 * current; they go to NPeriodValidationHelper for period checks and are then checked one by one
 * for required dates and column limits. A single scratch variable, pom, is reused through the
 * method, so each check must set it before reading it.
 */
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddd.V003
{
    class Att10Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root r = (Root)this.Root;
            Att10 a = r.Envelope.Body.DDD_DDD.Att10;
            DDD_DDD ddd = r.Envelope.Body.DDD_DDD;

            #region Tabela A

            //izpolnjevanje tabele A
            //		ce je E740 - 15.12 obracuna >0, je TABELA A obvezno izpolnjena
            if (this.NullToZero(ddd.E740) > 0)
            {
                // Row A counts as filled when either column 2 (E10) or column 3 (CheckE10) has a
                // value, so a single filled column is enough to satisfy this rule.
                if (a.TableA.E10 == null && a.TableA.CheckE10 == null)
                {
                    a.TableA.AddPropertyError("E10", "Če je 15.12 obračuna večje od 0, mora biti izpolnjena vrstica A tabele A", this.WarningForBackEndAndErrorForOther);
                }
            }
            //		ReliefE10 mora biti enak E740 obracuna.
            if (this.NullToZero(ddd.E740) != this.NullToZero(a.TableA.ReliefE10))
            {
                a.TableA.AddPropertyError("ReliefE10", "15.12 obračuna mora biti enako koloni 4 vrstice A v tabeli A", this.WarningForBackEndAndErrorForOther);
            }            
            //		ReliefE10 <= E10    in ReliefE10 <= CheckE10
            decimal pom = 0;
            // pom becomes the smaller of E10 and CheckE10, with nulls read as 0. For example, E10
            // = 300 and CheckE10 = 200 give pom = 200, so a ReliefE10 of 250 is reported. If
            // either column is empty, pom is 0 and any positive relief is reported.
            if (this.NullToZero(a.TableA.E10) < this.NullToZero(a.TableA.CheckE10))
            {
                pom = this.NullToZero(a.TableA.E10);
            }
            else
                pom = this.NullToZero(a.TableA.CheckE10);
            // This check runs whether or not E740 is positive, so it still applies when only the
            // relief column is filled.
            if (pom < this.NullToZero(a.TableA.ReliefE10))
            {
                a.TableA.AddPropertyError("ReliefE10", "Koriščenje olajšave v vrstici A (15.12 obračuna) ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3", this.WarningForBackEndAndErrorForOther);
            }
            //rev #1.000.055			#1.000.245   pomozna spremenljivka za min(E20,CheckE20)
            if (this.NullToZero(a.TableA.E20) < this.NullToZero(a.TableA.CheckE20))
            {
                pom = this.NullToZero(a.TableA.E20);
            }
            else
                pom = this.NullToZero(a.TableA.CheckE20);

            //ReliefE20 <= pom
            if (pom < this.NullToZero(a.TableA.ReliefE20))
            {
                a.TableA.AddPropertyError("ReliefE20", "Koriščenje olajšave v vrstici B ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3", this.WarningForBackEndAndErrorForOther);
            }

            //razmejitveni pogoj pri koloni 4: (15.01 * 0,5%) >= (ReliefE10 + relieE20)
            pom = this.NullToZero(ddd.E130) * (decimal)0.005;
            // The cap here is 0.5% of E130 and is not rounded. For example, E130 = 100000 gives a
            // cap of 500. When the sum is null, no error is added.
            if (a.TableA.SumReliefE10ReliefE20 > pom && a.TableA.SumReliefE10ReliefE20 != null)
            {
                a.TableA.AddPropertyError("SumReliefE10ReliefE20", "Vsota vrstic A in B v koloni 4 ne sme presegati 0,5% obdavčenega prihodka (polje 4 obračuna)", this.WarningForBackEndAndErrorForOther);
            }


            //izpolnjevanje tabele A
            //		ce je E750 - 15.14 obracuna > 0, je TABELA A VRSTICA obvezno izpolnjena
            if (this.NullToZero(ddd.E750) > 0)
            {
                // Row C is required only by E750. Its column 4 is not compared here; E750 itself
                // is checked against the smaller of E30 and CheckE30.
                if (a.TableA.E30 == null && a.TableA.CheckE30 == null)
                {
                    a.TableA.AddPropertyError("E30", "Če je 15.14 obračuna večje od 0, mora biti izpolnjena vrstica C tabele A", this.WarningForBackEndAndErrorForOther);
                }
            }

            //		3. E750 <= E30    in E750 <= CheckE30
            if (this.NullToZero(a.TableA.E30) < this.NullToZero(a.TableA.CheckE30))
            {
                pom = this.NullToZero(a.TableA.E30);
            }
            else
                pom = this.NullToZero(a.TableA.CheckE30);
            if (pom < this.NullToZero(ddd.E750))
            {
                // The same message is attached to both column 2 and column 3 so that either field
                // can be corrected.
                a.TableA.AddPropertyError("E30", "Znesek polja 15.14 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 tabele A, točka C", this.WarningForBackEndAndErrorForOther);
                a.TableA.AddPropertyError("CheckE30", "Znesek polja 15.14 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 tabele A, točka C", this.WarningForBackEndAndErrorForOther);
            }
            // Column 2 of rows A, B and C is summed with nulls as 0 and compared with E310. Unlike
            // the other checks, this one always reports with ErrorType.Critical.
            pom = this.NullToZero(a.TableA.E10) + this.NullToZero(a.TableA.E20) + this.NullToZero(a.TableA.E30);
            if (pom > this.NullToZero(ddd.E310))
            {
                a.TableA.AddPropertyError("E10", "Vsota podatkov v koloni 2 tabele A mora biti manjša ali enaka 6.16 na osnovnem obračunu", ErrorType.Critical);
            }

            #endregion Tabela A


            #region Tabela B

            //Izpolnjevanje tabele B
            //		2. E20 mora biti prazen
            if (a.TableB.N.E20 != null)
            {
                a.TableB.N.AddPropertyError("E20", "Polje mora biti prazno.", ErrorType.Critical);
            }
            if (this.NullToZero(ddd.E745) > 0)
            {
                // Table B counts as filled only when some row has a start or end date, so rows
                // holding only amounts leave this error in place.
                if (a.TableB.N3.PeriodStart == null && a.TableB.N3.PeriodEnd == null && a.TableB.N2.PeriodStart == null && a.TableB.N2.PeriodEnd == null && a.TableB.N1.PeriodStart == null && a.TableB.N1.PeriodEnd == null && a.TableB.N.PeriodStart == null && a.TableB.N.PeriodEnd == null)
                {
                    a.TableB.AddObjectError("Če je 15.13 obračuna večje od 0, mora biti izpolnjena tabela B priloge 10", this.WarningForBackEndAndErrorForOther);
                }
            }
            //		3. E50Sum mora biti enaka vrednosti 15.13 obracuna
            if (this.NullToZero(ddd.E745) != this.NullToZero(a.TableB.E50Sum))
            {
                a.TableB.AddPropertyError("E50Sum", "Znesek v 15.13 obračuna mora biti enak skupaj koriščenju dav. olajšave (kolona 6) tabele B v prilogi 10", this.WarningForBackEndAndErrorForOther);
            }
            //		4. vrstice tabele (za leta do 1.1.2007) morajo biti obvezno prazne
            if (ddd.PeriodEnd.Value.Year < 2007)
            {
                if (a.TableB.N3.PeriodStart != null || a.TableB.N3.PeriodEnd != null || a.TableB.N2.PeriodStart != null || a.TableB.N2.PeriodEnd != null || a.TableB.N1.PeriodStart != null || a.TableB.N1.PeriodEnd != null || a.TableB.N.PeriodStart != null || a.TableB.N.PeriodEnd != null)
                {
                    a.TableB.AddObjectError("Tabela B priloge 10 se lahko izpolnjuje le, če je davčno obdobje DO od leta 2007 dalje", this.WarningForBackEndAndErrorForOther);
                }
            }
            //		5. Ce je leto 2007, je lahko izpolnjena le zadnja vrstica
            if (ddd.PeriodEnd.Value.Year == 2007)
            {
                if (a.TableB.N3.PeriodStart != null || a.TableB.N3.PeriodEnd != null || a.TableB.N2.PeriodStart != null || a.TableB.N2.PeriodEnd != null || a.TableB.N1.PeriodStart != null || a.TableB.N1.PeriodEnd != null)
                {
                    a.TableB.AddObjectError("Za leto 2007 je lahko izpolnjena le vrstica n", this.WarningForBackEndAndErrorForOther);
                }
            }
            //		6. N.E10 mora biti enako kot ReliefE20 v tabeli A
            if (this.NullToZero(a.TableB.N.E10) != this.NullToZero(a.TableA.ReliefE20))
            {
                a.TableB.N.AddPropertyError("E10", "Stolpec 2, vrstica n tabele B mora biti enako znesku iz stolpca 4 tabele A, vrstica B ", this.WarningForBackEndAndErrorForOther);
            }
            //		7. Skupna olajšava v koloni 6 ne sme biti vecja od  0,5 % vrstice 4: pod 1.1
            pom = this.NullToZero(ddd.E130) * (decimal)0.5 / 100;
            pom = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(pom);
            if (this.NullToZero(a.TableB.E50Sum) > pom)
            {
                a.TableB.AddPropertyError("E50Sum", "Skupaj možna olajšava (kolona 6) tabele B ne sme biti večja od 0,5% vrstice 4 obračuna", this.WarningForBackEndAndErrorForOther);
            }
            //		8. Vsota kolone 4 tabele A A in kolone 6 tabele B mora biti manjša ali enaka 0,5 % vrstice 4
            //rev #1.000.055
            decimal pomSum = this.NullToZero(a.TableB.E50Sum) + this.NullToZero(a.TableA.ReliefE10);
            pomSum = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(pomSum);
            if (pomSum > pom)
            {
                a.TableB.AddPropertyError("E50Sum", "Vsota stolpca 4 tabele A.A in skupaj kolone 6 tabele B ne sme biti večja od 0,5% vrstice 4 obračuna", this.WarningForBackEndAndErrorForOther);
            }
            //build an array of rows
            INPeriodRow[] Rows = new INPeriodRow[4] { a.TableB.N3, a.TableB.N2, a.TableB.N1, a.TableB.N };
            NPeriodValidationHelper.ValidatePeriods(Rows, this.WarningForBackEndAndErrorForOther, a, 48, 2007, ddd.PeriodEnd);

            for (int i = 0; i < Rows.Length; ++i)
            {
                // The cast assumes every row in TableB is a PeriodAtt10Data. Any other INPeriodRow
                // would make it throw.
                Att10.TableBData.PeriodAtt10Data row = (Att10.TableBData.PeriodAtt10Data)Rows[i];
                //		2.A ce je kateri koli podatek v vrstici, je obvezen tudi datum od
                if (row.PeriodEnd != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E50 != null)
                {
                    if (row.PeriodStart == null)
                    {
                        row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", this.WarningForBackEndAndErrorForOther);
                    }
                }

                //		2.B ce je kateri koli podatek v vrstici, je obvezen tudi datum do
                if (row.PeriodStart != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E50 != null)
                {
                    if (row.PeriodEnd == null)
                    {
                        row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", this.WarningForBackEndAndErrorForOther);
                    }
                }

                // Column 6 (E50) may not exceed column 5 (E40), with nulls read as 0. For example,
                // E40 = 100 and E50 = 120 is reported.
                if (this.NullToZero(row.E50) > this.NullToZero(row.E40))
                {
                    row.AddPropertyError("E50", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5", this.WarningForBackEndAndErrorForOther);
                }
            }
            #endregion
        }
    }
}
