/*
 * Checks every row of the dependent-member table in attachment 13 and attaches any problem to that
 * row through AddPropertyError, keyed by the property name. ValidateInternal reads the table and
 * the return's period from the same DDD_DDD body. For each row it runs the field checks, then two
 * passes over the whole table for repeated tax numbers and overlapping months, and last an age
 * window chosen by FamilyRelationship. Every year limit is counted back from the year of
 * PeriodEnd, so that date must be set before validation runs.
 */
using Quataza.Classes.Ddd.V007;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Validation.Common.Helpers;


namespace Quataza.Validation.Ddd.V007

{
    /// <summary>
    /// Runs as a Validator over the Root it is given. Each check adds an error or warning and
    /// carries on instead of stopping, so one row can collect several messages.
    /// </summary>
    class Att13Validator : Validator

    {
        /// <summary>
        /// Works row by row. The duplicate and overlap passes read every row of the same table, so
        /// each pair of rows is examined once from each side.
        /// </summary>
        public override void ValidateInternal()

        {
            Root root = (Root)this.Root;
            var att13 = root.Envelope.Body.DDD_DDD.Att13;

            // Points at the same body as att13 and supplies the PeriodEnd year used by the
            // birth-year and age checks.
            var EDP_DDD = root.Envelope.Body.DDD_DDD;

            
            foreach (var row in att13.Table)
            {

                //1. NP-8152

                if (row.NameSurname == null)
                {
                    row.AddPropertyError("NameSurname", "Vpisati morate ime in priimek vzdrževanega člana");
                }


                // A missing tax number skips the format and self-claim checks and both table-wide
                // passes below.
                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Davčna številka ni vpisana");
                }
                else

                {
                    //1a
                    if (!NumberValidator.ValidateDS(row.TaxNo))
                        row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)");

                    //1b
                    if (row.TaxNo == root.GetEdpTaxPayer().Item)
                        row.AddPropertyError("TaxNo",
                            "Zavezanec sam sebe ne more uveljavljati kot vzdrževanega člana");

                }

                //2
                if (row.YearOfBirth == null)
                {
                    row.AddPropertyError("YearOfBirth", "Leto rojstva mora biti vpisano");
                }
                else
                {
                    // The birth year must lie between 1850 and the PeriodEnd year inclusive. For a
                    // period ending in 2020, 1849 and 2021 are both rejected, each with its own
                    // message.
                    if ((row.YearOfBirth < 1850) && row.YearOfBirth != null)
                    {

                        row.AddPropertyError("YearOfBirth", "Napačno leto rojstva");
                    }

                    if ((row.YearOfBirth > EDP_DDD.PeriodEnd.Value.Year) && row.YearOfBirth != null)
                    {
                        row.AddPropertyError("YearOfBirth", "Leto rojstva ne more biti po zaključku obračuna");
                    }

                }

                // Zero is treated like a missing month, so both give the same "not entered" error.
                if (row.SupportFromMonth == null || row.SupportFromMonth == 0)

                {
                    row.AddPropertyError("SupportFromMonth", "Obdobje vzdrževanja - mesec OD ni vpisan");
                }

                if (row.SupportToMonth == null || row.SupportToMonth == 0)

                {
                    row.AddPropertyError("SupportToMonth", "Obdobje vzdrževanja - mesec DO ni vpisan");
                }

                // The range checks run when at least one month is present.
                if (row.SupportFromMonth != null || row.SupportToMonth != null)


                {
                    // An inverted period is reported on the to-month only when both months are
                    // present, for example from 9 to 3.
                    if (row.SupportFromMonth > row.SupportToMonth && row.SupportFromMonth != null && row.SupportToMonth != null)
                    {
                        row.AddPropertyError("SupportToMonth", "Mesec DO ne more biti manjši od meseca OD");
                    }

                    if (row.SupportFromMonth != null)
                    {
                        // A zero from-month also matches here, so it gets this message as well as
                        // the "not entered" one.
                        if (row.SupportFromMonth < 1)
                        {
                            row.AddPropertyError("SupportFromMonth", "Začetni mesec vzdrževanja ne more biti manjši od 01");
                        }


                    }

                    if (row.SupportToMonth != null)
                    {
                        if (row.SupportToMonth > 12)
                        {
                            row.AddPropertyError("SupportToMonth", "Končni mesec vzdrževanja ne more biti večji od 12");
                        }


                    }


                }

