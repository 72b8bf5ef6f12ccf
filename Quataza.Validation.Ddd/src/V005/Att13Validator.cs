/*
 * Validates each row of attachment 13, the table of supported family members. A row needs a name
 * and a tax number that passes the modulus-11 check and is not the taxpayer's own number. Its year
 * of birth must fall between 1850 and the year of the return's end date. Its support months must
 * be present, in order and within 1 to 12. A tax number used in more than one row draws a warning,
 * and those rows must share a birth year and have support months that do not overlap. Last, the
 * birth year is checked against limits that depend on FamilyRelationship and are counted back from
 * the end year. The return's PeriodStart and PeriodEnd must both be set, because their Value is
 * read for every row.
 */
namespace Quataza.Validation.Ddd.V005
{
    using Quataza.Classes.Common;
    using Quataza.Classes.Ddd.V005;
    using Quataza.Common;
    using static Quataza.Common.ExternalDataControler;
    using Quataza.Validation.Common.Helpers;
    using Quataza.Validations.Common;

    /// <summary>
    /// Validator for priloga 13.
    /// </summary>
    internal class Att13Validator : Validator
    {
        /// <summary>
        /// Validates class.
        /// </summary>
        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;
            Att13 att13 = root.Envelope.Body.DDD_DDD.Att13;
            DDD_DDD d_ddd = root.Envelope.Body.DDD_DDD;

            foreach (Att13.RowData rowData in att13.Table)
            {
                // i counts the rows with this tax number, including this row itself.
                int i;

                if (rowData.NameSurname == null)
                {
                    rowData.AddPropertyError("NameSurname", "Vpisati morate ime in priimek vzdrževanega člana");
                }

                if (rowData.TaxNo == null)
                {
                    rowData.AddPropertyError("TaxNo", "Davčna številka ni vpisana");
                }
                else
                {
                    if (!NumberValidator.ValidateDS(rowData.TaxNo))
                    {
                        rowData.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)");
                    }

                    // The number is compared as a string with the taxpayer's own number on the
                    // return, so only an exact match is caught.
                    if (rowData.TaxNo == root.GetEdpTaxPayer().Item)
                    {
                        rowData.AddPropertyError("TaxNo", "Zavezanec sam sebe ne more uveljavljati kot vzdrževanega člana");
                    }
                }

                if (!rowData.YearOfBirth.HasValue)
                {
                    rowData.AddPropertyError("YearOfBirth", "Leto rojstva mora biti vpisano");
                }
                else
                {
                    // The birth year must be between 1850 and the year of the return's end date.
                    // Example: with an end date in 2023, a birth year of 2024 is marked.
                    if (rowData.YearOfBirth < 1850 && rowData.YearOfBirth.HasValue)
                    { 
                        rowData.AddPropertyError("YearOfBirth", "Napačno leto rojstva");
                    }

                    if (rowData.YearOfBirth > d_ddd.PeriodEnd.Value.Year && rowData.YearOfBirth.HasValue)
                    {
                        rowData.AddPropertyError("YearOfBirth", "Leto rojstva ne more biti po zaključku obračuna");
                    }
                }

                // A month of 0 counts as not entered. Because 0 is also below 1, such a month also
                // gets the lower-bound error further down.
                if (!rowData.SupportFromMonth.HasValue || rowData.SupportFromMonth == 0)
                {
                    rowData.AddPropertyError("SupportFromMonth", "Obdobje vzdrževanja - mesec OD ni vpisan");
                }

                if (!rowData.SupportToMonth.HasValue || rowData.SupportToMonth == 0)
                {
                    rowData.AddPropertyError("SupportToMonth", "Obdobje vzdrževanja - mesec DO ni vpisan");
                }

