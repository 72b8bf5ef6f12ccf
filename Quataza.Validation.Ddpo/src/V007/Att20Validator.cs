using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V007
{
    class Att20Validator : Quataza.Validations.Common.Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            Att20 att = root.Envelope.Body.DOD_DDPO.Att20;
            DOD_DDPO dod = root.Envelope.Body.DOD_DDPO;

            int checkedBoxes;

            if (att.YearNorm == null)
            {
                att.AddPropertyError("YearNorm", "Leto mora biti vpisano");
            }
            else
            {
                // The entered year must be the year after the period end, e.g. a 2013 period
                // needs 2014.
                if (att.YearNorm != dod.PeriodEnd.Value.AddYears(1).Year)
                {
                    att.AddPropertyError("YearNorm", "Vpisano mora biti leto, ki sledi letu obračuna");
                }
            }

            if (att.Statement2_year == null)
            {
                att.AddPropertyError("Statement2_year", "Leto mora biti vpisano");
            }
            else
            {
                // This year must equal the period end year itself. dod.PeriodEnd.Value throws if
                // the period end is null, as in the YearNorm check above.
                if (att.Statement2_year.Value != dod.PeriodEnd.Value.Year)
                {
                    att.AddPropertyError("Statement2_year", "Vpisano mora biti leto, ki je enako letu obračuna");
                }
            }

            // These are plain booleans, so an unticked box is the only way to fail.
            if (!att.Is_I)
            {
                att.AddPropertyError("Is_I", "Izjava I mora biti obvezno označena");
            }

            if (!att.Is_II)
            {
                att.AddPropertyError("Is_II", "Izjava II mora biti obvezno označena");
            }

            // Counts the ticked III options, so zero and two get separate messages on both fields.
            checkedBoxes = 0;
            if (att.Is_III_1)
            {
                checkedBoxes = checkedBoxes + 1;
            }

            if (att.Is_III_2)
            {
                checkedBoxes = checkedBoxes + 1;
            }

            if (checkedBoxes == 0)
            {
                // Both fields get the message so that each one shows the error.
                att.AddPropertyError("Is_III_1", "Označena mora biti ali izjava III.1 ali III.2");
                att.AddPropertyError("Is_III_2", "Označena mora biti ali izjava III.1 ali III.2");
            }

            if (checkedBoxes > 1)
            {
                // With only two options, this is reached only when both are ticked.
                att.AddPropertyError("Is_III_1", "Označi se samo ena od izjav III.1 ali III.2");
                att.AddPropertyError("Is_III_2", "Označi se samo ena od izjav III.1 ali III.2");
            }
        }
    }
}
