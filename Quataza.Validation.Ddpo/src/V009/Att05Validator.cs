/*
 * Checks the Att05 attachment of a DOD_DDPO return. ValidateInternal reads the return from Root
 * and stores it in the ddpo field, so both helper methods rely on running after it. It checks row
 * N and the E50Sum total against the main return. The start year of the return then selects one of
 * two row-level rule sets. Each failed rule is recorded with AddPropertyError on the object that
 * holds the field, and nearly all are Critical.
 */
namespace Quataza.Validation.Ddpo.V009
{
	using System;
	using Quataza.Classes.Ddpo.V009;
	using Quataza.Common;
	using Quataza.Common.Interfaces;
	using Quataza.Validations.Common;
	using Quataza.Classes.Common;

	/// <summary>
	/// Att05 rule set built on Validator, which supplies Root and the NullToZero helper used in
	/// every numeric comparison below.
	/// </summary>
	internal class Att05Validator : Validator
	{
		/// <summary>
		/// Shared message for fields of row N that must stay unset.
		/// </summary>
		private const string _mustBeNull = "Polje mora biti prazno.";
        /// <summary>
        /// Shared message for fields that must stay empty or non-positive when the expense type is
        /// Normirani.
        /// </summary>
        private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

        /// <summary>
        /// The return being validated, assigned at the start of ValidateInternal and read by
        /// ValidateDo2017 and ValidateOd2018.
        /// </summary>
        private DOD_DDPO ddpo;

		public override void ValidateInternal()
		{
			Root root = (Root)this.Root;
			Att05 att05 = root.Envelope.Body.DOD_DDPO.Att05;
	        ddpo = root.Envelope.Body.DOD_DDPO;

            // These three checks test for null, not zero, so an explicit 0 in E20, E35 or E50 of
            // row N is still reported.
            if (att05.N.E20 != null) att05.N.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
			if (att05.N.E35 != null) att05.N.AddPropertyError("E35", _mustBeNull, ErrorType.Critical);
			if (att05.N.E50 != null) att05.N.AddPropertyError("E50", _mustBeNull, ErrorType.Critical);

		    // Under Normirani, N.E10 must have no value at all; HasValue is false only when it is
		    // null.
		    if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
		    {
		        if (att05.N.E10.HasValue) att05.N.AddPropertyError("E10", _mustBeNullNorm, ErrorType.Critical);
		    }

            // When expenses are Dejanski and there is no ownership change, N.E10 must match the
            // return's E790, with NullToZero applied to both sides. For example, null against 0
            // passes, while 100 against 90 fails.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski && !att05.ChangeOfOwnership50 && NullToZero(att05.N.E10) != NullToZero(ddpo.E790))
				ddpo.Att05.N.AddPropertyError("E10", "Če je sprememba lastništva NE, mora biti kolona 2 v vrstici n enaka 14 obračuna", ErrorType.Critical);

		    // E50Sum is checked in both branches. Under Normirani only a positive sum fails. Any
		    // other expense type requires the sum to equal the return's E820.
		    if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
		        if (NullToZero(att05.E50Sum) > 0)
		            ddpo.Att05.AddPropertyError("E50Sum", _mustBeNullNorm, ErrorType.Critical);
		    }
		    else
		    {
		        if (NullToZero(att05.E50Sum) != NullToZero(ddpo.E820))
		            ddpo.Att05.AddPropertyError("E50Sum", "Skupni znesek pokrivanje davčne izgube (kolona 7) mora biti enak polju 15.3 na osnovnem obrazcu.", ErrorType.Critical);
		    }

		    // The period of row N is compared only when both of its dates are filled in, so a row
		    // with one date missing passes this check.
		    if (att05.N.PeriodStart != null && att05.N.PeriodEnd != null && (att05.N.PeriodStart != ddpo.PeriodStart || att05.N.PeriodEnd != ddpo.PeriodEnd))
				att05.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", ErrorType.Critical);

			// The start year picks the rule set. A 2017 start goes to ValidateDo2017 and a 2018
			// start goes to ValidateOd2018.
			if (ddpo.PeriodStart.Value.Year < 2018)
				this.ValidateDo2017(att05);
		    else
		        this.ValidateOd2018(att05);
		}

