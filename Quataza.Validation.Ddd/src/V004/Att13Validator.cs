/*
 * Checks each dependent family member row of Att13. Name, tax number, birth year and support
 * months must be entered and plausible. The tax number must pass the modulo-11 check and differ
 * from the filer's own, and the support months must lie within the months of the return period.
 * Rows sharing a tax number get a warning, must agree on birth year and may not have overlapping
 * support months. Finally, the birth year is tested against a range set by the relationship code,
 * counted back from the year in which the return period ends.
 */
using Quataza.Classes.Ddd.V004;
using Quataza.Common;
using Quataza.Validation.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V004
{
    class Att13Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root r = (Root)this.Root;
            Att13 priloga=r.Envelope.Body.DDD_DDD.Att13;
            DDD_DDD d = r.Envelope.Body.DDD_DDD;

            // pojavitev counts the rows that share the current tax number. The godina variables
            // hold boundary years, recomputed for each relationship code.
            int pojavitev ;
            int godinaKonec;
            int godina1824;
            int godina2634;




            foreach (var row in priloga.Table)
            {
                if (row.NameSurname == null)
                {
                    row.AddPropertyError(nameof(row.NameSurname), "Vpisati morate ime in priimek vzdrževanega člana");
                }
                if (row.TaxNo == null)
                {
                    row.AddPropertyError(nameof(row.TaxNo), "Davčna številka ni vpisana", ErrorType.Critical);
                }
                else
                {
                    if (!NumberValidator.ValidateDS(row.TaxNo))
                    {
                        row.AddPropertyError(nameof(row.TaxNo), "Davčna številka ni formalno pravilna (po modulu 11)");
                    }

                    // The filer's tax number comes from GetEdpTaxPayer().Item, and plain string
                    // equality with it rejects the filer claiming themselves.
                    if (row.TaxNo == r.GetEdpTaxPayer().Item)
                    {
                        row.AddPropertyError(nameof(row.TaxNo), "Zavezanec sam sebe ne more uveljavljati kot vzdrževanega člana", ErrorType.Critical);
                    }
                }
                if (row.YearOfBirth == null)
                {
                    row.AddPropertyError(nameof(row.YearOfBirth), "Leto rojstva mora biti vpisano");
                }
                else
                {
                    // The earliest accepted birth year is 1850, and the latest is the year in
                    // which the return period ends.
                    if (row.YearOfBirth < 1850 && row.YearOfBirth!=null)
                    {
                        row.AddPropertyError(nameof(row.YearOfBirth), "Napačno leto rojstva");
                    }
                    if (row.YearOfBirth > d.PeriodEnd.Value.Year && row.YearOfBirth != null)
                    {
                        row.AddPropertyError(nameof(row.YearOfBirth), "Leto rojstva ne more biti po zaključku obračuna");
                    }
                }
                // Zero is treated like an empty month, so either one counts as not entered.
                if (row.SupportFromMonth == null || row.SupportFromMonth == 0)
                {
                    row.AddPropertyError(nameof(row.SupportFromMonth), "Obdobje vzdrževanja - mesec OD ni vpisan");
                }
                if (row.SupportToMonth == null || row.SupportToMonth == 0)
                {
                    row.AddPropertyError(nameof(row.SupportToMonth), "Obdobje vzdrževanja - mesec DO ni vpisan");
                }

                // Each comparison below requires its operands to be non-null, so a row with one
                // month missing is checked only against the bound that the entered month has.
                if (row.SupportFromMonth!=null || row.SupportToMonth!=null)
                {
                    if (row.SupportFromMonth>row.SupportToMonth && row.SupportFromMonth!=null && row.SupportToMonth!=null)
                    {
                        row.AddPropertyError(nameof(row.SupportToMonth), "Mesec DO ne more biti manjši od meseca OD");
                    }

                    // Months are compared with the month numbers of the period dates, ignoring the
                    // year. For a period from March to December, month 2 falls before the start
                    // and month 12 is allowed.
                    if (row.SupportFromMonth < d.PeriodStart.Value.Month && row.SupportFromMonth != null)
                    {
                        row.AddPropertyError(nameof(row.SupportFromMonth), "Začetek vzdrževanja ne more biti pred pričetkom obdobja obračuna");
                    }
                    if (row.SupportToMonth > d.PeriodEnd.Value.Month && row.SupportToMonth != null)
                    {
                        row.AddPropertyError(nameof(row.SupportToMonth), "Konec vzdrževanja ne more biti po koncu obdobja obračuna");
                    }
                }


                pojavitev = 0;
                // pojavitev includes the row itself, so a value above one means at least one other
                // row shares the tax number. Every such row gets the warning, and any that differ
                // in birth year get an error.
                if (row.TaxNo!=null)//če dst ni vpisana to ni sporočeno v poročevalec
                {
                    foreach (var row2 in priloga.Table)
                    {
                        if (row2.TaxNo != null)
                        {
                            if (row.TaxNo == row2.TaxNo)//pazi lahko je dst za dva različna člana
                            {
                                pojavitev += 1;
                                if (row.YearOfBirth != row2.YearOfBirth)
                                {
                                    row.AddPropertyError(nameof(row.YearOfBirth), "Za isto davčno številko ne morejo biti letnice rojstva različne");
                                }
                            }
                        }
                    }
                    if (pojavitev > 1)
                    {
                        row.AddPropertyError(nameof(row.TaxNo), "Preveri! Ista davčna številka je v tabeli večkrat", ErrorType.NonCritical);
                    }

                }


                var stMes = MaxMesOlajHelper.MaxMesOlaj(d.PeriodStart.Value, d.PeriodEnd.Value);

                if (row.TaxNo!=null)
                {
                    foreach (var row2 in priloga.Table)
                    {
                        if (row!=row2)
                        {
                            if (row.TaxNo==row2.TaxNo)//pazi lahko je dst za dva različna člana
                            {
                                // Support ranges are disjoint when one ends before the other
                                // starts. Months 1–4 and 5–8 pass, while 1–5 and 5–8 overlap on
                                // month 5. If any of the four months is null, both comparisons are
                                // false and the rows count as overlapping.
                                var medseboj = row.SupportFromMonth > row2.SupportToMonth || row.SupportToMonth < row2.SupportFromMonth;
                                if (!medseboj)
                                {
                                    row.AddPropertyError(nameof(row.TaxNo), "Obdobja vzdrževanja iz več vrstic (za isto davčno številko) se prekrivajo");
                                }
                            }
                        }
                    }
                }



                // All the ranges below count back from the period's end year. For 2023, A1
                // requires a birth year of 2005 or later.
                godinaKonec = d.PeriodEnd.Value.Year;
                godina1824 = godinaKonec - 18;

                if (row.FamilyRelationship == Att13.FamilyRelationshipEnum.A1)
                {
                    if (row.YearOfBirth < godina1824)
                    {
                        row.AddPropertyError(nameof(row.FamilyRelationship),
                        $"Pri sorodstvenem razmerju A1 leto rojstva ne sme biti pred {godina1824}", WarningForBackEndAndErrorForOther);
                    }
                }




                godina1824 = godinaKonec - 26;
                godina2634 = godinaKonec - 18;

                // For an end year of 2023, A2 accepts 1997 to 2004 and A3 accepts 1992 to 1996. A
                // null birth year fails both, because the negated comparison becomes true.
                if (row.FamilyRelationship == Att13.FamilyRelationshipEnum.A2)
                {
                    if (!(row.YearOfBirth >= godina1824 && row.YearOfBirth < godina2634))
                    {
                        row.AddPropertyError(nameof(row.FamilyRelationship),
                        $"Pri sorodstvenem razmerju A2 mora biti leto rojstva med {godina1824} in {godina2634}", WarningForBackEndAndErrorForOther);
                    }
                }


                godina1824 = godinaKonec - 32;
                godina2634 = godinaKonec - 26;

                if (row.FamilyRelationship == Att13.FamilyRelationshipEnum.A3)
                {
                    if (!(row.YearOfBirth > godina1824 && row.YearOfBirth < godina2634))
                    {
                        row.AddPropertyError(nameof(row.FamilyRelationship),
                        $"Pri sorodstvenem razmerju A3 mora biti leto rojstva med {godina1824} in {godina2634}", WarningForBackEndAndErrorForOther);
                    }
                }


                godina1824 = godinaKonec - 18;
                // A4 and D accept only births before the end year minus 18, that is up to 2004 for
                // 2023. C accepts births before the end year minus 14, up to 2008. As with A2 and
                // A3, a null birth year fails these checks, whereas A1 and E let it pass.
                if (row.FamilyRelationship == Att13.FamilyRelationshipEnum.A4)
                {
                    if (!(row.YearOfBirth < godina1824))
                    {
                        row.AddPropertyError(nameof(row.FamilyRelationship),
                        $"Pri sorodstvenem razmerju A4 leto rojstva ne sme biti po {godina1824}", WarningForBackEndAndErrorForOther);
                    }
                }


                godina1824 = godinaKonec - 14;
                if (row.FamilyRelationship == Att13.FamilyRelationshipEnum.C)
                {
                    if (!(row.YearOfBirth < godina1824))
                    {
                        row.AddPropertyError(nameof(row.FamilyRelationship),
                        $"Pri sorodstvenem razmerju C leto rojstva ne sme biti po {godina1824}", WarningForBackEndAndErrorForOther);
                    }
                }

                godina1824 = godinaKonec - 18;
                if (row.FamilyRelationship == Att13.FamilyRelationshipEnum.D)
                {
                    if (!(row.YearOfBirth < godina1824))
                    {
                        row.AddPropertyError(nameof(row.FamilyRelationship),
                        $"Pri sorodstvenem razmerju D leto rojstva ne sme biti po {godina1824}", WarningForBackEndAndErrorForOther);
                    }
                }

                godina1824 = godinaKonec;
                // E only rejects births after the period's end year itself, which matches the
                // general birth-year check above.
                if (row.FamilyRelationship == Att13.FamilyRelationshipEnum.E)
                {
                    if (row.YearOfBirth > godina1824)
                    {
                        row.AddPropertyError(nameof(row.FamilyRelationship),
                        $"Pri sorodstvenem razmerju E leto rojstva ne sme biti po {godina1824}", WarningForBackEndAndErrorForOther);
                    }
                }





            }






        }
    }
}
