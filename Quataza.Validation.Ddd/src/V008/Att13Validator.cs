/*
 * Validates each dependent family member row of the return. A row needs a name and a formally
 * valid tax number that is not the taxpayer's own. It also needs a birth year from 1850 to the
 * year of the return's end date and a support period of months 1 to 12 in order. Rows that share a
 * tax number must agree on birth year and must not have overlapping month ranges, and each repeat
 * draws a warning. Finally, the birth year must fall within an age window that depends on the
 * family relationship code, counted back from the year of the return's end date.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Validation.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
    internal class Att13Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            Att13 a13 = root.Envelope.Body.DDD_DDD.Att13;
            DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
            foreach (Att13.RowData a13Row in a13.Table)
            {
                if (a13Row.NameSurname == null)
                    a13Row.AddPropertyError("NameSurname", "Vpisati morate ime in priimek vzdrževanega člana");
                if (a13Row.TaxNo == null)
                {
                    a13Row.AddPropertyError("TaxNo", "Davčna številka ni vpisana");
                }
                else
                {
                    if (!NumberValidator.ValidateDS(a13Row.TaxNo))
                    {
                        a13Row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)");
                    }

                    // GetEdpTaxPayer().Item is treated as the filer's own tax number, so the filer
                    // cannot claim themselves as a member.
                    if (a13Row.TaxNo == root.GetEdpTaxPayer().Item)
                    {
                        a13Row.AddPropertyError("TaxNo", "Zavezanec sam sebe ne more uveljavljati kot vzdrževanega člana");
                    }
                }

                if (a13Row.YearOfBirth == null)
                {
                    a13Row.AddPropertyError("YearOfBirth", "Leto rojstva mora biti vpisano");
                }
                else
                {
                    if (a13Row.YearOfBirth < 1850 && a13Row.YearOfBirth != null)
                        a13Row.AddPropertyError("YearOfBirth", "Napačno leto rojstva");
                    // This needs the return's PeriodEnd to be set, because .Value throws when it
                    // is missing.
                    if (a13Row.YearOfBirth > ddd.PeriodEnd.Value.Year && a13Row.YearOfBirth != null)
                        a13Row.AddPropertyError("YearOfBirth", "Leto rojstva ne more biti po zaključku obračuna");
                }

                // Zero counts as not entered, the same as null.
                if (!a13Row.SupportFromMonth.HasValue || a13Row.SupportFromMonth == 0)
                    a13Row.AddPropertyError("SupportFromMonth", "Obdobje vzdrževanja - mesec OD ni vpisan");
                if (!a13Row.SupportToMonth.HasValue || a13Row.SupportToMonth == 0)
                    a13Row.AddPropertyError("SupportToMonth", "Obdobje vzdrževanja - mesec DO ni vpisan");

                // The order test needs both months, while each range test needs only its own
                // month.
                if (a13Row.SupportFromMonth != null || a13Row.SupportToMonth != null)
                {
                    if (a13Row.SupportFromMonth > a13Row.SupportToMonth && a13Row.SupportFromMonth != null && a13Row.SupportToMonth != null)
                        a13Row.AddPropertyError("SupportToMonth", "Mesec DO ne more biti manjši od meseca OD");

                    if (a13Row.SupportFromMonth != null)
                        if (a13Row.SupportFromMonth < 1)
                            a13Row.AddPropertyError("SupportFromMonth", "Začetni mesec vzdrževanja ne more biti manjši od 01");

                    if (a13Row.SupportToMonth != null)
                        if (a13Row.SupportToMonth > 12)
                            a13Row.AddPropertyError("SupportToMonth", "Končni mesec vzdrževanja ne more biti večji od 12");
                }

                // count includes the row itself, so any non-null tax number reaches at least 1,
                // and a value above 1 means another row shares it; a different birth year for the
                // same number is flagged along the way.
                int count = 0;
                if (a13Row.TaxNo != null)
                    foreach (Att13.RowData tmpRow in a13.Table)
                    {
                        if (tmpRow.TaxNo != null)
                        {
                            if (a13Row.TaxNo == tmpRow.TaxNo)
                            {
                                count++;
                                if (a13Row.YearOfBirth != tmpRow.YearOfBirth)
                                {
                                    a13Row.AddPropertyError("YearOfBirth", "Za isto davčno številko ne morejo biti letnice rojstva različne");
                                }
                            }
                        }
                    }
                if (count > 1)
                {
                    a13Row.AddPropertyError("TaxNo", "Preveri! Ista davčna številka je v tabeli večkrat", ErrorType.NonCritical);
                }

                // Start per member


                Validation.Common.Helpers.MaxMesOlajHelper.MaxMesOlaj(ddd.PeriodStart.Value, ddd.PeriodEnd.Value);

                // Month ranges are inclusive: months 1–6 and 6–12 for the same tax number overlap
                // at month 6, while 1–5 and 6–12 do not, and each of the two rows gets the error.
                if (a13Row.TaxNo != null)
                    foreach (Att13.RowData ttmpRow in a13.Table)
                    {
                        // skip same row compare
                        if (a13Row != ttmpRow)
                        {
                            if (a13Row.TaxNo == ttmpRow.TaxNo)
                            {
                                if (!(a13Row.SupportFromMonth > ttmpRow.SupportToMonth
                                    || a13Row.SupportToMonth < ttmpRow.SupportFromMonth))
                                {
                                    {
                                        a13Row.AddPropertyError("TaxNo", "Obdobja vzdrževanja iz več vrstic (za isto davčno številko) se prekrivajo");
                                    }
                                }
                            }
                        }
                    }
                // End per member

                // Start Member limit
                int reportYear = ddd.PeriodEnd.Value.Year;
                // Every limit counts back from the year of the return's end date; for 2020, A1
                // accepts birth years from 2002 on, and a missing year is not checked.
                int limitYear = reportYear - 18;

                if (a13Row.FamilyRelationship == Att13.FamilyRelationshipEnum.A1)
                {
                    if (a13Row.YearOfBirth < limitYear && a13Row.YearOfBirth != null)
                    {
                        a13Row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju A1 leto rojstva ne sme biti pred {0}", limitYear));
                    }
                }


                // A2 accepts years from reportYear−26 up to but not including reportYear−18, which
                // is 1994 to 2001 for 2020.
                limitYear = reportYear - 26;
                int limitYear2 = reportYear - 18;

                if (a13Row.FamilyRelationship == Att13.FamilyRelationshipEnum.A2)
                {

                    // Lifted comparisons with a null year are false, so in A2, A3, A4, C and D a
                    // missing year also raises the relationship error.
                    if (a13Row.YearOfBirth < limitYear || !(a13Row.YearOfBirth < limitYear2))
                    {
                        a13Row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju A2 mora biti leto rojstva med {0} in {1}", limitYear, limitYear2));
                    }
                }

                // A3 excludes both bounds, so for 2020 it accepts 1989 to 1993.
                limitYear = reportYear - 32;
                limitYear2 = reportYear - 26;

                if (a13Row.FamilyRelationship == Att13.FamilyRelationshipEnum.A3)
                {

                    if (!(a13Row.YearOfBirth > limitYear) || !(a13Row.YearOfBirth < limitYear2))
                    {
                        a13Row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju A3 mora biti leto rojstva med {0} in {1}", limitYear, limitYear2));
                    }
                }

                // A4 and D require a year before reportYear−18, which is 2001 or earlier for 2020;
                // C requires a year before reportYear−14, which is 2005 or earlier.
                limitYear = reportYear - 18;

                if (a13Row.FamilyRelationship == Att13.FamilyRelationshipEnum.A4)
                {
                    if (!(a13Row.YearOfBirth < limitYear))
                    {
                        a13Row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju A4 leto rojstva ne sme biti po {0}", limitYear));
                    }
                }

                limitYear = reportYear - 14;

                if (a13Row.FamilyRelationship == Att13.FamilyRelationshipEnum.C)
                {
                    if (!(a13Row.YearOfBirth < limitYear))
                    {
                        a13Row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju C leto rojstva ne sme biti po {0}", limitYear));
                    }
                }

                limitYear = reportYear - 18;

                if (a13Row.FamilyRelationship == Att13.FamilyRelationshipEnum.D)
                {
                    if (!(a13Row.YearOfBirth < limitYear))
                    {
                        a13Row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju D leto rojstva ne sme biti po {0}", limitYear));
                    }
                }

                // E rejects only years after the report year itself, and a null year is skipped.
                limitYear = reportYear;

                if (a13Row.FamilyRelationship == Att13.FamilyRelationshipEnum.E)
                {
                    if (a13Row.YearOfBirth > limitYear && a13Row.YearOfBirth != null)
                    {
                        a13Row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju E leto rojstva ne sme biti po {0}", limitYear));
                    }
                }

            } // for
        }
    }
}