		/// <summary>
		/// Applies the rules for returns starting before 2018, where every row from N20 to N may
		/// hold data.
		/// </summary>
		private void ValidateDo2017(Att05 att05)
		{
			// Rows run from oldest (N20, index 0) to current (N, last index). The loop below
			// depends on this order to find each row's predecessor.
			var periods = new INPeriodRow[]{
				att05.N20,
				att05.N19,
				att05.N18,
				att05.N17,
				att05.N16,
				att05.N15,
				att05.N14,
				att05.N13,
				att05.N12,
				att05.N11,
				att05.N10,
				att05.N9,
				att05.N8,
				att05.N7,
				att05.N6,
				att05.N5,
				att05.N4,
				att05.N3,
				att05.N2,
				att05.N1,
				att05.N
			};

			// Hands the same oldest-first rows to the shared period helper, together with the
			// return's end date.
			NPeriodValidationHelper.ValidatePeriods(
				periods,
				ErrorType.Critical,
				att05,
				99999,
				2000,
				ddpo.PeriodEnd);

			decimal year2007Sum = 0;
			year2007Sum += NullToZero(att05.N14.E10);
			year2007Sum += NullToZero(att05.N13.E10);
			year2007Sum += NullToZero(att05.N12.E10);
			year2007Sum += NullToZero(att05.N11.E10);
			year2007Sum += NullToZero(att05.N10.E10);
			year2007Sum += NullToZero(att05.N9.E10);
			year2007Sum += NullToZero(att05.N8.E10);
			year2007Sum += NullToZero(att05.N7.E10);
			year2007Sum += NullToZero(att05.N6.E10);
			year2007Sum += NullToZero(att05.N5.E10);
			year2007Sum += NullToZero(att05.N4.E10);
			year2007Sum += NullToZero(att05.N3.E10);
			year2007Sum += NullToZero(att05.N2.E10);
			year2007Sum += NullToZero(att05.N1.E10);

			for (int i = 0; i < periods.Length; i++)
			{
				var periodAtt05Data = (Att05.PeriodAtt05Data)periods[i];

			    // Under Dejanski, a row may not show coverage in E50 while the previous, older row
			    // still has a positive E60. For example, if N5.E60 is 100 and N4.E50 is 10, N4
			    // gets the error. Index 0 (N20) has no predecessor and is skipped.
			    if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
			    {
                    if (i > 0)
                    {
                        var prviPeriodAtt05Data = (Att05.PeriodAtt05Data)periods[i - 1];

                        if (NullToZero(prviPeriodAtt05Data.E60) > 0 && NullToZero(periodAtt05Data.E50) > 0)
                        {
                            periodAtt05Data.AddPropertyError("E50", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti pokrivanja.", ErrorType.Critical);
                        }
                    }
			    }
                else
			    {
			        if (NullToZero(periodAtt05Data.E50) > 0)
			            periodAtt05Data.AddPropertyError("E50", _mustBeNullNorm, ErrorType.Critical);
			    }


                // Any content in the row requires PeriodStart. The fields that count here are
                // PeriodEnd, E10, E20, E30, E35 and E50; E40 and E60 do not trigger it.
                if (periodAtt05Data.PeriodEnd != null || periodAtt05Data.E10 != null ||
                periodAtt05Data.E20 != null || periodAtt05Data.E30 != null
                || periodAtt05Data.E35 != null || periodAtt05Data.E50 != null)
                {
                    if (periodAtt05Data.PeriodStart == null)
                        periodAtt05Data.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", ErrorType.Critical);
                }

                // This mirrors the previous check: the same content, with PeriodStart in place of
                // PeriodEnd, requires PeriodEnd.
                if (periodAtt05Data.PeriodStart != null || periodAtt05Data.E10 != null ||
                periodAtt05Data.E20 != null || periodAtt05Data.E30 != null
                || periodAtt05Data.E35 != null || periodAtt05Data.E50 != null)
                {
                    if (periodAtt05Data.PeriodEnd == null)
                        periodAtt05Data.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", ErrorType.Critical);
                }

                // With an ownership change, a row dated after 31.12.2004 may not carry positive
                // E10, E20, E35 or E50. A null value compares as not greater than 0, so empty
                // fields never trigger this. For example, a row starting 1.1.2005 with E20 = 5
                // fails.
                if (ddpo.Att05.ChangeOfOwnership50)
                {
                    if (periodAtt05Data.PeriodStart != null && periodAtt05Data.PeriodStart.Value > new DateTime(2004, 12, 31) &&
                            ((periodAtt05Data.E10 > 0) ||
                                (periodAtt05Data.E20 > 0) ||
                                (periodAtt05Data.E35 > 0) ||
                                (periodAtt05Data.E50 > 0)))
                    {
                        periodAtt05Data.AddPropertyError("PeriodStart", "Pri spremembi lastništva se lahko (razen v kolono 4) vpisuje le obdobja do 31.12.2004", ErrorType.Critical);
                    }
                    // The same limit is applied to the end date, so a row that starts before 2005
                    // but ends after it is also reported.
                    if (periodAtt05Data.PeriodEnd != null && periodAtt05Data.PeriodEnd.Value > new DateTime(2004, 12, 31) &&
                        ((periodAtt05Data.E10 > 0) ||
                            (periodAtt05Data.E20 > 0) ||
                            (periodAtt05Data.E35 > 0) ||
                            (periodAtt05Data.E50 > 0)))
                    {
                        periodAtt05Data.AddPropertyError("PeriodEnd", "Pri spremembi lastništva se lahko (razen v kolono 4) vpisuje le podatki za obdobja do 31.12.2004", ErrorType.Critical);
                    }
                }
			    // Under Dejanski, E50 may not exceed E40 in the same row. For example, E40 = 50
			    // with E50 = 60 fails, and an empty E40 counts as 0.
			    if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski && NullToZero(periodAtt05Data.E50) > NullToZero(periodAtt05Data.E40))
					periodAtt05Data.AddPropertyError("E50", "Podatek v koloni 7 ne sme biti večji od podatka v koloni 6", ErrorType.Critical);

				// Non-negativity is checked for E10, E35, E40, E50 and E60; E20 and E30 are not
				// checked here.
				if (NullToZero(periodAtt05Data.E10) < 0)
					periodAtt05Data.AddPropertyError("E10", "Podatek ne sme biti negativen", ErrorType.Critical);
				if (NullToZero(periodAtt05Data.E35) < 0)
					periodAtt05Data.AddPropertyError("E35", "Podatek ne sme biti negativen", ErrorType.Critical);
				if (NullToZero(periodAtt05Data.E40) < 0)
					periodAtt05Data.AddPropertyError("E40", "Podatek ne sme biti negativen", ErrorType.Critical);
				if (NullToZero(periodAtt05Data.E50) < 0)
					periodAtt05Data.AddPropertyError("E50", "Podatek ne sme biti negativen", ErrorType.Critical);
				if (NullToZero(periodAtt05Data.E60) < 0)
					periodAtt05Data.AddPropertyError("E60", "Podatek ne sme biti negativen", ErrorType.Critical);
			}
		}