                if (rowData.SupportFromMonth.HasValue ||
                    rowData.SupportToMonth.HasValue)
                {
                    // The order is checked only when both months are present. Example: a start
                    // month of 5 and an end month of 3 mark SupportToMonth.
                    if (rowData.SupportFromMonth.GetValueOrDefault() > rowData.SupportToMonth.GetValueOrDefault() &&
                        rowData.SupportFromMonth.HasValue &&
                        rowData.SupportToMonth.HasValue)
                    {
                        rowData.AddPropertyError("SupportToMonth", "Mesec DO ne more biti manjši od meseca OD");
                    }

                    // Only the lower bound of the start month and the upper bound of the end month
                    // are checked here. The order check above covers the other ends when both
                    // months are present.
                    if (rowData.SupportFromMonth.HasValue)
                    {
                        if (rowData.SupportFromMonth.Value < 1)
                        {
                            rowData.AddPropertyError("SupportFromMonth", "Začetni mesec vzdrževanja ne more biti manjši od 01");
                        }
                    }

                    if (rowData.SupportToMonth.HasValue)
                    {
                        if (rowData.SupportToMonth.Value > 12)
                        {
                            rowData.AddPropertyError("SupportToMonth", "Končni mesec vzdrževanja ne more biti večji od 12");
                        }
                    }
                }

                i = 0;
                // The row also matches itself, so i greater than 1 means at least one other row
                // has the same number. Rows with a null tax number skip this count.
                if (rowData.TaxNo != null)
                {
                    foreach (Att13.RowData rowData2 in att13.Table)
                    {
                        if (rowData2.TaxNo != null &&
                            rowData.TaxNo == rowData2.TaxNo)
                        {
                            i = i + 1;

                            // Both the value and whether a value is present are compared. So a
                            // missing year against any entered year is a mismatch, while two
                            // missing years agree.
                            if (rowData.YearOfBirth.GetValueOrDefault() != rowData2.YearOfBirth.GetValueOrDefault() ||
                                rowData.YearOfBirth.HasValue != rowData2.YearOfBirth.HasValue)
                            {
                                rowData.AddPropertyError("YearOfBirth", "Za isto davčno številko ne morejo biti letnice rojstva različne");
                            }
                        }
                    }

                    if (i > 1)
                    { 
                        rowData.AddPropertyError("TaxNo", "Preveri! Ista davčna številka je v tabeli večkrat", ErrorType.NonCritical);
                    }
                }

                MaxMesOlajHelper.MaxMesOlaj(d_ddd.PeriodStart.Value, d_ddd.PeriodEnd.Value);
				
                    if (rowData.TaxNo != null)
                    {
                        foreach (Att13.RowData rowData2 in att13.Table)
                        {
                            if (rowData != rowData2)
                            {
                                if (rowData.TaxNo == rowData2.TaxNo)
                                {
                                    // The same test as for periods: this row's months must lie
                                    // wholly before or after the other row's. Example: months 1–6
                                    // against 6–12 share June and are marked, while 1–5 against
                                    // 6–12 pass. A missing month counts as overlapping. Rows with
                                    // a null tax number skip this check.
                                    if (!(rowData.SupportFromMonth > rowData2.SupportToMonth &&
                                        rowData.SupportFromMonth.HasValue &&
                                        rowData2.SupportToMonth.HasValue) &&
                                        !(rowData.SupportToMonth < rowData2.SupportFromMonth &&
                                        rowData.SupportToMonth.HasValue &&
                                        rowData2.SupportFromMonth.HasValue))
                                    {
                                        rowData.AddPropertyError("TaxNo", "Obdobja vzdrževanja iz več vrstic (za isto davčno številko) se prekrivajo");
                                    }
                                }
                            }
                        }
                    }

                    // Y is the year of the return's end date. For A1 the birth year must not be
                    // before Y-18, so with Y 2023 a birth year of 2004 is marked. A missing year
                    // passes.
                    int perLen1 = d_ddd.PeriodEnd.Value.Year;
                    int perLen2 = perLen1 - 18;

                    if (rowData.FamilyRelationship == Att13.FamilyRelationshipEnum.A1)
                    {
                        if (rowData.YearOfBirth < perLen2 && rowData.YearOfBirth.HasValue)
                        {
                            rowData.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju A1 leto rojstva ne sme biti pred {0}", perLen2), this.WarningForBackEndAndErrorForOther);
                        }
                    }
                                  
