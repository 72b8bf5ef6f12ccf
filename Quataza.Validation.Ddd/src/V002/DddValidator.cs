/*
 * Checks one filled-in annual return and records every problem it finds as an error or warning on
 * the affected field, without stopping at the first one. DddValidator.ValidateInternal takes the
 * return from the base Validator's Root, first hands the header taxpayer to TaxPayerValidator, and
 * then works through the sections in a fixed order: period, receipt metadata, residency, activity
 * code, bookkeeping and social security, benefits, and the numbered amount lines. Later sections
 * read the period fields that the first section only reports on. The amount section reuses two
 * decimal locals as scratch values for several limit checks in turn.
 */
using System;
using Quataza.Classes.Ddd.V002;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using Quataza.Classes.Common;
using Quataza.Validation.Common.Helpers;


namespace Quataza.Validation.Ddd.V002
{
	/// <summary>
	/// Validator for this version of the return; all of its work is done in ValidateInternal, which
	/// records findings through AddPropertyError on the objects it checks.
	/// </summary>
	public class DddValidator : Validator
	{
		#region Constants

		/// <summary>
		/// Shared message for every "value must not be negative" error, so the negative checks on
		/// the many amount lines report the same text.
		/// </summary>
		const string _positive = "Vrednost polja mora biti pozitivna.";

		#endregion

		#region Validate

