/*
 * Totals the Att19 amounts E40, E70 and E80, and then checks each row and the totals against the
 * main DOD_DDPO form. The calculator stores the sums on the attachment, and the validator compares
 * SumE70 with E83 and SumE80 with E550 of the main form, so those checks use whatever sums the
 * calculator last wrote. The row checks cover the name, the tax number, uniqueness of the number
 * and date combination, date ranges, and that a row does not carry both a profit and a loss
 * amount.
 */
using Quataza.Classes.Ddpo.V005;
using Quataza.Common;
using Quataza.Validations.Common;
using System;

namespace Quataza.Validation.Ddpo.V005
{
    public class Att19Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var r = (Quataza.Classes.Ddpo.V005.Root)Root;

            Att19 p = r.Envelope.Body.DOD_DDPO.Att19;

            decimal? s1 = 0;
            decimal? s2 = 0;
            decimal? s3 = 0;
            // Null amounts count as zero, so an empty table leaves all three sums at 0.
            foreach (Att19.RowData rd in p.Table)
            {
                s1 = s1 + NullToZero(rd.E40);
                s2 = s2 + NullToZero(rd.E70);
                s3 = s3 + NullToZero(rd.E80);
            }

            p.SumE40 = s1;
            p.SumE70 = s2;
            p.SumE80 = s3;
        }
    }

    internal class Att19Validator : Validator
    {
        public override void ValidateInternal()
        {
            var r = (Quataza.Classes.Ddpo.V005.Root)Root;

            Att19 p = r.Envelope.Body.DOD_DDPO.Att19;
            DOD_DDPO m1 = r.Envelope.Body.DOD_DDPO;

            if (NullToZero(p.SumE70) != NullToZero(m1.E83))
            {
                p.AddPropertyError("SumE70", "Skupaj znesek dobička mora biti enak 2.7 obračuna", WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(p.SumE80) != NullToZero(m1.E550))
            {
                p.AddPropertyError("SumE80", "Skupaj znesek izgube mora biti enak 6.36 obračuna", WarningForBackEndAndErrorForOther);
            }

            foreach (Att19.RowData rd in p.Table)
            {
                // A missing name and a name shorter than three characters get the same Critical
                // error.
                if (rd.E20 == null) rd.AddPropertyError("E20", "Naziv družbe tveganega kapitala mora bit vpisan", ErrorType.Critical);
                else if (rd.E20.Length < 3) rd.AddPropertyError("E20", "Naziv družbe tveganega kapitala mora bit vpisan", ErrorType.Critical);

                if (rd.E30 == null)
                {
                    rd.AddPropertyError("E30", "Potrebno je vpisati davčno številko", WarningForBackEndAndErrorForOther);
                }
                else if (!NumberValidator.ValidateDS(rd.E30))
                {
                    rd.AddPropertyError("E30", "Davčna številka ni formalno pravilna (po modulu 11)", WarningForBackEndAndErrorForOther);
                }

                // Counts matching rows including rd itself, so i is at least 1 and only a count
                // above 1 marks a duplicate; every row in a duplicate group gets the error, and
                // two null values compare equal, so rows missing all three fields also count as
                // duplicates.
                int i = 0;
                foreach (Att19.RowData rd0 in p.Table)
                {
                    if (rd.E30 == rd0.E30 && rd.E50 == rd0.E50 && rd.E60 == rd0.E60)
                    {
                        i++;
                    }
                }

                if (i > 1)
                {
                    rd.AddPropertyError("E30", "V več vrsticah ne sme biti ista kombinacija Davčna številka/Datum odsvojitve/Datum pridobitve", WarningForBackEndAndErrorForOther);
                }

                // A null E50 makes the comparison false, so no error is added.
                if (rd.E50 < new DateTime(2008, 1, 16)) //prva registrirana družba TK
                {
                    rd.AddPropertyError("E50", "Datum pridobitve lastniškega deleža na podlagi naložbe v družbo TK ne sme biti starejši od 16.1.2008 (ko je bila vpisana v register družb TK prva družba)", WarningForBackEndAndErrorForOther);
                }

                // A null E60 fails both lifted comparisons and passes this check.
                if (rd.E60 < m1.PeriodStart || rd.E60 > m1.PeriodEnd)
                {
                    rd.AddPropertyError("E60", "Datum odsvojitve lastniškega deleža na podlagi naložbe v družbo TK mora biti v obdobju obračuna", WarningForBackEndAndErrorForOther);
                }

                if (rd.E60 != null && rd.E50 != null && rd.E60 < rd.E50)
                {
                    rd.AddPropertyError("E60", "Datum odsvojitve lastniškega deleža na podlagi naložbe v družbo TK ne more biti pred datumom pridobitve", WarningForBackEndAndErrorForOther);
                }

                // Both amounts must be positive to trigger this error; a zero or negative value on
                // either side passes, and the error is added to both fields.
                if (NullToZero(rd.E70) > 0 && NullToZero(rd.E80) > 0)
                {
                    rd.AddPropertyError("E70", "Ne moreta biti hkrati vpisana znesek dobička in znesek izgube", WarningForBackEndAndErrorForOther);
                    rd.AddPropertyError("E80", "Ne moreta biti hkrati vpisana znesek dobička in znesek izgube", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
