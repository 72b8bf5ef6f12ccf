/*
 * Checks each dependant row of attachment 13. Name and tax number must come together, and the
 * number must be formally valid and not the taxpayer's own. The birth year must lie between 1850
 * and the year the period ends. Support months must be set, ordered and within 1 to 12. Rows
 * sharing a tax number must agree on birth year and must not overlap in support months; the repeat
 * itself is only an Info note. Each relationship code then bounds the birth year relative to the
 * PeriodEnd year, which must be set.
 */
using Quataza.Validations.Common;
using Quataza.Validation.Common.Helpers;
using Quataza.Common;
using Quataza.Classes;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V010;
namespace Quataza.Validation.Ddd.V010
{
    class Att13Validator:Validator
    {
        public override void ValidateInternal()
        {
            var body = (Root)Root;

            // Declaration of variables
            var att13 = body.Envelope.Body.DDD_DDD.Att13;
            var ddd = body.Envelope.Body.DDD_DDD;

            // VALIDATION OF THE UNCONTROLLED TABLE
            int count = 0;
            foreach (var row in att13.Table)
            {
                // 8.1.3
                if ((row.NameSurname == null) && (row.TaxNo != null))
                {
                    row.AddPropertyError("NameSurname", "Vpisati morate ime in priimek vzdrževanega člana");
                }

                // 8.1.2
                if (row.TaxNo == null)
                {
                    if (row.NameSurname != null)
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ni vpisana");
                    }
                }
                else
                {
                    // DS
                    if (!NumberValidator.ValidateDS(row.TaxNo))
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)");
                    }

                    // The taxpayer's own number comes from GetEdpTaxPayer().Item.
                    if (row.TaxNo == body.GetEdpTaxPayer().Item)
                    {
                        row.AddPropertyError("TaxNo", "Zavezanec sam sebe ne more uveljavljati kot vzdrževanega člana");
                    }
                }
                // YEAR OF BIRTH
                if (row.YearOfBirth == null)
                {
                    row.AddPropertyError("YearOfBirth", "Leto rojstva mora biti vpisano");
                }
                else
                {
                    if ((row.YearOfBirth < 1850) && (row.YearOfBirth != null))
                    {
                        row.AddPropertyError("YearOfBirth", "Napačno leto rojstva");
                    }
                    // The upper bound is the PeriodEnd year Y, so Y itself passes and Y+1 is
                    // rejected.
                    if ((row.YearOfBirth > ddd.PeriodEnd.Value.Year) && (row.YearOfBirth != null))
                    {
                        row.AddPropertyError("YearOfBirth", "Leto rojstva ne more biti po zaključku obračuna");
                    }
                }