		/// <summary>
		/// Applies the rules for returns starting in 2018 or later, where only rows N1 and N may
		/// carry data.
		/// </summary>
		private void ValidateOd2018(Att05 att05)
		{
		    // Rows N20 to N2 must be empty. N1 and N are left out because they are checked
		    // separately below.
		    var periods = new INPeriodRow[] {
				att05.N20,
				att05.N19,
				att05.N18,
				att05.N17,
				att05.N16,
				att05.N15,
				att05.N14,
				att05.N13,
				att05.N12,
				att05.N11,
				att05.N10,
				att05.N9,
				att05.N8,
				att05.N7,
				att05.N6,
				att05.N5,
				att05.N4,
				att05.N3,
				att05.N2
			};

		    foreach (var period in periods)
		    {
                    var periodAtt05Data = (Att05.PeriodAtt05Data)period;

                    // Each non-zero field gets its own error, so one filled row can produce up to
                    // seven errors.
                    if (NullToZero(periodAtt05Data.E10) != 0)
                        periodAtt05Data.AddPropertyError("E10", "Za davčna obdobja od 1.1.2018 se lahko izpolnjujejo podatki le v vrstico n (tekoče obdobje) in n-1 (pretekla obdobja), vrstice do n-2 morajo biti prazne", ErrorType.Critical);
                    if (NullToZero(periodAtt05Data.E20) != 0)
                        periodAtt05Data.AddPropertyError("E20", "Za davčna obdobja od 1.1.2018 se lahko izpolnjujejo podatki le v vrstico n (tekoče obdobje) in n-1 (pretekla obdobja), vrstice do n-2 morajo biti prazne", ErrorType.Critical);
                    if (NullToZero(periodAtt05Data.E30) != 0)
                        periodAtt05Data.AddPropertyError("E30", "Za davčna obdobja od 1.1.2018 se lahko izpolnjujejo podatki le v vrstico n (tekoče obdobje) in n-1 (pretekla obdobja), vrstice do n-2 morajo biti prazne", ErrorType.Critical);
                    if (NullToZero(periodAtt05Data.E35) != 0)
                        periodAtt05Data.AddPropertyError("E35", "Za davčna obdobja od 1.1.2018 se lahko izpolnjujejo podatki le v vrstico n (tekoče obdobje) in n-1 (pretekla obdobja), vrstice do n-2 morajo biti prazne", ErrorType.Critical);
                    if (NullToZero(periodAtt05Data.E40) != 0)
                        periodAtt05Data.AddPropertyError("E40", "Za davčna obdobja od 1.1.2018 se lahko izpolnjujejo podatki le v vrstico n (tekoče obdobje) in n-1 (pretekla obdobja), vrstice do n-2 morajo biti prazne", ErrorType.Critical);
                    if (NullToZero(periodAtt05Data.E50) != 0)
                        periodAtt05Data.AddPropertyError("E50", "Za davčna obdobja od 1.1.2018 se lahko izpolnjujejo podatki le v vrstico n (tekoče obdobje) in n-1 (pretekla obdobja), vrstice do n-2 morajo biti prazne", ErrorType.Critical);
                    if (NullToZero(periodAtt05Data.E60) != 0)
                        periodAtt05Data.AddPropertyError("E60", "Za davčna obdobja od 1.1.2018 se lahko izpolnjujejo podatki le v vrstico n (tekoče obdobje) in n-1 (pretekla obdobja), vrstice do n-2 morajo biti prazne", ErrorType.Critical);
            }

            // With an ownership change, any non-zero field in N1 yields a single NonCritical error
            // attached to E10, however many fields are filled.
            if (att05.ChangeOfOwnership50)
		    {
                if ((NullToZero(att05.N1.E10) != 0) ||
                    (NullToZero(att05.N1.E20) != 0) ||
                    (NullToZero(att05.N1.E30) != 0) ||
                    (NullToZero(att05.N1.E35) != 0) ||
                    (NullToZero(att05.N1.E40) != 0) ||
                    (NullToZero(att05.N1.E50) != 0) ||
                    (NullToZero(att05.N1.E60) != 0))
                    att05.N1.AddPropertyError("E10", "Vnesete lahko le višino nepokrite davčne izgube iz obdobij pred 1.1.2005.", ErrorType.NonCritical);
            }

		    // N1 and N share the same expense-type, E50 ≤ E40 and non-negativity rules.
		    foreach (var period in new INPeriodRow[] { att05.N1, att05.N })
		    {
                var periodAtt05Data = (Att05.PeriodAtt05Data)period;

		        // Under Normirani, only a positive E50 fails. Under any other expense type, E50 is
		        // limited by E40, for example E40 = 30 with E50 = 40 fails.
		        if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
		        {
		            if (NullToZero(periodAtt05Data.E50) > 0)
		                periodAtt05Data.AddPropertyError("E50", _mustBeNullNorm, ErrorType.Critical);
		        }
		        else
		        {
		            if (NullToZero(periodAtt05Data.E50) > NullToZero(periodAtt05Data.E40))
		                periodAtt05Data.AddPropertyError("E50", "Podatek v koloni 7 ne sme biti večji od podatka v koloni 6", ErrorType.Critical);
		        }

                // As in the pre-2018 rules, E20 and E30 are not checked for negative values.
                if (NullToZero(periodAtt05Data.E10) < 0)
                    periodAtt05Data.AddPropertyError("E10", "Podatek ne sme biti negativen", ErrorType.Critical);
                if (NullToZero(periodAtt05Data.E35) < 0)
                    periodAtt05Data.AddPropertyError("E35", "Podatek ne sme biti negativen", ErrorType.Critical);
                if (NullToZero(periodAtt05Data.E40) < 0)
                    periodAtt05Data.AddPropertyError("E40", "Podatek ne sme biti negativen", ErrorType.Critical);
                if (NullToZero(periodAtt05Data.E50) < 0)
                    periodAtt05Data.AddPropertyError("E50", "Podatek ne sme biti negativen", ErrorType.Critical);
                if (NullToZero(periodAtt05Data.E60) < 0)
                    periodAtt05Data.AddPropertyError("E60", "Podatek ne sme biti negativen", ErrorType.Critical);
            }
	    }
	}
}