                // count restarts for every row and includes the row itself, because the inner loop
                // does not skip it. A tax number that appears once gives count 1.
                var count = 0;
                if (row.TaxNo != null)
                {
                    //3a
                    foreach (var row2 in att13.Table)
                    {
                        if (row2.TaxNo != null)
                        {
                            if (row.TaxNo == row2.TaxNo)

                            {
                                count = count + 1;
                                // Every row sharing the tax number but with a different birth year
                                // adds one error to the current row, so a mismatch shows on each
                                // row involved.
                                if (row.YearOfBirth != row2.YearOfBirth)
                                {
                                    row.AddPropertyError("YearOfBirth", "Za isto davčno številko ne morejo biti letnice rojstva različne");
                                }
                            }
                        }

                    }


                    // This is only a warning. The overlap pass below is what reports an error for
                    // repeated tax numbers.
                    if (count > 1)
                    {
                        row.AddPropertyError("TaxNo",
                           "Preveri! Ista davčna številka je v tabeli večkrat", ErrorType.NonCritical);

                    }
                }



                var maxMesOlaj = MaxMesOlajHelper.MaxMesOlaj(EDP_DDD.PeriodStart.Value, EDP_DDD.PeriodEnd.Value);

                //3b
                if (row.TaxNo != null)
                {
                    foreach (var row2 in att13.Table)
                    {
                        // Skips the row itself, which would otherwise always overlap its own
                        // period.
                        if (row != row2)
                        {
                            if (row.TaxNo == row2.TaxNo)
                            {
                                // Two periods overlap unless one starts after the other ends. Rows
                                // 1–6 and 5–12 give 1 > 12 false and 6 < 5 false, so the error is
                                // added. Rows 1–4 and 5–12 give 4 < 5 true, so nothing is added.
                                // Each row of an overlapping pair gets the message when the outer
                                // loop reaches it.
                                if (!(row.SupportFromMonth > row2.SupportToMonth) && !(row.SupportToMonth < row2.SupportFromMonth))
                                {
                                    row.AddPropertyError("TaxNo",
                                       "Obdobja vzdrževanja iz več vrstic (za isto davčno številko) se prekrivajo");
                                }


                            }
                        }
                    }
                }


                var EDP_DDD_PeriodEnd_Year = EDP_DDD.PeriodEnd.Value.Year;
                // The age windows below are all counted back from the PeriodEnd year.
                // EDP_DDD_PeriodEnd_Year_LAST is reassigned before each relationship, so every
                // block has to set its own bound before its check.
                var EDP_DDD_PeriodEnd_Year_LAST = EDP_DDD.PeriodEnd.Value.Year - 18;


                //4a

                if (row.FamilyRelationship == Att13.FamilyRelationshipEnum.A1)

                {

                    // For a period ending in 2020 the bound is 2002, so A1 accepts 2002 and later.
                    // A missing year compares as false and adds nothing here.
                    if (row.YearOfBirth < EDP_DDD_PeriodEnd_Year_LAST)
                    {

                        row.AddPropertyError("FamilyRelationship",
                          $"Pri sorodstvenem razmerju A1 leto rojstva ne sme biti pred {EDP_DDD_PeriodEnd_Year_LAST}",
                          this.WarningForBackEndAndErrorForOther);
                    }

                }



                //4b
                EDP_DDD_PeriodEnd_Year_LAST = EDP_DDD.PeriodEnd.Value.Year - 26;
                var EDP_DDD_PeriodEnd_Year_NEXTLAST = EDP_DDD.PeriodEnd.Value.Year - 18;
                if (row.FamilyRelationship == Att13.FamilyRelationshipEnum.A2)

                {

                    // For 2020 the A2 window runs from 1994 up to 2001. The test is negated, so a
                    // missing year fails the inner comparison and this error is added as well.
                    if (!(row.YearOfBirth >= EDP_DDD_PeriodEnd_Year_LAST && row.YearOfBirth < EDP_DDD_PeriodEnd_Year_NEXTLAST))
                    {

                        row.AddPropertyError("FamilyRelationship",
                          $"Pri sorodstvenem razmerju A2 mora biti leto rojstva med {EDP_DDD_PeriodEnd_Year_LAST} in {EDP_DDD_PeriodEnd_Year_NEXTLAST}",
                          this.WarningForBackEndAndErrorForOther);
                    }

                }