                // OBDOBJE VZDRZEVANJA VSE OBVEZNO
                if (row.SupportFromMonth == null || row.SupportFromMonth == 0)
                {
                    row.AddPropertyError("SupportFromMonth", "Obdobje vzdrževanja - mesec OD ni vpisan");
                }
                if (row.SupportToMonth == null || row.SupportToMonth == 0)
                {
                    row.AddPropertyError("SupportToMonth", "Obdobje vzdrževanja - mesec DO ni vpisan");
                }
                // The lifted > is false when either month is null, so the order check fires only
                // when both are set.
                if ((row.SupportFromMonth != null) || (row.SupportToMonth != null))
                {
                    if (row.SupportFromMonth > row.SupportToMonth)
                    {
                        row.AddPropertyError("SupportToMonth", "Mesec DO ne more biti manjši od meseca OD");
                    }
                }
                if (row.SupportFromMonth != null)
                {
                    // Zero is already reported above, so this fires only for negative months.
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
                
                // 3.1.2  ISTA DS LAHKO VEC KRAT - SAMO NE Z RAZLICNIMI  ROJSTNIMI LETI
                count = 0;
                // The count includes the row itself, so count > 1 means at least one other row has
                // the number. The birth year error is added once for each partner whose year
                // differs.
                if (row.TaxNo != null)
                {
                    foreach (var innerrow in att13.Table)
                    {
                        if ((innerrow.TaxNo != null) && ((row.TaxNo == innerrow.TaxNo)))
                        {
                            count++;
                            if ((row.YearOfBirth != innerrow.YearOfBirth))
                            {
                                row.AddPropertyError("YearOfBirth", "Za isto davčno številko ne morejo biti letnice rojstva različne");
                            }
                        }
                    }
                    if (count > 1)
                    {
                        row.AddPropertyError("TaxNo", "Preveri! Ista davčna številka je v tabeli večkrat", ErrorType.NonCritical);
                    }
                }

                //OBDOBJA ZA ISTO DAVCNO SE NE SMEJO PREKRIVATI	3.2.1
                MaxMesOlajHelper.MaxMesOlaj(ddd.PeriodStart.Value, ddd.PeriodEnd.Value);
                if (row.TaxNo != null)
                    foreach (var innerrow in att13.Table)
                    {
                        if (row != innerrow && row.TaxNo == innerrow.TaxNo)
                        {
                            // Months are inclusive: ranges 1 to 6 and 6 to 12 overlap, while 1 to
                            // 5 and 6 to 12 do not.
                            if (!(row.SupportFromMonth > innerrow.SupportToMonth) && !(row.SupportToMonth < innerrow.SupportFromMonth))
                            {
                                row.AddPropertyError("TaxNo", "Obdobja vzdrževanja iz več vrstic (za isto davčno številko) se prekrivajo");
                            }
                        }
                    }
               
                //SORODSTVENO RAZMERJE PRAVILNO
                int zgornja_meja = ddd.PeriodEnd.Value.Year;
                int srednja_meja = zgornja_meja - 18;
                if (row.FamilyRelationship == Classes.Ddd.V010.Att13.FamilyRelationshipEnum.A1)
                {
                    // For A1 the year must be Y-18 or later; a null year raises nothing here.
                    if (row.YearOfBirth < srednja_meja && row.YearOfBirth != null)
                    {
                        row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju A1 leto rojstva ne sme biti pred {0}", srednja_meja));
                    }
                }
                // The bounds move down by 18 and then 8, so A2 accepts Y-26 up to but excluding
                // Y-18. A null year fails.
                zgornja_meja = zgornja_meja - 18;
                srednja_meja = zgornja_meja - 8;
                if (row.FamilyRelationship == Classes.Ddd.V010.Att13.FamilyRelationshipEnum.A2)
                {
                    if (row.YearOfBirth == null || row.YearOfBirth < srednja_meja || row.YearOfBirth >= zgornja_meja)
                    {
                        row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju A2 mora biti leto rojstva med {0} in {1}", srednja_meja, zgornja_meja));
                    }
                }
                // The bounds move down by 8 and then 6, so A3 accepts only years strictly between
                // Y-32 and Y-26. The two years shown in the message are themselves rejected.
                zgornja_meja = zgornja_meja - 8;
                srednja_meja = zgornja_meja - 6;
                if (row.FamilyRelationship == Classes.Ddd.V010.Att13.FamilyRelationshipEnum.A3)
                {
                    if (row.YearOfBirth == null || row.YearOfBirth <= srednja_meja || row.YearOfBirth >= zgornja_meja)
                    {
                        row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju A3 mora biti leto rojstva med {0} in {1}", srednja_meja, zgornja_meja));
                    }
                }
                // Both bounds restart from Y. A4 requires a year before Y-18, and a null year also
                // fails, since the negated comparison is then true.
                srednja_meja = ddd.PeriodEnd.Value.Year;
                zgornja_meja = srednja_meja - 18;
                if (row.FamilyRelationship == Classes.Ddd.V010.Att13.FamilyRelationshipEnum.A4)
                {
                    if (!(row.YearOfBirth < zgornja_meja))
                    {
                        row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju A4 leto rojstva ne sme biti po {0}", zgornja_meja));
                    }
                }
                // For C the year must be before Y-14; null fails, as with A4.
                srednja_meja = ddd.PeriodEnd.Value.Year;
                zgornja_meja = srednja_meja - 14;
                if (row.FamilyRelationship == Classes.Ddd.V010.Att13.FamilyRelationshipEnum.C)
                {
                    if (!(row.YearOfBirth < zgornja_meja))
                    {
                        row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju C leto rojstva ne sme biti po {0}", zgornja_meja));
                    }
                }
                // For D the year must be before Y-18; null fails, as with A4.
                srednja_meja = ddd.PeriodEnd.Value.Year;
                zgornja_meja = srednja_meja - 18;
                if (row.FamilyRelationship == Classes.Ddd.V010.Att13.FamilyRelationshipEnum.D)
                {
                    if (!(row.YearOfBirth < zgornja_meja))
                    {
                        row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju D leto rojstva ne sme biti po {0}", zgornja_meja));
                    }
                }
                // For E only a year after Y is rejected, and a null year passes.
                srednja_meja = ddd.PeriodEnd.Value.Year;
                if (row.FamilyRelationship == Classes.Ddd.V010.Att13.FamilyRelationshipEnum.E)
                {
                    if ((row.YearOfBirth > srednja_meja) && row.YearOfBirth != null)
                    {
                        row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju E leto rojstva ne sme biti po {0}", srednja_meja));
                    }
                }
            }
        }
    }
}
