/*
 * Checks the employment-relief attachment against the main return and within itself. First, return
 * fields E700, E720 and E751 are each matched to tables A, B and C. A positive field needs at
 * least one row, and the field may not exceed the table total that the calculator wrote. Rows of A
 * and C then go through a shared helper, while table B rows are checked here for name, tax number,
 * months and, in back-end mode, register data. Finally it checks relief types, rejects the
 * taxpayer's own tax number and flags any person claimed under two mutually exclusive reliefs,
 * marking both rows.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V007;
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Validations.Common.Helpers;
namespace Quataza.Validation.Ddd.V007
{
    internal class Att09Validator : Validator
    {
        public override void ValidateInternal()
        {
            var ddd = (Root)this.Root;
            var att9 = ddd.Envelope.Body.DDD_DDD.Att09;
            var ddd2 = ddd.Envelope.Body.DDD_DDD;

            //novo preverjanje 1 Att.9



            //1.1
            if (this.NullToZero(ddd2.E700) > 0 && att9.TableA.Count == 0)
            {
                // A positive E700 with an empty table A is reported on the table itself rather
                // than on a row.
                att9.TableA.AddObjectError("Če je 15.6 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli A", WarningForBackEndAndErrorForOther);
            }

            // E700 is compared with the sum of both table A totals. For example, E700 1500 against
            // 1000 + 400 = 1400 flags both totals. Totals that were never computed count as 0, so
            // any positive E700 then fails.
            if (this.NullToZero(ddd2.E700) > this.NullToZero(att9.TableAFifthyPerSalarySum) + this.NullToZero(att9.TableASeventyPerSalarySum))
            {
                att9.AddPropertyError("TableAFifthyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele A ne sme biti manjša od 15.6 obračuna", WarningForBackEndAndErrorForOther);
                att9.AddPropertyError("TableASeventyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele A ne sme biti manjša od 15.6 obračuna", WarningForBackEndAndErrorForOther);
            }
            //1.2
            if (this.NullToZero(ddd2.E720) > 0 && att9.TableB.Count == 0)
            {
                att9.TableB.AddObjectError("Če je 15.8 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli B", WarningForBackEndAndErrorForOther);
            }

            // The limit for E720 is the sum of the per-row minimums of salary and MaxRelief, not
            // the salary total.
            if (this.NullToZero(ddd2.E720) > this.NullToZero(att9.TableBMinimumOf5And6Sum))
            {
                att9.AddPropertyError("TableBMinimumOf5And6Sum", "Znesek v stolpcu 7 tabele B ne sme biti manjši od 15.8 obračuna", WarningForBackEndAndErrorForOther);
            }

            //1.3
            if (this.NullToZero(ddd2.E751) > 0 && att9.TableC.Count == 0)
            {
                att9.TableC.AddObjectError("Če je 15.14 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli C", WarningForBackEndAndErrorForOther);
            }

            // The limit for E751 is the 45% total of table C.
            if (this.NullToZero(ddd2.E751) > this.NullToZero(att9.TableCFortyFivePerSalarySum))
            {
                att9.AddPropertyError("TableCFortyFivePerSalarySum", "Znesek v stolpcu 7 tabele C ne sme biti manjši od 15.14 obračuna", WarningForBackEndAndErrorForOther);
            }


            //1.4
            if (!att9.StatementAtt9 && att9.TableC.Count > 0)
            {
                // An unset statement flag is only flagged when table C has rows, so an empty table
                // C needs no statement.
                att9.AddPropertyError("StatementAtt9", "V primeru neizpolnjevanja pogojev, navedenih v izjavi, uveljavljanje olajšave za zaposlovanje brezposelnih oseb ni možno", this.WarningForBackEndAndErrorForOther);
            }


            // Validacije prve tabele (tabela A)
            Att08ValidationHelper.ValidateTable(att9.TableA, ddd2.PeriodEnd, WarningForBackEndAndErrorForOther);


            //Tabela B
            foreach (var row in ddd2.Att09.TableB)
            {
                // A null name gets one error. An empty or short string passes the null test and
                // fails the length rule instead, so "Ana" (3 characters) is flagged.
                if (row.NameSurname == null)
                {
                    row.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno", ErrorType.Critical);
                }
                else if (row.NameSurname.Length < 5)
                {
                    row.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov", ErrorType.Critical);
                }


                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana", ErrorType.Critical);
                }
                else
                {
                    // Length and checksum are tested independently, so a short number can collect
                    // two errors on TaxNo.
                    if (row.TaxNo.Length < 8)
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov", ErrorType.Critical);
                    }
                    if (!Quataza.Validations.Common.NumberValidator.ValidateDS(row.TaxNo))
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", ErrorType.Critical);
                    }

                }
                // The allowed months are the calendar months from start to end inclusive: January to December
                // gives 12, so 13 is flagged. A missing value counts as 0 and passes. Reading
                // .Value requires both period bounds of the return to be set.
                if (this.NullToZero(row.NumberOfMonths) > (ddd2.PeriodEnd.Value.Year - ddd2.PeriodStart.Value.Year) * 12 + ddd2.PeriodEnd.Value.Month - ddd2.PeriodStart.Value.Month + 1)
                {
                    row.AddPropertyError("NumberOfMonths", "Število mesecev izvajanja praktičnega dela ne more biti daljše od obdobja obračuna.", WarningForBackEndAndErrorForOther);

                }






                // Back-end only. If the register does not list the number as a natural person, a
                // warning is given. Otherwise, a birth year of 0 or less means no data. Any other
                // birth year gives an age equal to the period-end year minus the birth year,
                // ignoring the month, so a difference of 15 warns.
                if (this.ValidationMode == ValidationMode.BackEnd)
                {
                    //V Att.9, tabela B, pri vrstici, ki se nanaša na TaxNo (številka davčnega znaka zavezanca) se interno preveri v evidenci RDZ ali je TaxNo identifikator fizične osebe in ne pravne osebe. V kolikor v RDZ ta davčna številka ni vzpostavljena za fizično osebo, se opozori: 
                    if (!ExternalDataControler.RdzfoDataManager.CheckDs(row.TaxNo))
                    {
                        row.AddPropertyError("TaxNo", "Po podatkih v RDZ navedena DŠ ne pripada fizični osebi, pa bi morala.", ErrorType.NonCritical);
                    }
                    else
                    {
                        var leto = Quataza.Common.ExternalDataControler.RdzfoDataManager.YearOfBirth(row.TaxNo);
                        if (leto > 0)
                        {
                            var starost = ddd2.PeriodEnd.Value.Year - leto;
                            if (starost < 16)
                            {
                                row.AddPropertyError("TaxNo", "Davčna številka pripada osebi mlajši od 16 let", ErrorType.NonCritical);
                            }
                        }
                        else
                        {
                            row.AddPropertyError("TaxNo", "V evidenci fizičnih oseb ni podatka o tej davčni številki", ErrorType.NonCritical);
                        }
                    }

                }
            }



            Att08ValidationHelper.ValidateTable(att9.TableC, ddd2.PeriodEnd, WarningForBackEndAndErrorForOther);



            //************ Pogoste validacije v vseh tabelah tabeli


            foreach (var itema in ddd2.Att09.TableA)
            {

                // Only the three listed types are accepted in table A; any other value, such as an
                // unset enum, is flagged.
                if (itema.ReliefType != Att09.RowAData.ReliefTypeEnum.D
                    && itema.ReliefType != Att09.RowAData.ReliefTypeEnum.E
                    && itema.ReliefType != Att09.RowAData.ReliefTypeEnum.C)
                {
                    itema.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici", this.WarningForBackEndAndErrorForOther);
                }


                // The row's tax number is compared as an exact string with the taxpayer's own
                // number. A match is always reported as an Error, independent of the
                // mode-dependent severity.
                if (itema.TaxNo == ddd.GetEdpTaxPayer().Item)
                {
                    itema.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje", ErrorType.Critical);
                }
            }

            foreach (var itemb in ddd2.Att09.TableB)
            {
                if (itemb.TaxNo == ddd.GetEdpTaxPayer().Item)
                {
                    itemb.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje", ErrorType.Critical);
                }
            }


            foreach (var itemc in ddd2.Att09.TableC)
            {
                // Table C accepts only Item80a and Item80b.
                if (itemc.ReliefType != Att09.RowCData.ReliefCTypeEnum.A && itemc.ReliefType != Att09.RowCData.ReliefCTypeEnum.B)
                {
                    itemc.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici", this.WarningForBackEndAndErrorForOther);
                }

                if (itemc.TaxNo == ddd.GetEdpTaxPayer().Item)
                {
                    itemc.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje", ErrorType.Critical);
                }

            }




            //------------------------------------------------------------------------------------------------
            //Različne olajšave za zaposlovanje ne smejo biti izkazane za posameznega fizično osebo hkrati
            //------------------------------------------------------------------------------------------------

            //Od Att.9 - TableA vse do Att.9 - TableC
            foreach (var v in ddd2.Att09.TableA)
            {
                // Every A row is compared with every C row. Each match flags both rows, so a
                // person listed in both tables is reported in each.
                foreach (var b in ddd2.Att09.TableC)
                {
                    if (v.TaxNo == b.TaxNo)
                    {
                        v.AddPropertyError("TaxNo", "Za enega zaposlenega je možno uveljavljati le eno od olajšav za zaposlovanje", this.WarningForBackEndAndErrorForOther);
                        b.AddPropertyError("TaxNo", "Za enega zaposlenega je možno uveljavljati le eno od olajšav za zaposlovanje", this.WarningForBackEndAndErrorForOther);
                    }
                }
            }

            //Od Att.9 - TableC do Att.Pomur1
            if (ddd2.EnclosedAttPomur1)
            {
                // AttPomur1 rows are only read when that attachment is marked as enclosed. Every C
                // row is compared with every row of its table.
                foreach (var c in ddd2.Att09.TableC)
                {
                    foreach (var p in ddd2.AttPomur1.Table)
                    {
                        if (c.TaxNo == p.TaxNo)
                        {
                            c.AddPropertyError("TaxNo", "Za enega zaposlenega je možno uveljavljati le eno od olajšav za zaposlovanje", this.WarningForBackEndAndErrorForOther);
                            p.AddPropertyError("TaxNo", "Za enega zaposlenega je možno uveljavljati le eno od olajšav za zaposlovanje", this.WarningForBackEndAndErrorForOther);
                        }
                    }
                }
            }


            //Od Att.9 - TableA do Att.ZSRR1
            if (ddd2.EnclosedAttZSRR1)
            {
                // Same pairing for table A against the AttZSRR1 table, again only when that
                // attachment is marked as enclosed.
                foreach (var a in ddd2.Att09.TableA)
                {
                    foreach (var z in ddd2.AttZSRR1.Table)
                    {
                        if (a.TaxNo == z.TaxNo)
                        {
                            a.AddPropertyError("TaxNo", "Davčna olajšava za zaposlovanje, ki jo zavezanec uveljavlja po ZSRR‐2 za posameznega zaposlenega, se izključuje z olajšavo za zaposlovanje invalidov po drugih zakonih", this.WarningForBackEndAndErrorForOther);
                            z.AddPropertyError("TaxNo", "Davčna olajšava za zaposlovanje, ki jo zavezanec uveljavlja po ZSRR‐2 za posameznega zaposlenega, se izključuje z olajšavo za zaposlovanje invalidov po drugih zakonih", this.WarningForBackEndAndErrorForOther);
                        }
                    }
                }
            }
        }
    }
}
