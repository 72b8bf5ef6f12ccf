/*
 * Checks Att09 against the att01d amounts, the tax registry and other attachments, and records
 * problems as object or property errors instead of stopping. It first compares att01d.E700, E720
 * and E751 with the table totals that Att09Calculator writes. It then checks table B rows field by
 * field, while tables A and C go to Att08ValidationHelper.ValidateTable. Next it checks relief
 * types and the taxpayer's own tax number. Last it cross-checks tax numbers between tables A and
 * C, between table C and AttPomur1, and between table A and AttZSRR1. No check depends on an
 * earlier one passing, so a single row can collect several errors on the same property.
 */
using Quataza.Classes.Common;
using Quataza.Common;
using static Quataza.Common.ExternalDataControler;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
    internal class Att09Validator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (Classes.Ddd.V008.Root)Root;

            Classes.Ddd.V008.Att09 att09 = root.Envelope.Body.DDD_DDD.Att09;
            Classes.Ddd.V008.DDD_DDD dddDdd = root.Envelope.Body.DDD_DDD;

            Classes.Ddd.V008.Att01d att01d = dddDdd.Att01d;

            #region TableA
            // A positive E700 with an empty table A adds an error to the collection itself. The
            // total check that follows also fires in that case, because an empty table's totals
            // are 0.
            if (NullToZero(att01d.E700) > 0 && att09.TableA.Count == 0)
            {
                att09.TableA.AddObjectError("Če je 15.6 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli A");
            }

            // Both percentage columns of table A together must cover E700. With E700 at 1000 and
            // columns at 500 + 400 = 900, both sum properties get the error; equal amounts pass.
            if (NullToZero(att01d.E700) > (NullToZero(att09.TableAFifthyPerSalarySum) + NullToZero(att09.TableASeventyPerSalarySum)))
            {
                att09.AddPropertyError("TableAFifthyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele A ne sme biti manjša od 15.6 obračuna");
                att09.AddPropertyError("TableASeventyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele A ne sme biti manjša od 15.6 obračuna");
            }
            #endregion

            #region TableB
            if (NullToZero(att01d.E720) > 0 && att09.TableB.Count == 0)
            {
                att09.TableB.AddObjectError("Če je 15.8 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli B");
            }

            // The same rule for table B: E720 600 against a total of 600 passes, and against 550
            // it fails.
            if (NullToZero(att01d.E720) > (NullToZero(att09.TableBMinimumOf5And6Sum)))
            {
                att09.AddPropertyError("TableBMinimumOf5And6Sum", "Znesek v stolpcu 7 tabele B ne sme biti manjši od 15.8 obračuna");
            }
            #endregion

            #region TableC
            if (NullToZero(att01d.E751) > 0 && att09.TableC.Count == 0)
            {
                att09.TableC.AddObjectError("Če je 15.14 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli C");
            }

            // The same rule for table C, with the 45% total checked against E751.
            if (NullToZero(att01d.E751) > (NullToZero(att09.TableCFortyFivePerSalarySum)))
            {
                att09.AddPropertyError("TableCFortyFivePerSalarySum", "Znesek v stolpcu 7 tabele C ne sme biti manjši od 15.14 obračuna");
            }

            // This fires only when StatementAtt9 equals false and table C has at least one row.
            if (att09.StatementAtt9 == false && att09.TableC.Count > 0)
            {
                att09.AddPropertyError("StatementAtt9", "V primeru neizpolnjevanja pogojev, navedenih v izjavi, uveljavljanje olajšave za zaposlovanje brezposelnih oseb ni možno");
            }
            #endregion

            // Tables A and C go through the shared helper with PeriodEnd and
            // WarningForBackEndAndErrorForOther; table B rows are checked inline below.
            Validations.Common.Helpers.Att08ValidationHelper.ValidateTable(att09.TableA, dddDdd.PeriodEnd, WarningForBackEndAndErrorForOther);

            foreach (Classes.Ddd.V008.Att09.RowBData row in dddDdd.Att09.TableB)
            {
                // A null name gives one error and skips the length rule. Otherwise a name under 5
                // characters, such as "Ana", is flagged. In back-end mode this is the name that
                // Att09Calculator may already have replaced from the registry.
                if (row.NameSurname == null)
                {
                    row.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno");
                }
                else if (row.NameSurname.Length < 5)
                {
                    row.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov");
                }

                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana");
                }
                else
                {
                    // These two are warnings, and both can be raised on the same value.
                    if (row.TaxNo.Length < 8)
                    {
                        row.AddPropertyError("TaxNo",
                            "Davčna številka ne sme biti krajša od 8 znakov",
                            ErrorType.NonCritical);
                    }

                    if (NumberValidator.ValidateDS(row.TaxNo) == false)
                    {
                        row.AddPropertyError("TaxNo",
                            "Davčna številka ni formalno pravilna (po modulu 11)",
                            ErrorType.NonCritical);
                    }
                }

                // The limit is the number of calendar months from PeriodStart to PeriodEnd,
                // counted by month number, with 12 more for each year between. A period from March
                // to December gives 12 - 3 + 1 = 10, so 11 months is an error. A null
                // NumberOfMonths counts as 0. Because .Value is used, PeriodStart and PeriodEnd
                // must both be set or an InvalidOperationException is thrown.
                if (NullToZero(row.NumberOfMonths) > ((dddDdd.PeriodEnd.Value.Year - dddDdd.PeriodStart.Value.Year) * 12 + dddDdd.PeriodEnd.Value.Month - dddDdd.PeriodStart.Value.Month + 1))
                {
                    row.AddPropertyError("NumberOfMonths",
                        "Število mesecev izvajanja praktičnega dela ne more biti daljše od obdobja obračuna.");
                }

                // Registry checks run only in back-end mode. A tax number that fails CheckDs, or
                // whose YearOfBirth is not positive, gets the same warning.
                if (ValidationMode == ValidationMode.BackEnd)
                {


                    if (RdzfoDataManager.CheckDs(row.TaxNo) == false)
                        {
                            row.AddPropertyError("TaxNo",
                            "Vpisana DŠ ni pravilna glede na podatke v RDZ RS.",
                            ErrorType.NonCritical);
                        }
                        else
                        {
                            int yearOfBirth = RdzfoDataManager.YearOfBirth(row.TaxNo);

                            if (yearOfBirth > 0)
                            {
                                // Age counts whole years only (PeriodEnd's year minus the birth
                                // year), so a person who turns 16 later in that year already
                                // counts as 16.
                                int age = dddDdd.PeriodEnd.Value.Year - yearOfBirth;

                                if (age < 16)
                                {
                                    row.AddPropertyError("TaxNo",
                                        "Davčna številka pripada osebi mlajši od 16 let",
                                        ErrorType.NonCritical);
                                }
                            }
                            else
                            {
                                row.AddPropertyError("TaxNo",
                                    "Vpisana DŠ ni pravilna glede na podatke v RDZ RS.",
                                    ErrorType.NonCritical
                                );
                            }

                        }
                    }
            }


            Validations.Common.Helpers.Att08ValidationHelper.ValidateTable(att09.TableC, dddDdd.PeriodEnd, WarningForBackEndAndErrorForOther);

            foreach (Classes.Ddd.V008.Att09.RowAData rowA in dddDdd.Att09.TableA)
            {
                // Att09Calculator gives 70% to every type except Item50, so this check is what
                // flags a type other than Item40, Item50 or Item70.
                if (rowA.ReliefType != Classes.Ddd.V008.Att09.RowAData.ReliefTypeEnum.D && 
                    rowA.ReliefType != Classes.Ddd.V008.Att09.RowAData.ReliefTypeEnum.C && 
                    rowA.ReliefType != Classes.Ddd.V008.Att09.RowAData.ReliefTypeEnum.E)
                {
                    rowA.AddPropertyError("ReliefType","Napačna vrsta olajšave v vrstici");
                }

                // Rows in tables A, B and C are each compared with root.GetEdpTaxPayer().Item, and
                // a match means the taxpayer has listed himself.
                if (rowA.TaxNo == root.GetEdpTaxPayer().Item)
                {
                    rowA.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje");
                }
            }

            foreach (Classes.Ddd.V008.Att09.RowBData rowB in dddDdd.Att09.TableB)
            {
                
                if (rowB.TaxNo == root.GetEdpTaxPayer().Item)
                {
                    rowB.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje");
                }
            }

            foreach (Classes.Ddd.V008.Att09.RowCData rowC in dddDdd.Att09.TableC)
            {
                // Table C allows only item40 and item845.
                if (rowC.ReliefType != Classes.Ddd.V008.Att09.RowCData.ReliefCTypeEnum.A &&
                    rowC.ReliefType != Classes.Ddd.V008.Att09.RowCData.ReliefCTypeEnum.B)
                {
                    rowC.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici");
                }

                if (rowC.TaxNo == root.GetEdpTaxPayer().Item)
                {
                    rowC.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje");
                }
            }


            //kontrole na atestacijske priloge

            foreach (Classes.Ddd.V008.Att09.RowAData rowA in dddDdd.Att09.TableA)
            {
                // Every table A row is compared with every table C row. A shared tax number flags
                // both rows, and each further match adds another error.
                foreach (Classes.Ddd.V008.Att09.RowCData rowC in dddDdd.Att09.TableC)
                {
                    if (rowA.TaxNo == rowC.TaxNo)
                    {
                        rowA.AddPropertyError("TaxNo", "Za enega zaposlenega je možno uveljavljati le eno od olajšav za zaposlovanje");
                        rowC.AddPropertyError("TaxNo", "Za enega zaposlenega je možno uveljavljati le eno od olajšav za zaposlovanje");
                    }
                }
            }

            // AttPomur1 rows are read only when EnclosedAttPomur1 is true. A match flags both the
            // table C row and the AttPomur1 row.
            if (dddDdd.EnclosedAttPomur1)
            {
                foreach (Classes.Ddd.V008.Att09.RowCData rowC in dddDdd.Att09.TableC)
                {
                    foreach (Classes.Ddd.V008.AttPomur1.RowData rowP1 in dddDdd.AttPomur1.Table)
                    {
                        if (rowC.TaxNo == rowP1.TaxNo)
                        {
                            rowC.AddPropertyError("TaxNo", "Za enega zaposlenega je možno uveljavljati le eno od olajšav za zaposlovanje");
                            rowP1.AddPropertyError("TaxNo", "Za enega zaposlenega je možno uveljavljati le eno od olajšav za zaposlovanje");
                        }
                    }
                }
            }

            
            //Att9 vs ZSRR‐2
            if (dddDdd.EnclosedAttZSRR1)
            {
                // Only table A is compared with AttZSRR1, and only when EnclosedAttZSRR1 is true.
                // Tables B and C are not compared with it.
                foreach (Classes.Ddd.V008.Att09.RowAData rowA in dddDdd.Att09.TableA)
                {
                    foreach (Classes.Ddd.V008.AttZSRR1.RowData rowZS in dddDdd.AttZSRR1.Table)
                    {
                        if (rowA.TaxNo == rowZS.TaxNo)
                        {
                            rowA.AddPropertyError("TaxNo", "Davčna olajšava za zaposlovanje, ki jo zavezanec uveljavlja po ZSRR‐2 za posameznega zaposlenega, se izključuje z olajšavo za zaposlovanje invalidov po drugih zakonih");
                            rowZS.AddPropertyError("TaxNo", "Davčna olajšava za zaposlovanje, ki jo zavezanec uveljavlja po ZSRR‐2 za posameznega zaposlenega, se izključuje z olajšavo za zaposlovanje invalidov po drugih zakonih");
                        }
                    }
                }
            }
        }
    }
}
