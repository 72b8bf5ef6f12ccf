/*
 * Checks attachment 19, first its totals and then each row. SumE70 must always equal E83 of the
 * return, while SumE80 is compared with E550 only under actual costs. Each row needs a company
 * name and a tax number that passes the modulo-11 test. Its tax number, disposal date and
 * acquisition date together must not repeat in another row. Its dates must fall within their
 * limits, and it may not carry both a profit and a loss.
 */
using System;
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V008
{
    /// <summary>
    /// Validates venture capital share disposals of attachment 19 against lines 2.7 and 6.36 of the
    /// return and checks each row.
    /// </summary>
    class Att19Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root R = (Root)this.Root;
            Att19 priloga = R.Envelope.Body.DOD_DDPO.Att19;
            DOD_DDPO ddpo = R.Envelope.Body.DOD_DDPO;

            // check 2.7 iz obračuna
            if (NullToZero (priloga.SumE70) != NullToZero (ddpo.E83))
            {
                priloga.AddPropertyError("SumE70", "Skupaj znesek dobička mora biti enak 2.7 obračuna", ErrorType.Critical);
            }

            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                if (NullToZero(priloga.SumE80) != NullToZero(ddpo.E550))
                {
                    priloga.AddPropertyError("SumE80", "Skupaj znesek izgube mora biti enak 6.36 obračuna", ErrorType.Critical);
                }
            }

            foreach (Att19.RowData row in priloga.Table)
            {
                // check empty rows for E20
                if (row.E20 == null)
                {
                    row.AddPropertyError("E20", "Naziv družbe tveganega kapitala mora bit vpisan", ErrorType.Critical);
                }
                else if (row.E20.Length < 3)
                {
                    // A name shorter than three characters gets the same error as a missing one,
                    // e.g. "AB" fails and "ABC" passes.
                    row.AddPropertyError("E20", "Naziv družbe tveganega kapitala mora bit vpisan", ErrorType.Critical);
                }

                if (row.E30 == null)
                {
                    row.AddPropertyError("E30", "Potrebno je vpisati davčno številko", ErrorType.Critical);
                }
                else if (!NumberValidator.ValidateDS (row.E30))
                {
                    // The modulo-11 check runs only on a non-null tax number, so a row never gets
                    // both the missing and the format error.
                    row.AddPropertyError("E30", "Davčna številka ni formalno pravilna (po modulu 11)", ErrorType.Critical);
                }

                // The inner loop also visits the row itself, so a unique combination gives a count
                // of 1. Each of two duplicate rows reaches 2 and gets its own error.
                int count = 0;
                foreach (Att19.RowData row1 in priloga.Table)
                {
                    // A duplicate is the same tax number, disposal date and acquisition date
                    // together; any one differing keeps rows distinct.
                    if (row.E30 == row1.E30 && row.E50 == row1.E50 && row.E60 == row1.E60)
                    {
                        count++;
                    }
                }
                if (count > 1)
                {
                    row.AddPropertyError("E30", "V več vrsticah ne sme biti ista kombinacija Davčna številka/Datum odsvojitve/Datum pridobitve", ErrorType.Critical);
                }

                // check acquire and sell date
                if (row.E50 < new DateTime(2008, 1, 16))
                {
                    // The cutoff day itself is accepted, since only strictly earlier dates are
                    // flagged. A null acquisition date makes the lifted comparison false and skips
                    // the check.
                    row.AddPropertyError("E50", "Datum pridobitve lastniškega deleža na podlagi naložbe v družbo TK ne sme biti starejši od 16.1.2008 (ko je bila vpisana v register družb TK prva družba)", ErrorType.Critical);
                }
                // A null disposal date, or a missing start or end of the return period, makes the
                // matching comparison false and skips that side of the range check.
                if (row.E60 < ddpo.PeriodStart || row.E60 > ddpo.PeriodEnd )
                {
                    row.AddPropertyError("E60", "Datum odsvojitve lastniškega deleža na podlagi naložbe v družbo TK mora biti v obdobju obračuna", ErrorType.Critical);
                }

                // A disposal on the same day as the acquisition passes; only a strictly earlier
                // disposal is flagged.
                if (row.E60 < row.E50)
                {
                    row.AddPropertyError("E60", "Datum odsvojitve lastniškega deleža na podlagi naložbe v družbo TK ne more biti pred datumom pridobitve", ErrorType.Critical);
                }

                //dobiček in izguba drug drugemu izključujeta
                if (NullToZero(row.E70) > 0 && NullToZero(row.E80) > 0)
                {
                    // Both fields are flagged so each shows the conflict. A zero or null amount on
                    // either side means there is no conflict.
                    row.AddPropertyError("E70", "Ne moreta biti hkrati vpisana znesek dobička in znesek izgube", ErrorType.Critical);
                    row.AddPropertyError("E80", "Ne moreta biti hkrati vpisana znesek dobička in znesek izgube", ErrorType.Critical);
                }
            }
        }
    }
}