                //4c
                EDP_DDD_PeriodEnd_Year_LAST = EDP_DDD.PeriodEnd.Value.Year - 32;
                var EDP_DDD_PeriodEnd_Year_NEXTLAST2 = EDP_DDD.PeriodEnd.Value.Year - 26;

                if (row.FamilyRelationship == Att13.FamilyRelationshipEnum.A3)

                {

                    // A3 excludes both ends. For 2020, 1989 through 1993 pass, while 1988 and 1994
                    // are reported.
                    if (!(row.YearOfBirth > EDP_DDD_PeriodEnd_Year_LAST && row.YearOfBirth < EDP_DDD_PeriodEnd_Year_NEXTLAST2))
                    {

                        row.AddPropertyError("FamilyRelationship",
                          $"Pri sorodstvenem razmerju A3 mora biti leto rojstva med {EDP_DDD_PeriodEnd_Year_LAST} in {EDP_DDD_PeriodEnd_Year_NEXTLAST2}",
                          this.WarningForBackEndAndErrorForOther);
                    }

                }



                //4d
                EDP_DDD_PeriodEnd_Year_LAST = EDP_DDD.PeriodEnd.Value.Year - 18;

                if (row.FamilyRelationship == Att13.FamilyRelationshipEnum.A4)

                {

                    // The year must be strictly before the bound. For 2020 the last accepted year
                    // for A4 is 2001.
                    if (!(row.YearOfBirth < EDP_DDD_PeriodEnd_Year_LAST))
                    {

                        row.AddPropertyError("FamilyRelationship",
                          $"Pri sorodstvenem razmerju A4 leto rojstva ne sme biti po {EDP_DDD_PeriodEnd_Year_LAST}",
                          this.WarningForBackEndAndErrorForOther);
                    }

                }


                //4e
                EDP_DDD_PeriodEnd_Year_LAST = EDP_DDD.PeriodEnd.Value.Year - 14;

                if (row.FamilyRelationship == Att13.FamilyRelationshipEnum.C)

                {

                    // C uses a bound 14 years back, so for 2020 the last accepted year is 2005.
                    if (!(row.YearOfBirth < EDP_DDD_PeriodEnd_Year_LAST))
                    {

                        row.AddPropertyError("FamilyRelationship",
                          $"Pri sorodstvenem razmerju C leto rojstva ne sme biti po {EDP_DDD_PeriodEnd_Year_LAST}",
                          this.WarningForBackEndAndErrorForOther);
                    }

                }



                //4f
                EDP_DDD_PeriodEnd_Year_LAST = EDP_DDD.PeriodEnd.Value.Year - 18;

                if (row.FamilyRelationship == Att13.FamilyRelationshipEnum.D)

                {

                    // D repeats the A4 bound of 18 years, so for 2020 the last accepted year is
                    // 2001.
                    if (!(row.YearOfBirth < EDP_DDD_PeriodEnd_Year_LAST))
                    {

                        row.AddPropertyError("FamilyRelationship",
                          $"Pri sorodstvenem razmerju D leto rojstva ne sme biti po {EDP_DDD_PeriodEnd_Year_LAST}",
                          this.WarningForBackEndAndErrorForOther);
                    }

                }


                //4g
                EDP_DDD_PeriodEnd_Year_LAST = EDP_DDD.PeriodEnd.Value.Year;

                if (row.FamilyRelationship == Att13.FamilyRelationshipEnum.E)

                {

                    // E only requires the birth year not to be after the PeriodEnd year. The
                    // general check above reports the same case, but here it carries the
                    // relationship-specific severity.
                    if (row.YearOfBirth > EDP_DDD_PeriodEnd_Year_LAST)
                    {

                        row.AddPropertyError("FamilyRelationship",
                          $"Pri sorodstvenem razmerju E leto rojstva ne sme biti po {EDP_DDD_PeriodEnd_Year_LAST}",
                          this.WarningForBackEndAndErrorForOther);
                    }

                }



            }




        }

    }


}
