/*
 * Validates the loss-coverage attachment Att06 of a DDD_DDD return and records every problem as a
 * property error on the attachment or a row, rather than stopping at the first one.
 * ValidateInternal first checks row N and the attachment totals against the main form. It then
 * passes all thirteen period rows to NPeriodValidationHelper.ValidatePeriods. Finally it walks the
 * same rows in order, checking each against its neighbour, row completeness, column 5 against
 * column 4, and negative amounts.
 */
using Quataza.Validations;
using Quataza.Classes;
using Quataza.Common;
using Quataza.Classes.Ddd.V006;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V006
{
	class Att06Validator : Validator
	{

        #region Constant Error Messages

        private const string _mustBeNull = "Polje mora biti prazno.";

        #endregion

        #region Validate Method

        public override void ValidateInternal()
		{
			Root root = (Root)Root;
            Att06 Att06 = root.Envelope.Body.DDD_DDD.Att06;
            DDD_DDD DDD = root.Envelope.Body.DDD_DDD;

            // Row N may hold no value in E20 or E40, so any non-null value is reported, even zero.
            if (Att06.N.E20 != null)
            {
                Att06.N.AddPropertyError("E20", _mustBeNull);
            }
            if (Att06.N.E40 != null)
            {
                Att06.N.AddPropertyError("E40", _mustBeNull);
            }

            // NullToZero makes a missing value equal to zero, so an empty E40Sum matches an E660
            // of 0 or an empty E660.
            if (NullToZero(Att06.E40Sum) != NullToZero(DDD.E660))
            {
                DDD.Att06.AddPropertyError("E40Sum", "Skupni znesek pokrivanje davčne izgube (kolona 5) mora biti enak polju 15.2 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(Att06.N.E10) != NullToZero(DDD.E640))
            {
                DDD.Att06.N.AddPropertyError("E10", "V stolpcu 2 mora biti znesek v vrstici n enak znesku v polju 14 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
            }

            // This check runs only when both dates of row N are filled, since a half-filled row is
            // caught by the completeness checks below. The error goes on PeriodStart even when
            // only the end differs.
            if (Att06.N.PeriodStart != null && Att06.N.PeriodEnd != null && (Att06.N.PeriodStart != DDD.PeriodStart || Att06.N.PeriodEnd != DDD.PeriodEnd))
            {
                Att06.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);
            }


            // The order matters: the loop below compares each row with the one before it in this
            // array, so N12 comes first and N last, and ValidatePeriods gets the rows in the same
            // order.
            INPeriodRow[] Att06Rows = new INPeriodRow[] { Att06.N12, Att06.N11,Att06.N10,Att06.N9,Att06.N8,Att06.N7,Att06.N6,Att06.N5,Att06.N4,Att06.N3,Att06.N2,Att06.N1, Att06.N };
            NPeriodValidationHelper.ValidatePeriods(Att06Rows, WarningForBackEndAndErrorForOther, Att06, 99999, 2000, DDD.PeriodEnd);
          

            for (int i = 0; i < Att06Rows.Length; i++)
            {
                // Every row must be a PeriodAtt006Data; a row of another INPeriodRow type would
                // throw InvalidCastException here.
                Att06.PeriodAtt006Data AttNPoljeData = (Att06.PeriodAtt006Data)Att06Rows[i];
                if (i > 0)
                {
                    Att06.PeriodAtt006Data AttNPoljePrevData = (Att06.PeriodAtt006Data)Att06Rows[i-1];
                    // A row that follows one with a positive remainder E50 may not hold coverage
                    // in E40. For example, N8.E50 = 100 with N7.E40 = 20 flags N7. Null counts as
                    // zero, and the first row has no predecessor, so it is skipped.
                    if (NullToZero(AttNPoljePrevData.E50) > 0 && NullToZero(AttNPoljeData.E40) > 0)
                    {
                        AttNPoljeData.AddPropertyError("E40", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti pokrivanja.", WarningForBackEndAndErrorForOther);
                    }
                }

                // E30 and E50 do not count as row data here, so a row that holds only those needs
                // no dates.
                if ((AttNPoljeData.PeriodEnd != null ||
                    AttNPoljeData.E10 != null ||
                    AttNPoljeData.E20 != null ||
                    AttNPoljeData.E40 != null)
                    && AttNPoljeData.PeriodStart == null)
                {
                    AttNPoljeData.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                }

                if ((AttNPoljeData.PeriodStart != null ||
                     AttNPoljeData.E10 != null ||
                     AttNPoljeData.E20 != null ||
                     AttNPoljeData.E40 != null)
                     && AttNPoljeData.PeriodEnd == null)
                {
                    AttNPoljeData.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                }

                // Both sides treat null as zero, so E40 = 5 with an empty E30 is reported.
                if (NullToZero(AttNPoljeData.E40) > NullToZero(AttNPoljeData.E30))
                {
                    AttNPoljeData.AddPropertyError("E40", "Podatek v koloni 5 ne sme biti večji od podatka v koloni 4", WarningForBackEndAndErrorForOther);
                }

                // Comparing a null decimal with zero gives false, so empty fields pass these sign
                // checks.
                if (AttNPoljeData.E10 < 0)
                {
                    AttNPoljeData.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }

                if (AttNPoljeData.E30 < 0)
                {
                    AttNPoljeData.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }

                if (AttNPoljeData.E40 < 0)
                {
                    AttNPoljeData.AddPropertyError("E40", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }

                if (AttNPoljeData.E50 < 0)
                {
                    AttNPoljeData.AddPropertyError("E50", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
            }
        }

        #endregion
    }
}