                    // For A2 the birth year must satisfy Y-26 <= year < Y-18, so with Y 2023 the
                    // years 1997 to 2004 pass. The message shows the upper bound as 2005, which is
                    // excluded. A missing year fails.
                    perLen2 = perLen1 - 26;
                    perLen1 = perLen1 - 18;

                    if (rowData.FamilyRelationship == Att13.FamilyRelationshipEnum.A2)
                    {
                        if (!(rowData.YearOfBirth >= perLen2 && rowData.YearOfBirth.HasValue && rowData.YearOfBirth < perLen1 && rowData.YearOfBirth.HasValue))
                        {
                            rowData.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju A2 mora biti leto rojstva med {0} in {1}", perLen2, perLen1), this.WarningForBackEndAndErrorForOther);
                        }
                    }

                    // For A3 both bounds are excluded: Y-32 < year < Y-26. With Y 2023 the years
                    // 1992 to 1996 pass. A missing year fails.
                    perLen1 = d_ddd.PeriodEnd.Value.Year;
                    perLen2 = perLen1 - 32;
                    perLen1 = perLen1 - 26;

                    if (rowData.FamilyRelationship == Att13.FamilyRelationshipEnum.A3)
                    {
                        if (!(rowData.YearOfBirth > perLen2 && rowData.YearOfBirth.HasValue && rowData.YearOfBirth < perLen1 && rowData.YearOfBirth.HasValue))
                        {
                            rowData.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju A3 mora biti leto rojstva med {0} in {1}", perLen2, perLen1), this.WarningForBackEndAndErrorForOther);
                        }
                    }

                    // For A4 the birth year must be below Y-18, so with Y 2023 the latest year
                    // that passes is 2004. A missing year fails, as it also does for C and D.
                    perLen2 = d_ddd.PeriodEnd.Value.Year - 18;

                    if (rowData.FamilyRelationship == Att13.FamilyRelationshipEnum.A4)
                    {
                        if (!(rowData.YearOfBirth < perLen2 && rowData.YearOfBirth.HasValue))
                        {
                            rowData.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju A4 leto rojstva ne sme biti po {0}", perLen2), this.WarningForBackEndAndErrorForOther);
                        }
                    }

                    // For C the birth year must be below Y-14, so with Y 2023 the latest year that
                    // passes is 2008.
                    perLen2 = d_ddd.PeriodEnd.Value.Year - 14;

                    if (rowData.FamilyRelationship == Att13.FamilyRelationshipEnum.C)
                    {
                        if (!(rowData.YearOfBirth < perLen2 && rowData.YearOfBirth.HasValue))
                        {
                            rowData.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju C leto rojstva ne sme biti po {0}", perLen2), this.WarningForBackEndAndErrorForOther);
                        }
                    }
  
                    perLen2 = d_ddd.PeriodEnd.Value.Year - 18;

                    if (rowData.FamilyRelationship == Att13.FamilyRelationshipEnum.D)
                    {
                        if (!(rowData.YearOfBirth < perLen2 && rowData.YearOfBirth.HasValue))
                        {
                            rowData.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju D leto rojstva ne sme biti po {0}", perLen2), this.WarningForBackEndAndErrorForOther);
                        }
                    }

                    // For E only a birth year after Y is rejected. A missing year passes, as it
                    // does for A1.
                    perLen2 = d_ddd.PeriodEnd.Value.Year;

                    if (rowData.FamilyRelationship == Att13.FamilyRelationshipEnum.E)
                    {
                        if (rowData.YearOfBirth > perLen2 && rowData.YearOfBirth.HasValue)
                        {
                            rowData.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju E leto rojstva ne sme biti po {0}", perLen2), this.WarningForBackEndAndErrorForOther);
                        }
                    }
                
            }
        }
    }
}
