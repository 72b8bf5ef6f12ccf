/*
 * Validates each row of attachment 13, the list of supported family members. A row needs a name, a
 * well-formed tax number other than the filer's own, and a birth year between 1850 and the year of
 * the report's end. Its support months must run from 1 to 12 in order. Rows sharing a tax number
 * must agree on the birth year and have separate month ranges. The birth year must also fit the
 * age band of the row's relationship code, counted from the report's end year. Findings are
 * attached to the row's fields, and nothing is changed.
 */
namespace Quataza.Validation.Ddd.V009
{
    using System;


    internal class Att13Validator : Validations.Common.Validator
    {
        public override void ValidateInternal()
        {


            Classes.Ddd.V009.Root Root = (Classes.Ddd.V009.Root)this.Root;

            Classes.Ddd.V009.Att13 Att13 = Root.Envelope.Body.DDD_DDD.Att13;
            Classes.Ddd.V009.DDD_DDD DDD_DDD = Root.Envelope.Body.DDD_DDD;


            foreach (Classes.Ddd.V009.Att13.RowData Row in Att13.Table)
            {

                if (Row.NameSurname == null)
                    Row.AddPropertyError("NameSurname", "Vpisati morate ime in priimek vzdrževanega člana", Quataza.Common.ErrorType.Critical);

                if (Row.TaxNo == null)
                {
                    Row.AddPropertyError("TaxNo", "Davčna številka ni vpisana", Quataza.Common.ErrorType.Critical);
                }
                else
                {
                    // Besides the format check, the number may not equal GetEdpTaxPayer().Item,
                    // the filer's own number; both findings are errors.
                    if (!Validations.Common.NumberValidator.ValidateDS(Row.TaxNo))
                        Row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", Quataza.Common.ErrorType.Critical);

                    // v0.08 90/2 zavrne transakcijo 
                    if (Row.TaxNo == Root.GetEdpTaxPayer().Item)
                        Row.AddPropertyError("TaxNo", "Zavezanec sam sebe ne more uveljavljati kot vzdrževanega člana", Quataza.Common.ErrorType.Critical);
                }

                // A null year gets only this entry error; the range checks below run only on
                // entered years.
                if (Row.YearOfBirth == null)
                {
                    Row.AddPropertyError("YearOfBirth", "Leto rojstva mora biti vpisano", Quataza.Common.ErrorType.Critical);
                }
                else
                {
                    if (Row.YearOfBirth < 1850 && Row.YearOfBirth != null)
                        Row.AddPropertyError("YearOfBirth", "Napačno leto rojstva", Quataza.Common.ErrorType.Critical);
                    // Needs the report's PeriodEnd to be set, as .Value throws otherwise.
                    if (Row.YearOfBirth > DDD_DDD.PeriodEnd.Value.Year && Row.YearOfBirth != null)
                        Row.AddPropertyError("YearOfBirth", "Leto rojstva ne more biti po zaključku obračuna", Quataza.Common.ErrorType.Critical);
                }

                // A month of 0 counts as not entered, the same as null.
                if (Row.SupportFromMonth == null || Row.SupportFromMonth == 0)
                    Row.AddPropertyError("SupportFromMonth", "Obdobje vzdrževanja - mesec OD ni vpisan", Quataza.Common.ErrorType.Critical);



                if (Row.SupportToMonth == null || Row.SupportToMonth == 0)
                    Row.AddPropertyError("SupportToMonth", "Obdobje vzdrževanja - mesec DO ni vpisan", Quataza.Common.ErrorType.Critical);

                //5/3-2-4 connect ne dela, odpravljeno ttt3_11
                if ((Row.SupportFromMonth != null || Row.SupportToMonth != null) && Row.SupportFromMonth > Row.SupportToMonth)
                    Row.AddPropertyError("SupportToMonth", "Mesec DO ne more biti manjši od meseca OD", Quataza.Common.ErrorType.Critical);

                // The order check above fires only when both months are entered, since a
                // comparison with null is false; a start month of 7 with an end month of 3 is
                // flagged. Here the start is checked only against 1 and the end only against 12. A
                // start of 13 is caught by that order check once an end month is given.
                if (Row.SupportFromMonth != null)
                {
                    if (Row.SupportFromMonth < 1)
                        Row.AddPropertyError("SupportFromMonth", "Začetni mesec vzdrževanja ne more biti manjši od 01", Quataza.Common.ErrorType.Critical);
                }
                if (Row.SupportToMonth != null)
                {
                    if (Row.SupportToMonth > 12)
                        Row.AddPropertyError("SupportToMonth", "Končni mesec vzdrževanja ne more biti večji od 12", Quataza.Common.ErrorType.Critical);
                }


                // ttt2_2_2014  -------- kontrola, da se za isto tax ne ponovi različna leta rojstva -------------------
                int stevec = 0;
                // The count includes the row itself, so stevec above 1 means another row shares
                // the number. Each other row with a different birth year adds one more error.
                if (Row.TaxNo != null)
                {
                    foreach (Classes.Ddd.V009.Att13.RowData Row2 in Att13.Table)
                    {
                        if (Row2.TaxNo != null && Row.TaxNo == Row2.TaxNo)
                        {
                            stevec++;
                            if (Row.YearOfBirth != Row2.YearOfBirth)
                            {
                                Row.AddPropertyError("YearOfBirth", "Za isto davčno številko ne morejo biti letnice rojstva različne", Quataza.Common.ErrorType.Critical);
                            }
                        }
                    }
                    // Only a warning: a repeated number is allowed when the month ranges are
                    // separate, which the overlap check below enforces.
                    if (stevec > 1)
                    {
                        Row.AddPropertyError("TaxNo", "Preveri! Ista davčna številka je v tabeli večkrat", Quataza.Common.ErrorType.NonCritical);
                    }
                }
                //---------------------------------------------

                DateTime DatumOd = DDD_DDD.PeriodStart.Value;
                Validation.Common.Helpers.MaxMesOlajHelper.MaxMesOlaj(DatumOd, DDD_DDD.PeriodEnd.Value);


                if (Row.TaxNo != null)
                {
                    foreach (Classes.Ddd.V009.Att13.RowData Row2 in Att13.Table)
                    {
                        // The same tax number may repeat only with separate month ranges. Months
                        // 1–6 and 7–12 pass, but 1–6 and 6–12 fail because month 6 is shared. A
                        // missing month on either side fails both tests and is reported as an
                        // overlap.
                        if (Row != Row2 && Row.TaxNo == Row2.TaxNo)
                        {
                            if (Row.SupportFromMonth > Row2.SupportToMonth &&
                                Row.SupportFromMonth != null &&
                                Row2.SupportToMonth != null)
                            {
                                //Ok
                            }
                            else if (Row.SupportToMonth < Row2.SupportFromMonth &&
                                    Row.SupportToMonth != null &&
                                    Row2.SupportFromMonth != null)
                            {
                                //Ok
                            }
                            else
                            {
                                Row.AddPropertyError("TaxNo", "Obdobja vzdrževanja iz več vrstic (za isto davčno številko) se prekrivajo", Quataza.Common.ErrorType.Critical);
                            }
                        }
                    }
                }

                //v0.08 Obvezna kontrola glede na leta (33 člena ZDoh-2)

                int leto = DDD_DDD.PeriodEnd.Value.Year;
                // Age bands count from the year of the report's end, called Y here. odYear and
                // doYear are reassigned before each code, so each assignment must stay above the
                // test that uses it.
                int odYear = leto - 18;

                if (Row.FamilyRelationship == Classes.Ddd.V009.Att13.FamilyRelationshipEnum.A1)
                {

                    // A1 needs a birth year of Y−18 or later; a missing year is skipped.
                    if (Row.YearOfBirth < odYear && Row.YearOfBirth != null)
                        Row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju A1 leto rojstva ne sme biti pred {0}", odYear), Quataza.Common.ErrorType.Critical);

                }
                odYear = leto - 26;
                int doYear = leto - 18;
                if (Row.FamilyRelationship == Classes.Ddd.V009.Att13.FamilyRelationshipEnum.A2)
                {
                    // A2 accepts Y−26 through Y−19; a missing year fails this test and is
                    // reported.
                    if (!(Row.YearOfBirth >= odYear && Row.YearOfBirth < doYear))
                        Row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju A2 mora biti leto rojstva med {0} in {1}", odYear, doYear), Quataza.Common.ErrorType.Critical);

                }
                odYear = leto - 32;
                doYear = leto - 26;
                if (Row.FamilyRelationship == Classes.Ddd.V009.Att13.FamilyRelationshipEnum.A3)
                {
                    // A3 excludes both bounds, accepting Y−31 through Y−27; a missing year is
                    // reported.
                    if (!(Row.YearOfBirth > odYear && Row.YearOfBirth < doYear))
                        Row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju A3 mora biti leto rojstva med {0} in {1}", odYear, doYear), Quataza.Common.ErrorType.Critical);
                }
                odYear = leto - 18;
                if (Row.FamilyRelationship == Classes.Ddd.V009.Att13.FamilyRelationshipEnum.A4)
                {
                    // A4 accepts Y−19 or earlier; a missing year is reported.
                    if (!(Row.YearOfBirth < odYear))
                        Row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju A4 leto rojstva ne sme biti po {0}", odYear), Quataza.Common.ErrorType.Critical);
                }
                odYear = leto - 14;
                if (Row.FamilyRelationship == Classes.Ddd.V009.Att13.FamilyRelationshipEnum.C)
                {
                    // C accepts Y−15 or earlier; a missing year is reported.
                    if (!(Row.YearOfBirth < odYear))
                        Row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju C leto rojstva ne sme biti po {0}", odYear), Quataza.Common.ErrorType.Critical);
                }
                odYear = leto - 18;
                if (Row.FamilyRelationship == Classes.Ddd.V009.Att13.FamilyRelationshipEnum.D)
                {
                    // D uses the same Y−19 limit as A4.
                    if (!(Row.YearOfBirth < odYear))
                        Row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju D leto rojstva ne sme biti po {0}", odYear), Quataza.Common.ErrorType.Critical);
                }
                odYear = leto;
                if (Row.FamilyRelationship == Classes.Ddd.V009.Att13.FamilyRelationshipEnum.E)
                {
                    // E rejects only birth years after Y; a missing year is skipped.
                    if (Row.YearOfBirth > odYear && Row.YearOfBirth != null)
                        Row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju E leto rojstva ne sme biti po {0}", odYear), Quataza.Common.ErrorType.Critical);

                }

            } // ---------------------- kontrole vrstic

        }
    }
}
