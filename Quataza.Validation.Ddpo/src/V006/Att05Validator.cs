/*
 * Checks the Att05 attachment of a DOD_DDPO document reached through the validator's Root. It
 * applies fixed rules to row N and compares attachment totals with fields on the main form. It
 * then runs shared period checks and per-row rules over rows N20 through N1 and N. Each failed
 * rule records an error on the row or the attachment through AddPropertyError with the
 * WarningForBackEndAndErrorForOther severity and does not stop the run, so one call can report
 * many errors. ValidateInternal sets the ddpo field before any rule reads it.
 */
using System;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V006;
using Quataza.Validations.Common;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddpo.V006
{
	internal class Att05Validator : Validator
	{
		private const string _mustBeNull = "Polje mora biti prazno.";

		/// <summary>
		/// Assigned at the start of ValidateInternal, so it holds nothing until that method runs.
		/// </summary>
		private DOD_DDPO ddpo;

		public override void ValidateInternal()
		{
			// The cast throws InvalidCastException if Root is not this version's Root type.
			Root root = (Root)Root;

			Att05 attachment = root.Envelope.Body.DOD_DDPO.Att05;
			this.ddpo = root.Envelope.Body.DOD_DDPO;

			// Rules

			if (attachment.N.E20 != null)
				attachment.N.AddPropertyError("E20", _mustBeNull);

			if (attachment.N.E35 != null)
				attachment.N.AddPropertyError("E35", _mustBeNull);

			if (attachment.N.E50 != null)
				attachment.N.AddPropertyError("E50", _mustBeNull);

			// This rule applies only when ChangeOfOwnership50 is false, and the error is attached
			// to row N's E10 property.
			if (!attachment.ChangeOfOwnership50 && NullToZero(attachment.N.E10) != NullToZero(this.ddpo.E790))
				this.ddpo.Att05.N.AddPropertyError("E10", "Če je sprememba lastništva NE, mora biti kolona 2 v vrstici n enaka 14 obračuna",
					WarningForBackEndAndErrorForOther);

			if (NullToZero(attachment.E50Sum) != NullToZero(this.ddpo.E820))
				this.ddpo.Att05.AddPropertyError("E50Sum", "Skupni znesek pokrivanje davčne izgube (kolona 7) mora biti enak polju 15.3 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);

			// The check runs only when both row N dates are set, and a mismatch in either date is
			// reported on PeriodStart alone. If the form's own period dates are null, the lifted
			// inequality treats them as different from the row's set dates.
			if (attachment.N.PeriodStart != null && attachment.N.PeriodEnd != null
				&& (attachment.N.PeriodStart != this.ddpo.PeriodStart || attachment.N.PeriodEnd != this.ddpo.PeriodEnd))
				attachment.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);


			// Order matters because the loop compares each row with the one before it in this
			// array. N20 therefore has no predecessor, and row N is checked against N1.
			var periods = new INPeriodRow[] { attachment.N20, attachment.N19, attachment.N18, attachment.N17, attachment.N16,
				attachment.N15, attachment.N14, attachment.N13, attachment.N12, attachment.N11, attachment.N10, attachment.N9,
				attachment.N8, attachment.N7, attachment.N6, attachment.N5, attachment.N4, attachment.N3, attachment.N2, attachment.N1, attachment.N };

			// Validacija glede obdobij
			NPeriodValidationHelper.ValidatePeriods(periods, WarningForBackEndAndErrorForOther, attachment, 99999, 2000, ddpo.PeriodEnd);

			int ix = 0;
			for (ix = 0; ix < periods.Length; ix++)
			{
				
				// Each element must be a PeriodAtt05Data, or the cast throws InvalidCastException.
				Att05.PeriodAtt05Data p = (Att05.PeriodAtt05Data)periods[ix];

				if (ix > 0)
				{
					Att05.PeriodAtt05Data pprevious = (Att05.PeriodAtt05Data)periods[ix - 1];
					// For example, if the previous row has E60 = 100 and this row has E50 = 50, an
					// error is added to this row's E50.
					if (NullToZero(pprevious.E60) > 0 && NullToZero(p.E50) > 0)
						p.AddPropertyError("E50", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti pokrivanja.", WarningForBackEndAndErrorForOther);
				}

				//Če je vpisan podatek v katerikoli koloni najmanj od obdobja (kolona 1) do vključno pokrivanja izgube (kolona 7) mora biti izpolnjen tudi datum od obdobja (kolona 1)
				if ((p.PeriodEnd != null || p.E10 != null || p.E20 != null || p.E30 != null || p.E35 != null || p.E50 != null)
					&& p.PeriodStart == null)
					p.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);

				//Če je vpisan podatek v katerikoli koloni najmanj od obdobja (kolona 1) do vključno pokrivanja izgube (kolona 7) mora biti izpolnjen tudi datum do obdobja (kolona 2)
				if ((p.PeriodStart != null || p.E10 != null || p.E20 != null || p.E30 != null || p.E35 != null || p.E50 != null)
					&& p.PeriodEnd == null)
					p.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);


				//V primeru ko za obdobje v obrazcu Att05 izberete spremembo lastništva in je v tabeli odmerjene izgube datum zadnjega dneva obdobja v tem letu
				if (ddpo.Att05.ChangeOfOwnership50 && p.PeriodStart != null && p.PeriodStart > new DateTime(2004, 12, 31))
				{
					// Lifted comparisons on nullable values yield false for null, so only positive
					// values trigger this rule, and E30 is never tested here.
					if (p.E10 > 0 || p.E20 > 0 || p.E35 > 0 || p.E50 > 0)
						p.AddPropertyError("PeriodStart", "Pri spremembi lastništva se lahko (razen v kolono 4) vpisuje le obdobja do 31.12.2004", WarningForBackEndAndErrorForOther);
				}
				// This repeats the previous rule for the end date, so a row whose start and end
				// both fall after the cutoff gets two errors.
				if (ddpo.Att05.ChangeOfOwnership50 && p.PeriodEnd != null && p.PeriodEnd > new DateTime(2004, 12, 31))
				{
					if (p.E10 > 0 || p.E20 > 0 || p.E35 > 0 || p.E50 > 0)
						p.AddPropertyError("PeriodEnd", "Pri spremembi lastništva se lahko (razen v kolono 4) vpisuje le podatki za obdobja do 31.12.2004", WarningForBackEndAndErrorForOther);
				}

				//Podatek v koloni 7 ne sme biti večji od podatka v koloni 6 pri vseh obdobjih.
				if (NullToZero(p.E50) > NullToZero(p.E40))
					p.AddPropertyError("E50", "Podatek v koloni 7 ne sme biti večji od podatka v koloni 6", WarningForBackEndAndErrorForOther);

				//Podatek ne sme biti negativen
				if (p.E10 < 0)
					p.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				// As with E10, a null value compares false here and passes. E20 and E30 are not
				// checked for sign.
				if (p.E35 < 0)
					p.AddPropertyError("E35", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				if (p.E40 < 0)
					p.AddPropertyError("E40", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				if (p.E50 < 0)
					p.AddPropertyError("E50", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				if (p.E60 < 0)
					p.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
			}
		}
	}
}
