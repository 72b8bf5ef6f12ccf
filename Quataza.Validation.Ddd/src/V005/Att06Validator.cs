/*
 * Checks the Att06 attachment and attaches errors to the offending row or field. It reads the
 * entered fields as well as the derived E30, E50 and E40Sum. Row N must leave E20 and E40 empty,
 * and E40Sum must equal E660 while row N's E10 must equal E640 on the main form. Each row holding
 * any data needs both period dates. Coverage may not exceed E30 or follow a row with a positive
 * balance, and amounts may not be negative.
 */
using Quataza.Classes.Ddd.V005;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddd.V005
{
	class Att06Validator : Validator
	{
		private const string _mustBeNull = "Polje mora biti prazno.";
		public override void ValidateInternal()
		{
			var root = (Root)Root;
			var att06 = root.Envelope.Body.DDD_DDD.Att06;
			var ddd_ddd = root.Envelope.Body.DDD_DDD;
			if (att06.N.E20 != null)
				att06.N.AddPropertyError("E20", _mustBeNull);
			if (att06.N.E40 != null)
				att06.N.AddPropertyError("E40", _mustBeNull);
            // This and the checks below pass WarningForBackEndAndErrorForOther as severity, while
            // the two row N checks above pass none.
            if (NullToZero(att06.E40Sum) != NullToZero(ddd_ddd.E660))
                ddd_ddd.Att06.AddPropertyError("E40Sum", "Skupni znesek pokrivanje davčne izgube (kolona 5) mora biti enak polju 15.2 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
			// The rows are in the order the calculator sums them, so index 9 is row N and d[i - 1]
			// is the row listed before d[i].
			INPeriodRow[] d = new INPeriodRow[]
			{
				att06.N9,
				att06.N8,
				att06.N7,
				att06.N6,
				att06.N5,
				att06.N4,
				att06.N3,
				att06.N2,
				att06.N1,
				att06.N
			};
			NPeriodValidationHelper.ValidatePeriods(d, WarningForBackEndAndErrorForOther, att06, 99999, 2000, ddd_ddd.PeriodEnd);
			for (int i = 0; i < d.Length; i++)
			{
				// The cast assumes every row is an Att06.PeriodAtt006Data; any other INPeriodRow
				// type would throw InvalidCastException.
				var period = (Att06.PeriodAtt006Data)d[i];
				if (i > 0)
				{
					var prevPeriod = (Att06.PeriodAtt006Data)d[i - 1];
					// A row may not show coverage while the row before it still has a positive
					// balance; for example, N6.E50 200 makes any positive N5.E40 an error. N9 has
					// no predecessor and is skipped.
					if (NullToZero(prevPeriod.E50) > 0 && NullToZero(period.E40) > 0)
						period.AddPropertyError("E40", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti pokrivanja.", WarningForBackEndAndErrorForOther);
				}
				if (i == 9 && NullToZero(period.E10) != NullToZero(ddd_ddd.E640))
					period.AddPropertyError("E10", "V stolpcu 2 mora biti znesek v vrstici n enak znesku v polju 14 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
				// The two date checks mirror each other: an amount or either date makes the other
				// date required, while the derived E30 and E50 don't count.
				if (period.PeriodEnd != null || period.E10 != null || period.E20 != null || period.E40 != null)
				{
					if (period.PeriodStart == null)
						period.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek \'od\'.", WarningForBackEndAndErrorForOther);
				}
				if (period.PeriodStart != null || period.E10 != null || period.E20 != null || period.E40 != null)
				{
					if (period.PeriodEnd == null)
						period.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek \'do\'.", WarningForBackEndAndErrorForOther);
				}
				// When E50 was derived from these same values, this row's E50 is negative as well,
				// so it also fails the E50 check below.
				if (NullToZero(period.E40) > NullToZero(period.E30))
					period.AddPropertyError("E40", "Podatek v koloni 5 ne sme biti večji od podatka v koloni 4", WarningForBackEndAndErrorForOther);
                if (period.E10 < 0 && period.E10 != null)
                    period.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (period.E30 < 0 && period.E30 != null)
                    period.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (period.E40 < 0 && period.E40 != null)
                    period.AddPropertyError("E40", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (period.E50 < 0 && period.E50 != null)
                    period.AddPropertyError("E50", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
            }
		}
	}
}
