/*
 * Checks the Att20 attachment of a DDPO return and records each problem as a property error on the
 * attachment instead of throwing. ValidateInternal first checks YearNorm against the period end
 * year and, for periods starting before 2018, Statement2_year too. It then passes the statement
 * checkboxes to one of two rule sets, chosen by the period start year. The 2017 rules tie the
 * required II.2 box to the E10 amount and limit the III boxes, while the 2018 rules require
 * exactly one box in each of the II.2 and III.2 pairs. PeriodStart and PeriodEnd are read through
 * .Value, so both must be set before this runs.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
	class Att20Validator : Validator
	{
		public override void ValidateInternal()
		{
			Root root = (Root) this.Root;
			Att20 att20 = root.Envelope.Body.DOD_DDPO.Att20;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			
			if (att20.YearNorm == null)
			{
				att20.AddPropertyError("YearNorm", "Leto mora biti vpisano");
			}
			else
			{
				// YearNorm must be the year after the period end, e.g. a period ending
				// 28.2.2018 requires 2019.
				if (att20.YearNorm != ddpo.PeriodEnd.Value.AddYears(1).Year)
				{
					att20.AddPropertyError("YearNorm", "Vpisano mora biti leto, ki sledi letu obračuna");
				}
			}

			// Statement2_year is only checked for periods starting before 2018 and must equal the
			// period end year, e.g. a period 1.1.2017 to 31.12.2017 needs 2017.
			if (ddpo.PeriodStart.Value.Year < 2018)
			{
				if (att20.Statement2_year == null)
				{
					att20.AddPropertyError("Statement2_year", "Leto mora biti vpisano");
				}
				else
				{
					if (att20.Statement2_year != ddpo.PeriodEnd.Value.Year)
					{
						att20.AddPropertyError("Statement2_year", "Vpisano mora biti leto, ki je enako letu obračuna");
					}
				}
			}

			
			// The start year, not the end year, picks the rule set, so a period 1.3.2017 to
			// 28.2.2018 uses the 2017 rules.
			if (ddpo.PeriodStart.Value.Year < 2018)
			{
				ValidateChecking2017(ddpo, att20);
			}
			else
			{
				ValidateChecking2018(ddpo, att20);
			}
		}

		private void ValidateChecking2017(DOD_DDPO ddpo, Att20 att20)
		{
			if (!att20.Is_I)
			{
				att20.AddPropertyError("Is_I", "Izjava I mora biti obvezno označena");
			}
			if (!att20.Is_II_1)
			{
				att20.AddPropertyError("Is_II_1", "Izjava II.1 mora biti obvezno označena");
			}
			// A missing E10 counts as income up to 50000, so only II.2.a may be checked, and each
			// of the three wrong combinations adds one error.
			if (ddpo.E10 == null || ddpo.E10 <= 50000)
			{
				if (att20.Is_II_2_a && att20.Is_II_2_b)
				{
					att20.AddPropertyError("Is_II_2_b", "Za prihodke do 50.000 evrov mora biti označena izjava II.2.a, II.2.b pa ne");
				}
				if (!att20.Is_II_2_a && att20.Is_II_2_b)
				{
					att20.AddPropertyError("Is_II_2_b", "Za prihodke do 50.000 evrov mora biti označena izjava II.2.a, II.2.b pa ne");
				}				
				if (!att20.Is_II_2_a && !att20.Is_II_2_b)
				{
					att20.AddPropertyError("Is_II_2_a", "Za prihodke do 50.000 evrov mora biti označena izjava II.2.a");	
				}
			}
			// For E10 above 50000 and up to 100000 only II.2.b may be checked; above 100000 the
			// II.2 boxes are not checked at all.
			if (ddpo.E10 > 50000 && ddpo.E10 != null)
			{
				if (ddpo.E10 <= 100000 && ddpo.E10 != null)
				{
					if (att20.Is_II_2_a && att20.Is_II_2_b)
					{
						att20.AddPropertyError("Is_II_2_a", "Za prihodke med 50.000 in 100.000 evrov mora biti označena izjava II.2.b, II.2.a pa ne");
					}
					if (att20.Is_II_2_a && !att20.Is_II_2_b)
					{
						att20.AddPropertyError("Is_II_2_a", "Za prihodke med 50.000 in 100.000 evrov mora biti označena izjava II.2.b, II.2.a pa ne");
					}
					if (!att20.Is_II_2_a && !att20.Is_II_2_b)
					{
						att20.AddPropertyError("Is_II_2_b", "Za prihodke med 50.000 in 100.000 evrov mora biti označena izjava II.2.b");
					}
				}
			}
			// With no III box checked there is one error; with two or more, III.1 gives an error
			// for each extra box, and otherwise III.2.a with III.2.b together give one error.
			int checkedBoxes = 0;
			if (att20.Is_III_1)
			{
				checkedBoxes++;
			}
			if (att20.Is_III_2_a)
			{
				checkedBoxes++;
			}
			if (att20.Is_III_2_b)
			{
				checkedBoxes++;
			}
			if (checkedBoxes == 0)
			{
				att20.AddPropertyError("Is_III_1", "Obvezno mora biti označena ena od izjav III.1, III.2.a ali III.2.b");
			}
			if (checkedBoxes > 1)
			{
				if (att20.Is_III_1)
				{
					if (att20.Is_III_2_a)
					{
						att20.AddPropertyError("Is_III_2_a", "Če je označena izjava III_1, ne smeta biti označeni izjavi III.2.a in/ali III.2.b");
					}
					if (att20.Is_III_2_b)
					{
						att20.AddPropertyError("Is_III_2_b", "Če je označena izjava III_1, ne smeta biti označeni izjavi III.2.a in/ali III.2.b");
					}
				}
				else
				{
					att20.AddPropertyError("Is_III_2_b", "Označena je lahko le ena od izjav III.2.a in III.2.b");
				}
			}
		}

		private void ValidateChecking2018(DOD_DDPO ddpo, Att20 att20)
		{
			if (!att20.Is_I)
			{
				att20.AddPropertyError("Is_I", "Izjava I mora biti obvezno označena");
			}
			if (!att20.Is_II_1)
			{
				att20.AddPropertyError("Is_II_1", "Izjava II.1 mora biti obvezno označena");
			}
			int checkedBoxes = 0;
			if (att20.Is_II_2_a)
			{
				checkedBoxes++;
			}
			if (att20.Is_II_2_b)
			{
				checkedBoxes++;
			}
			// A count other than 1 covers both cases, no box and both boxes, with the same error.
			if (checkedBoxes != 1)
			{
				att20.AddPropertyError("Is_II_2_a", "Obvezno mora biti označena natančno ena od izjav II.2.a) ali II.2.b)");
			}
			// The count is reset so the III.2 pair starts from zero; III.1 takes no part in the
			// 2018 rules.
			checkedBoxes = 0;
			if (att20.Is_III_2_a)
			{
				checkedBoxes++;
			}
			if (att20.Is_III_2_b)
			{
				checkedBoxes++;
			}
			if (checkedBoxes != 1)
			{
				att20.AddPropertyError("Is_III_2_a", "Obvezno mora biti označena natančno ena od izjav III.a) ali III.b)");
			}
		}
	}
}