		/// <summary>
		/// Runs every check in sequence and returns early only when a period date is missing.
		/// Each failing rule adds its own entry, so one run reports all problems. The amount rules
		/// use PeriodStart, PeriodEnd, E130 and E10 as inputs for the limits they compute.
		/// </summary>
		public override void ValidateInternal()
		{
			// The base class holds the document as a general Root, and this cast gives typed
			// access to the envelope, header and metadata.
			var root = (Root)Root;
			var ddd = root.Envelope.Body.DDD_DDD;

			// The header taxpayer is checked by the shared TaxPayerValidator before anything else.
			// The residency rules below add their findings to that same taxpayer object.
			TaxPayerValidator.ValidateTaxPayer(root.Envelope.Header.taxpayer);

			var totalCitizenships = 0m;
			// Scratch value that holds E740+E745 for the 0.5% check. It is later reused for 15% of
			// E10.
			var totalNoPrPayment = 0m;

			#region Period

			// A missing start or end date is reported as an error here. Both dates are then read
			// directly by the year checks and by the limit calculations at the end.
			if (!ddd.PeriodStart.HasValue)
				ddd.AddPropertyError("PeriodStart", "Obdobje obračuna mora biti vpisano", ErrorType.Critical);

			if (!ddd.PeriodEnd.HasValue)
				ddd.AddPropertyError("PeriodEnd", "Obdobje obračuna mora biti vpisano", ErrorType.Critical);

			// The remaining checks read both period dates.
			if (!ddd.PeriodStart.HasValue || !ddd.PeriodEnd.HasValue)
				return;

			// Returns whose period ends before 2007 are rejected.
			if (ddd.PeriodEnd.Value.Year < 2007)
				ddd.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je možna le oddaja obračunov od leta 2007 dalje", ErrorType.Critical);

			// A period that runs across a year boundary is rejected. Example: 1 Dec to 31 Jan
			// gives two different years and an error on PeriodEnd.
			if (ddd.PeriodStart.Value.Year != ddd.PeriodEnd.Value.Year)
				ddd.AddPropertyError("PeriodEnd", "OD in DO obračuna morata biti v istem letu", ErrorType.Critical);

			// The nullable comparison is false when either date is missing, so this check only
			// fires when both dates are present and reversed.
			if (ddd.PeriodStart > ddd.PeriodEnd)
				ddd.AddPropertyError("PeriodEnd", "Datum OD obračuna ne sme biti večji kot datum DO obračuna", ErrorType.Critical);

			// The end date is compared in full against today's date at midnight.
			if (ddd.PeriodEnd > DateTime.Today)
				ddd.AddPropertyError("PeriodEnd", "Datum DO obračuna ne more biti večji od današnjega", ErrorType.Critical);

			#endregion

			#region Metadata

			// The receipt dates are checked only in PreSign mode. In other modes they are not
			// examined at all.
			if (this.ValidationMode == Classes.Common.ValidationMode.BackEnd)
			{
				if (!root.MetaData.ReceivedOn.HasValue)
					root.MetaData.AddPropertyError("ReceivedOn", "Datum je obvezen", ErrorType.Critical);
				else
				{
					// The comparison uses the date of "now plus two hours", so near midnight the
					// next day is still accepted. Example: at 22:30, now plus two hours falls on
					// the next day, so a ReceivedOn of that next day passes.
					if (root.MetaData.ReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
						root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti večji od današnjega", ErrorType.Critical);

					// A receipt date that falls before the end of the period is rejected. If
					// PeriodEnd is missing, the nullable comparison is false and no error is added
					// here.
					if (root.MetaData.ReceivedOn < ddd.PeriodEnd)
						root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna", ErrorType.Critical);
				}

				// FirstReceivedOn follows exactly the same three rules as ReceivedOn: it is
				// required, it may not be after today (with the same two-hour allowance), and it
				// may not be before the period end.
				if (!root.MetaData.FirstReceivedOn.HasValue)
					root.MetaData.AddPropertyError("FirstReceivedOn", "Datum je obvezen", ErrorType.Critical);
				else
				{
					if (root.MetaData.FirstReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
						root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti večji od današnjega", ErrorType.Critical);

					if (root.MetaData.FirstReceivedOn < ddd.PeriodEnd)
						root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna", ErrorType.Critical);
				}
			}

			#endregion

			#region Taxpayer

			// For a resident, only the listed code values, an empty string, or null are accepted
			// as countryID. Any other code is an error.
			if (root.Envelope.Header.taxpayer.resident)
			{
				if (root.Envelope.Header.taxpayer.countryID != "705" &&
				    root.Envelope.Header.taxpayer.countryID != "000" &&
				    root.Envelope.Header.taxpayer.countryID != "" &&
				    root.Envelope.Header.taxpayer.countryID != null)
					root.Envelope.Header.taxpayer.AddPropertyError("countryID", "Rezident ne more imeti izbrane tuje države", ErrorType.Critical);
			}
			else
			if (root.Envelope.Header.taxpayer.countryID == null )
				root.Envelope.Header.taxpayer.AddPropertyError("countryID", "Ni vpisana država rezidentstva", ErrorType.Critical);
			else
			if(!Registers.IsCountryCodeValid(root.Envelope.Header.taxpayer.countryID, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
				root.Envelope.Header.taxpayer.AddPropertyError("countryID", "Države rezidentstva ni v šifrantu držav", ErrorType.Critical);

			#endregion

			#region Activity

			// If attachment 14 is enclosed, the BenefitType3 statement must also be ticked.
			if (ddd.EnclosedAtt14)
			{
				if (!ddd.BenefitType3)
					ddd.AddPropertyError("BenefitType3", "Če je oddana priloga 14, je obvezna izjava za davčno obravn. po 4.odst. 51.čl.ZDoh-2", ErrorType.Critical);
			}


			// A missing activity code is reported, and the code is not checked against any list.
			if (ddd.TaxSubjectExt.ActivityCode == null)
			{
				ddd.TaxSubjectExt.AddPropertyError("ActivityCode", "Šifra dejavnosti je obvezen podatek", ErrorType.Critical);
			}
			else
			{
				// The year the period ends decides which list is used. Periods ending before 2008
				// are checked against Registers.IsActivityCodeValid, and later ones against
				// ActivityNewLoader.
				if (ddd.PeriodEnd.Value.Year < 2008)
				{
					if (!Registers.IsActivityCodeValid(ddd.TaxSubjectExt.ActivityCode))
						ddd.TaxSubjectExt.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti", ErrorType.Critical);
				}
				else
				{
					if (!ActivityNewLoader.IsNewActivityValid(ddd.TaxSubjectExt.ActivityCode))
						ddd.TaxSubjectExt.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti", ErrorType.Critical);
				}
			}

			#endregion

			#region Accounting

			// Only the Single and Double values are accepted. Any other enum value, including an
			// unset default, is an error.
			if (ddd.AccountingType != DDD_DDD.AccountingTypeEnum.SingleEntry &&
			    ddd.AccountingType != DDD_DDD.AccountingTypeEnum.DoubleEntry)
				ddd.AddPropertyError("AccountingType", "Napačen podatek o vodenju poslovnih knjig", ErrorType.Critical );

			// At least one of the four social security types must be chosen. If none is, the error
			// is attached to SocialSecurityType1.
			if (!ddd.SocialSecurityType1 && !ddd.SocialSecurityType2 && !ddd.SocialSecurityType3 && !ddd.SocialSecurityType4)
				ddd.AddPropertyError("SocialSecurityType1", "Ni izbrana vrsta socialnega zavarovanja", ErrorType.Critical);

			// Of the four types, only types 1 and 3 have an amount and further checks here.
			if (ddd.SocialSecurityType1)
			{
				// A missing amount gets the "not entered" error. Only a present amount is tested
				// for being negative, so at most one error is added to this field.
				if (ddd.SocialSecurityType1Amount == null)
					ddd.AddPropertyError("SocialSecurityType1Amount", "Ni vpisan znesek prispevkov iz naslova opravljanja dejavnosti", ErrorType.Critical);
				else
				if (NullToZero(ddd.SocialSecurityType1Amount) < 0)
					ddd.AddPropertyError("SocialSecurityType1Amount", _positive, ErrorType.Critical);
			}

			// Type 3 needs a country that passes the same version-dependent register check as the
			// residency rule, and it also needs a non-negative amount.
			if (ddd.SocialSecurityType3)
			{
				if (ddd.SocialSecurityType3Country == null)
					ddd.AddPropertyError("SocialSecurityType3Country", "Ni vpisana država, v kateri se plačujejo prispevki za socialno varnost", ErrorType.Critical);
				else
				if(!Registers.IsCountryCodeValid(ddd.SocialSecurityType3Country, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
					ddd.AddPropertyError("SocialSecurityType3Country", "Napačna šifra države, v kateri se plačujejo prispevki za socialno varnost", ErrorType.Critical);

				if (ddd.SocialSecurityType3Amount == null)
					ddd.AddPropertyError("SocialSecurityType3Amount", "Ni vpisan znesek prispevkov v skladu z 2.odst.56.člena ZDoh-2", ErrorType.Critical);
				else
				if (NullToZero(ddd.SocialSecurityType3Amount) < 0)
					ddd.AddPropertyError("SocialSecurityType3Amount", _positive, ErrorType.Critical);
			}

			#endregion

			#region Benefits

			// Claiming both the cultural and the journalist benefit is only a warning, attached to
			// BenefitType1. Each benefit is still checked on its own below.
			if (ddd.BenefitType1 && ddd.BenefitType2)
				ddd.AddPropertyError("BenefitType1", "Preveri - hkrati novinar in kulturni delavec?", ErrorType.NonCritical);

			if (ddd.BenefitType1)
			{
				// The occupation and the evidence text must each be at least 3 characters long.
				// Null also fails. Whitespace counts toward the length.
				if (ddd.BenefitType1Occupation == null || ddd.BenefitType1Occupation.Length < 3)
					ddd.AddPropertyError("BenefitType1Occupation", "Ni vpisan poklic na področju kulturne dejavnosti (vsaj 3 znaki)", ErrorType.Critical);

				if (ddd.BenefitType1Evidence == null || ddd.BenefitType1Evidence.Length < 3)
					ddd.AddPropertyError("BenefitType1Evidence", "Ni naveden razvid samozaposlenih v kulturi (vsaj 3 znaki)", ErrorType.Critical);
			}

			// The journalist benefit follows the same 3-character rule for its occupation and
			// evidence fields.
			if (ddd.BenefitType2)
			{
				if (ddd.BenefitType2Occupation == null || ddd.BenefitType2Occupation.Length < 3)
					ddd.AddPropertyError("BenefitType2Occupation", "Ni vpisan poklic na področju novinarske dejavnosti (vsaj 3 znaki)", ErrorType.Critical);

				if (ddd.BenefitType2Evidence == null || ddd.BenefitType2Evidence.Length < 3)
					ddd.AddPropertyError("BenefitType2Evidence", "Ni naveden razvid samozaposlenih novinarjev (vsaj 3 znaki)", ErrorType.Critical);
			}

			#endregion

			#region Calculation

            // Each amount line is checked on its own. An empty line is never flagged, and every
            // negative line gets the shared _positive error. These checks come before the
            // cross-field rules, so a negative value can add a second error to the same field
            // further on.
            if (ddd.E10 < 0 && ddd.E10 != null) ddd.AddPropertyError("E10", _positive, ErrorType.Critical);
            if (ddd.E20 < 0 && ddd.E20 != null) ddd.AddPropertyError("E20", _positive, ErrorType.Critical);
            if (ddd.E30 < 0 && ddd.E30 != null) ddd.AddPropertyError("E30", _positive, ErrorType.Critical);
            if (ddd.E40 < 0 && ddd.E40 != null) ddd.AddPropertyError("E40", _positive, ErrorType.Critical);
            if (ddd.E50 < 0 && ddd.E50 != null) ddd.AddPropertyError("E50", _positive, ErrorType.Critical);
            if (ddd.E60 < 0 && ddd.E60 != null) ddd.AddPropertyError("E60", _positive, ErrorType.Critical);
            if (ddd.E70 < 0 && ddd.E70 != null) ddd.AddPropertyError("E70", _positive, ErrorType.Critical);
            if (ddd.E75 < 0 && ddd.E75 != null) ddd.AddPropertyError("E75", _positive, ErrorType.Critical);
            if (ddd.E80 < 0 && ddd.E80 != null) ddd.AddPropertyError("E80", _positive, ErrorType.Critical);
            if (ddd.E90 < 0 && ddd.E90 != null) ddd.AddPropertyError("E90", _positive, ErrorType.Critical);
            if (ddd.E100 < 0 && ddd.E100 != null) ddd.AddPropertyError("E100", _positive, ErrorType.Critical);
            if (ddd.E110 < 0 && ddd.E110 != null) ddd.AddPropertyError("E110", _positive, ErrorType.Critical);
            if (ddd.E115 < 0 && ddd.E115 != null) ddd.AddPropertyError("E115", _positive, ErrorType.Critical);
            if (ddd.E125 < 0 && ddd.E125 != null) ddd.AddPropertyError("E125", _positive, ErrorType.Critical);
            if (ddd.E130 < 0 && ddd.E130 != null) ddd.AddPropertyError("E130", _positive, ErrorType.Critical);
            if (ddd.E140 < 0 && ddd.E140 != null) ddd.AddPropertyError("E140", _positive, ErrorType.Critical);
            if (ddd.E150 < 0 && ddd.E150 != null) ddd.AddPropertyError("E150", _positive, ErrorType.Critical);
            if (ddd.E160 < 0 && ddd.E160 != null) ddd.AddPropertyError("E160", _positive, ErrorType.Critical);
            if (ddd.E170 < 0 && ddd.E170 != null) ddd.AddPropertyError("E170", _positive, ErrorType.Critical);
            if (ddd.E180 < 0 && ddd.E180 != null) ddd.AddPropertyError("E180", _positive, ErrorType.Critical);
            if (ddd.E193 < 0 && ddd.E193 != null) ddd.AddPropertyError("E193", _positive, ErrorType.Critical);
            if (ddd.E196 < 0 && ddd.E196 != null) ddd.AddPropertyError("E196", _positive, ErrorType.Critical);
            if (ddd.E200 < 0 && ddd.E200 != null) ddd.AddPropertyError("E200", _positive, ErrorType.Critical);
            if (ddd.E210 < 0 && ddd.E210 != null) ddd.AddPropertyError("E210", _positive, ErrorType.Critical);
            if (ddd.E220 < 0 && ddd.E220 != null) ddd.AddPropertyError("E220", _positive, ErrorType.Critical);
            if (ddd.E240 < 0 && ddd.E240 != null) ddd.AddPropertyError("E240", _positive, ErrorType.Critical);
            if (ddd.E250 < 0 && ddd.E250 != null) ddd.AddPropertyError("E250", _positive, ErrorType.Critical);
            if (ddd.E260 < 0 && ddd.E260 != null) ddd.AddPropertyError("E260", _positive, ErrorType.Critical);
            if (ddd.E270 < 0 && ddd.E270 != null) ddd.AddPropertyError("E270", _positive, ErrorType.Critical);
            if (ddd.E280 < 0 && ddd.E280 != null) ddd.AddPropertyError("E280", _positive, ErrorType.Critical);
            if (ddd.E290 < 0 && ddd.E290 != null) ddd.AddPropertyError("E290", _positive, ErrorType.Critical);
            if (ddd.E300 < 0 && ddd.E300 != null) ddd.AddPropertyError("E300", _positive, ErrorType.Critical);
            if (ddd.E310 < 0 && ddd.E310 != null) ddd.AddPropertyError("E310", _positive, ErrorType.Critical);
            if (ddd.E320 < 0 && ddd.E320 != null) ddd.AddPropertyError("E320", _positive, ErrorType.Critical);
            if (ddd.E330 < 0 && ddd.E330 != null) ddd.AddPropertyError("E330", _positive, ErrorType.Critical);
            if (ddd.E350 < 0 && ddd.E350 != null) ddd.AddPropertyError("E350", _positive, ErrorType.Critical);
            if (ddd.E370 < 0 && ddd.E370 != null) ddd.AddPropertyError("E370", _positive, ErrorType.Critical);
            if (ddd.E380 < 0 && ddd.E380 != null) ddd.AddPropertyError("E380", _positive, ErrorType.Critical);
            if (ddd.E385 < 0 && ddd.E385 != null) ddd.AddPropertyError("E385", _positive, ErrorType.Critical);
            if (ddd.E395 < 0 && ddd.E395 != null) ddd.AddPropertyError("E395", _positive, ErrorType.Critical);
            if (ddd.E400 < 0 && ddd.E400 != null) ddd.AddPropertyError("E400", _positive, ErrorType.Critical);
            if (ddd.E410 < 0 && ddd.E410 != null) ddd.AddPropertyError("E410", _positive, ErrorType.Critical);
            if (ddd.E420 < 0 && ddd.E420 != null) ddd.AddPropertyError("E420", _positive, ErrorType.Critical);
            if (ddd.E430 < 0 && ddd.E430 != null) ddd.AddPropertyError("E430", _positive, ErrorType.Critical);
            if (ddd.E440 < 0 && ddd.E440 != null) ddd.AddPropertyError("E440", _positive, ErrorType.Critical);
            if (ddd.E450 < 0 && ddd.E450 != null) ddd.AddPropertyError("E450", _positive, ErrorType.Critical);
            if (ddd.E455 < 0 && ddd.E455 != null) ddd.AddPropertyError("E455", _positive, ErrorType.Critical);
            if (ddd.E480 < 0 && ddd.E480 != null) ddd.AddPropertyError("E480", _positive, ErrorType.Critical);
            if (ddd.E470 < 0 && ddd.E470 != null) ddd.AddPropertyError("E470", _positive, ErrorType.Critical);
            if (ddd.E490 < 0 && ddd.E490 != null) ddd.AddPropertyError("E490", _positive, ErrorType.Critical);
            if (ddd.E500 < 0 && ddd.E500 != null) ddd.AddPropertyError("E500", _positive, ErrorType.Critical);
            if (ddd.E510 < 0 && ddd.E510 != null) ddd.AddPropertyError("E510", _positive, ErrorType.Critical);
            if (ddd.E520 < 0 && ddd.E520 != null) ddd.AddPropertyError("E520", _positive, ErrorType.Critical);
            if (ddd.E540 < 0 && ddd.E540 != null) ddd.AddPropertyError("E540", _positive, ErrorType.Critical);
            if (ddd.E550 < 0 && ddd.E550 != null) ddd.AddPropertyError("E550", _positive, ErrorType.Critical);
            if (ddd.E560 < 0 && ddd.E560 != null) ddd.AddPropertyError("E560", _positive, ErrorType.Critical);
            if (ddd.E570 < 0 && ddd.E570 != null) ddd.AddPropertyError("E570", _positive, ErrorType.Critical);
            if (ddd.E580 < 0 && ddd.E580 != null) ddd.AddPropertyError("E580", _positive, ErrorType.Critical);
            if (ddd.E590 < 0 && ddd.E590 != null) ddd.AddPropertyError("E590", _positive, ErrorType.Critical);
            if (ddd.E600 < 0 && ddd.E600 != null) ddd.AddPropertyError("E600", _positive, ErrorType.Critical);
            if (ddd.E610 < 0 && ddd.E610 != null) ddd.AddPropertyError("E610", _positive, ErrorType.Critical);
            if (ddd.E620 < 0 && ddd.E620 != null) ddd.AddPropertyError("E620", _positive, ErrorType.Critical);
            if (ddd.E630 < 0 && ddd.E630 != null) ddd.AddPropertyError("E630", _positive, ErrorType.Critical);
            if (ddd.E640 < 0 && ddd.E640 != null) ddd.AddPropertyError("E640", _positive, ErrorType.Critical);
            if (ddd.E650 < 0 && ddd.E650 != null) ddd.AddPropertyError("E650", _positive, ErrorType.Critical);
            if (ddd.E655 < 0 && ddd.E655 != null) ddd.AddPropertyError("E655", _positive, ErrorType.Critical);
            if (ddd.E660 < 0 && ddd.E660 != null) ddd.AddPropertyError("E660", _positive, ErrorType.Critical);
            if (ddd.E663 < 0 && ddd.E663 != null) ddd.AddPropertyError("E663", _positive, ErrorType.Critical);
            if (ddd.E666 < 0 && ddd.E666 != null) ddd.AddPropertyError("E666", _positive, ErrorType.Critical);
            if (ddd.E675 < 0 && ddd.E675 != null) ddd.AddPropertyError("E675", _positive, ErrorType.Critical);
            if (ddd.E680 < 0 && ddd.E680 != null) ddd.AddPropertyError("E680", _positive, ErrorType.Critical);
            if (ddd.E690 < 0 && ddd.E690 != null) ddd.AddPropertyError("E690", _positive, ErrorType.Critical);
            if (ddd.E700 < 0 && ddd.E700 != null) ddd.AddPropertyError("E700", _positive, ErrorType.Critical);
            if (ddd.E710 < 0 && ddd.E710 != null) ddd.AddPropertyError("E710", _positive, ErrorType.Critical);
            if (ddd.E720 < 0 && ddd.E720 != null) ddd.AddPropertyError("E720", _positive, ErrorType.Critical);
            if (ddd.E730 < 0 && ddd.E730 != null) ddd.AddPropertyError("E730", _positive, ErrorType.Critical);
            if (ddd.E740 < 0 && ddd.E740 != null) ddd.AddPropertyError("E740", _positive, ErrorType.Critical);
            if (ddd.E745 < 0 && ddd.E745 != null) ddd.AddPropertyError("E745", _positive, ErrorType.Critical);
            if (ddd.E750 < 0 && ddd.E750 != null) ddd.AddPropertyError("E750", _positive, ErrorType.Critical);
            if (ddd.E760 < 0 && ddd.E760 != null) ddd.AddPropertyError("E760", _positive, ErrorType.Critical);
            if (ddd.E763 < 0 && ddd.E763 != null) ddd.AddPropertyError("E763", _positive, ErrorType.Critical);
            if (ddd.E766 < 0 && ddd.E766 != null) ddd.AddPropertyError("E766", _positive, ErrorType.Critical);
            if (ddd.E768 < 0 && ddd.E768 != null) ddd.AddPropertyError("E768", _positive, ErrorType.Critical);
            if (ddd.E770 < 0 && ddd.E770 != null) ddd.AddPropertyError("E770", _positive, ErrorType.Critical);
            if (ddd.E780 < 0 && ddd.E780 != null) ddd.AddPropertyError("E780", _positive, ErrorType.Critical);
            if (ddd.E790 < 0 && ddd.E790 != null) ddd.AddPropertyError("E790", _positive, ErrorType.Critical);
            if (ddd.E800 < 0 && ddd.E800 != null) ddd.AddPropertyError("E800", _positive, ErrorType.Critical);
            if (ddd.E810 < 0 && ddd.E810 != null) ddd.AddPropertyError("E810", _positive, ErrorType.Critical);
            if (ddd.E820 < 0 && ddd.E820 != null) ddd.AddPropertyError("E820", _positive, ErrorType.Critical);
            if (ddd.E830 < 0 && ddd.E830 != null) ddd.AddPropertyError("E830", _positive, ErrorType.Critical);
            if (ddd.E840 < 0 && ddd.E840 != null) ddd.AddPropertyError("E840", _positive, ErrorType.Critical);
            if (ddd.E850 < 0 && ddd.E850 != null) ddd.AddPropertyError("E850", _positive, ErrorType.Critical);
            if (ddd.E860 < 0 && ddd.E860 != null) ddd.AddPropertyError("E860", _positive, ErrorType.Critical);
            if (ddd.E870 < 0 && ddd.E870 != null) ddd.AddPropertyError("E870", _positive, ErrorType.Critical);
            if (ddd.E880 < 0 && ddd.E880 != null) ddd.AddPropertyError("E880", _positive, ErrorType.Critical);
            if (ddd.E890 < 0 && ddd.E890 != null) ddd.AddPropertyError("E890", _positive, ErrorType.Critical);
			

			if (NullToZero(ddd.E20) > NullToZero(ddd.E10))
				ddd.AddPropertyError("E20", "Polje 1.1 mora biti manjše ali enako polju 1.", ErrorType.Critical);

			if (NullToZero(ddd.E30) > NullToZero(ddd.E10))
				ddd.AddPropertyError("E30", "Polje 2 mora biti manjše ali enako polju 1.", ErrorType.Critical);

			// Any positive amount in 2.2 (E50) only gives a warning that supporting documents are
			// needed. It never gives an error.
			if (NullToZero(ddd.E50) > 0)
				ddd.AddPropertyError("E50", "Če je polje 2.2 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);

			if (NullToZero(ddd.E210) > 0 && !(NullToZero(ddd.E50) > 0))
				ddd.AddPropertyError("E50", "Če je izpolnjena 6.7, mora biti praviloma tudi 2.2.", ErrorType.NonCritical);

			if (NullToZero(ddd.E400) > 0 && !(NullToZero(ddd.E70) > 0))
				ddd.AddPropertyError("E70", "Če je izpolnjena 6.24, mora biti praviloma tudi 2.4.", ErrorType.NonCritical);

			if (NullToZero(ddd.E150) > NullToZero(ddd.E140))
				ddd.AddPropertyError("E150", "Vrednost v polju 6 ne sme biti večja od vrednosti v polju 5.", ErrorType.Critical);

			// 11.1 and 11.2 may not both be positive. When they are, each field gets its own
			// error, so both are marked.
			if (NullToZero(ddd.E540) > 0 && NullToZero(ddd.E550) > 0)
			{
				ddd.AddPropertyError("E540", "Vrednosti v 11.1 in 11.2 ne smeta biti obe hkrati večji od 0", ErrorType.Critical);
				ddd.AddPropertyError("E550", "Vrednosti v 11.1 in 11.2 ne smeta biti obe hkrati večji od 0", ErrorType.Critical);
			}

			if (NullToZero(ddd.E650) > NullToZero(ddd.E630))
				ddd.AddPropertyError("E650", "Vrednost v polju 15 ne sme biti večja od vrednosti v polju 13.", ErrorType.Critical);

			if (NullToZero(ddd.E666) > 0)
				ddd.AddPropertyError("E666", "Če je vpisan znesek v 15.4, je potrebno priložiti tudi obrazec za uveljavljanje davčne olajšave za vlaganja v raziskave in razvoj v skladu s Pravilnikom",ErrorType.NonCritical);

			if (NullToZero(ddd.E675) > 0)
				ddd.AddPropertyError("E675", "Če je vpisan znesek v 15.5, je potrebno priložiti tudi Priloge v skladu z Uredbo", ErrorType.NonCritical);

			totalCitizenships = NullToZero(ddd.E130) * 0.3M / 100;
			totalCitizenships = CurrencyHelper.EURRoundUp(totalCitizenships);
			if (NullToZero(ddd.E740) > totalCitizenships)
				ddd.AddPropertyError("E740", "Znesek v 15.12 ne sme biti večji od 0,3% zneska v 4", ErrorType.Critical);

			// The comparisons of E740 with 6.16 (E310) are only warnings. First E740 is compared
			// alone, then the sum E740+E750 is compared.
			if (NullToZero(ddd.E740) > NullToZero(ddd.E310))
				ddd.AddPropertyError("E740", "Znesek v 15.12 naj ne bi bil večji od zneska v 6.16", ErrorType.NonCritical);

			totalCitizenships = NullToZero(ddd.E740) + NullToZero(ddd.E750);
			if (totalCitizenships > NullToZero(ddd.E310))
				ddd.AddPropertyError("E740", "Vsota 15.12. in 15.14 naj ne bi bila večja od 6.16", ErrorType.NonCritical);


			// Second cap is 0.5% of E130, and it applies to the sum of 15.12 and 15.13. Example:
			// E130 = 10000 gives 50; E740 = 20 and E745 = 35 sum to 55, which is an error.
			totalCitizenships = NullToZero(ddd.E130) * 0.5M / 100;
			totalCitizenships = CurrencyHelper.EURRoundUp(totalCitizenships);
			totalNoPrPayment = NullToZero(ddd.E740) + NullToZero(ddd.E745);
			if (totalNoPrPayment > totalCitizenships)
				ddd.AddPropertyError("E740", "Vsota 15.12. in 15.13 ne sme biti večja od 0.5% zneska iz vrstice 4", ErrorType.Critical);

				// This branch runs for every return. It is not controlled by the 0.5% check above,
				// whatever the indentation suggests.
				if (!ddd.BenefitType1 && !ddd.BenefitType2)
				{
					// Without either the cultural or the journalist benefit, any positive 15.15
					// (E760) is an error.
					if (NullToZero(ddd.E760) > 0)
						ddd.AddPropertyError("E760", "Le pri uveljavljanju ugodnosti po ZDoh-2 (kult. ali novinar) je lahko vpisano polje 15.15.", ErrorType.Critical);
				}
				else
				{
					totalCitizenships = 0;
					totalNoPrPayment = 0; 

					totalNoPrPayment = NullToZero(ddd.E10) * 15 / 100;
					totalNoPrPayment = CurrencyHelper.EURRoundUp(totalNoPrPayment);

					if (totalNoPrPayment < 3750)
					{
						// This recomputes the same 15% value already held in totalNoPrPayment and
						// uses it as the cap.
						totalCitizenships = NullToZero(ddd.E10) * 15 / 100;
						totalCitizenships = CurrencyHelper.EURRoundUp(totalCitizenships);
					}
					else
						totalCitizenships = 3750;
					
					// The first message is used for the error and the second for the warning. Both
					// state the 15% and 3750 figures. The second one is used when the claimed
					// amount is below the cap.
					string message = "Znesek olajšave v 15.15 ne sme biti večji od manjšega od zneskov ";
					string message1 = "Znesek olajšave v 15.15 je lahko do manjšega od zneskov ";
					string procPrihodkov = 15.ToString();
					string inLetnoLi = "% prihodkov letno ali ";
					// The "N2" format follows the current culture, so the separators in the
					// message depend on the machine's regional settings.
					string kroznProcPrih = 3750.ToString("N2");
					// The currency text is taken from the form description for this root and added
					// after a space.
					string currency = " " + Quataza.Common.FormsLoader.GetFormDescription(root).Currency;

					// Above the cap is an error, and below it is a warning. Only an amount exactly
					// equal to the cap passes without a note; for example, a cap of 3000 and an
					// E760 of 3000 give nothing.
					if (NullToZero(ddd.E760) > totalCitizenships)
						ddd.AddPropertyError("E760", message + procPrihodkov + inLetnoLi + kroznProcPrih + currency, ErrorType.Critical);
					else
					if (NullToZero(ddd.E760) < totalCitizenships)
						ddd.AddPropertyError("E760", message1 + procPrihodkov + inLetnoLi + kroznProcPrih + currency, ErrorType.NonCritical);
				}

			var taxClasses = TaxLoader.GetTaxClassesByYear(ddd.PeriodEnd.Value.Year);
			// When the helper returns 12, the full MaxSplOlaj applies. Any other value scales the
			// limit to that many twelfths before rounding. Example: MaxSplOlaj = 1200 and a result
			// of 6 give 600.
			int daysPeriod = MaxMesOlajHelper.MaxMesOlaj(ddd.PeriodStart.Value, ddd.PeriodEnd.Value);
			decimal maxMesOlaj;
			if (daysPeriod == 12) {
				maxMesOlaj = taxClasses.MaxSplOlaj;
			} else {
				maxMesOlaj = taxClasses.MaxSplOlaj * daysPeriod / 12;
				maxMesOlaj = CurrencyHelper.EURRoundUp(maxMesOlaj);
			}
			// The limit itself is put into the error message, so the user sees the exact prorated
			// figure.
			if (NullToZero(ddd.E766) > maxMesOlaj)
				ddd.AddPropertyError("E766", string.Format("Olajšava v vrstici 17 ne sme biti večja od {0} €", maxMesOlaj), ErrorType.Critical);

			if (NullToZero(ddd.E790) > NullToZero(ddd.E780))
				ddd.AddPropertyError("E790", "Odbitek tujega davka (21) ne sme biti večji od davka (20)", ErrorType.Critical);

			if (NullToZero(ddd.E790) > 0)
				ddd.AddPropertyError("E790", "Če je polje 21 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);

			if (NullToZero(ddd.E820) > 0 && !(NullToZero(ddd.E820) < NullToZero(ddd.E20)))
				ddd.AddPropertyError("E820", "Vrednost v polju 24 mora biti manjša od vrednosti v polju 1.1", ErrorType.Critical);

			if (ddd.E830 == null)
				ddd.AddPropertyError("E830", "Vnos v vrstico 25 je obvezen", ErrorType.Critical);

			// The advance income tax list must have exactly two rows. A list with 0, 1 or 3 or
			// more rows is rejected.
			if (ddd.AdvanceIncomeTax.Count != 2)
				ddd.AddPropertyError("AdvanceIncomeTax", "Akontacije dohodnine mora biti v dveh vrsticah", ErrorType.Critical);

			#endregion
		}

		#endregion
	}
}
