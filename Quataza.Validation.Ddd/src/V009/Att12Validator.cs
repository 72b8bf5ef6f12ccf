/*
 * Checks the rows of attachment 12 against the report header and attachment 11, and changes
 * nothing. The tax total E30Sum must match E800 from the attachment that the expense type selects.
 * Every row needs both period dates, in order. No other row may repeat or overlap its period. A
 * row whose period differs from the report's own period must have a correction row in attachment
 * 11 with the same start and end. Each finding is attached as an error to the attachment or to the
 * row.
 */
namespace Quataza.Validation.Ddd.V009
{
    internal class Att12Validator : Validations.Common.Validator
    {
        public override void ValidateInternal()
        {


            Classes.Ddd.V009.Root Root = (Classes.Ddd.V009.Root)this.Root;

            Classes.Ddd.V009.Att12 Att12 = Root.Envelope.Body.DDD_DDD.Att12;
            Classes.Ddd.V009.Att11 Att_Prestruk = Root.Envelope.Body.DDD_DDD.Att11;

            // priloga 01
            Classes.Ddd.V009.DDD_DDD DDD_DDD = Root.Envelope.Body.DDD_DDD;
            Classes.Ddd.V009.Att01d Att01d = DDD_DDD.Att01d;
            Classes.Ddd.V009.Att01n Att01n = DDD_DDD.Att01n;


            // ttt5 v0.09

            if (DDD_DDD.VrstaOdhodkov == Classes.Ddd.V009.DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {

                // Dohodki compares against Att01d and every other expense type against Att01n;
                // both sides go through NullToZero before the comparison.
                if (NullToZero(Att01d.E800) != (NullToZero(Att12.E30Sum)))
                    Att12.AddPropertyError("E30Sum", "Podatek v 22 obračuna mora biti enak znesku Skupaj povečanje davka priloge 12", Quataza.Common.ErrorType.Critical);

            }
            else
            {

                if (NullToZero(Att01n.E800) != (NullToZero(Att12.E30Sum)))
                    Att12.AddPropertyError("E30Sum", "Podatek v 22 obračuna mora biti enak znesku Skupaj povečanje davka priloge 12", Quataza.Common.ErrorType.Critical);

            }


           


            // ttt5_151
            bool okPridobljenaOLN;
            foreach (Classes.Ddd.V009.Att12.RowData Row in Att12.Table)
            {

                if (Row.PeriodStart == null)
                    Row.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici mora biti vpisan", Quataza.Common.ErrorType.Critical);
                if (Row.PeriodEnd == null)
                    Row.AddPropertyError("PeriodEnd", "Datum DO obdobja v vrstici mora biti vpisan", Quataza.Common.ErrorType.Critical);
                // A comparison with a null date yields false, so a missing date only produces the
                // "must be entered" errors above.
                if (Row.PeriodStart > Row.PeriodEnd)
                    Row.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici ne sme biti večji kot datum DO obdobja", Quataza.Common.ErrorType.Critical);


                // ttt5 od 0.09: ne smene v nasprotnem primeru se ne zapiše v arhiv
                foreach (Classes.Ddd.V009.Att12.RowData Row2 in Att12.Table)
                {
                    // Every pair of rows is visited twice, once from each side, so both rows of a
                    // clash get their own errors.
                    if (Row != Row2)
                    {
                        if (Row.PeriodStart == Row2.PeriodStart && Row.PeriodEnd == Row2.PeriodEnd)
                        {
                            Row.AddPropertyError("PeriodStart", "Eno obdobje je lahko vpisano samo enkrat", Quataza.Common.ErrorType.Critical);
                            Row.AddPropertyError("PeriodEnd", "Eno obdobje je lahko vpisano samo enkrat", Quataza.Common.ErrorType.Critical);
                            // Leaves the inner loop at the first identical period, so this row is
                            // not also checked for overlaps with later rows.
                            break;
                        }
                        // Periods are closed ranges: a row ending on a day and another starting on
                        // that same day count as overlapping.
                        if (Row.PeriodStart != null && Row.PeriodEnd != null && Row2.PeriodStart != null && Row2.PeriodEnd != null
                            && !(Row.PeriodStart > Row2.PeriodEnd || Row.PeriodEnd < Row2.PeriodStart))
                        {
                            Row.AddPropertyError("PeriodStart", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", Quataza.Common.ErrorType.Critical);
                            Row.AddPropertyError("PeriodEnd", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", Quataza.Common.ErrorType.Critical);
                        }
                    }
                }


                // Only rows whose start or end differs from the report's own period need a
                // matching correction.
                if (Row.PeriodStart != DDD_DDD.PeriodStart || Row.PeriodEnd != DDD_DDD.PeriodEnd)
                {
                    // ttt3_27 posodobljena tudi kontrola
                    okPridobljenaOLN = false;
                    foreach (Classes.Ddd.V009.Att11.CorrectionsRowData Za_Preverit in Att_Prestruk.Corrections)
                    {
                        // Both dates must match a correction row exactly; a period lying inside a
                        // wider correction is not accepted.
                        if (Row.PeriodStart == Za_Preverit.PeriodStart && Row.PeriodEnd == Za_Preverit.PeriodEnd)
                        {
                            okPridobljenaOLN = true;
                        }
                    }
                    if (!okPridobljenaOLN)
                    {
                        Row.AddPropertyError("PeriodStart", "Vrstica nima ustrezne priloge 11", Quataza.Common.ErrorType.Critical);
                    }

                }

            }


        }
    }
}
