/*
 * Checks one filed self-employment income return of this form version, adding an error or warning
 * to the object that owns each offending field instead of stopping at the first problem.
 * ValidateInternal runs everything in one pass: the taxpayer header, the period and, in web mode,
 * the receipt dates, then residency, activity code, bookkeeping, insurance and special-status
 * details. After that it runs a sign check on every amount line, rules between lines, limits
 * computed from the income lines, and last the advance payment rows. Registers, ActivityNewLoader
 * and TaxLoader supply code lists and yearly limits, and CurrencyHelper rounds the computed
 * limits. Because no check returns early (only a missing period date stops the run), one field
 * can collect several messages, as E740 can.
 */
using System;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Validation.Common.Helpers;
using Quataza.Classes.Ddd.V003;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V003
{
	/// <summary>
	/// Validator for this form version; all its work happens in ValidateInternal, which reads the
	/// parsed document from the inherited Root and the inherited ValidationMode.
	/// </summary>
	public class DddValidator : Validator
	{
		/// <summary>
		/// Shared message for every amount that must not be negative; the checks use &lt; 0, so
		/// zero passes even though the text asks for a positive value.
		/// </summary>
		private const string _positive = "Vrednost polja mora biti pozitivna.";

		/// <summary>
		/// Reads the return and records findings only through AddPropertyError; it returns nothing,
		/// so callers look at the recorded errors and warnings afterwards.
		/// </summary>
		public override void ValidateInternal()
		{
			// The cast requires the inherited Root to be this version's Root type; form is the
			// return body that most checks read and attach their errors to.
			var root = (Root)this.Root;
			var form = root.Envelope.Body.DDD_DDD;

			// The taxpayer header goes through the shared taxpayer validator first; the residency
			// rules further down add their own errors to the same taxpayer object.
			TaxPayerValidator.ValidateTaxPayer(root.Envelope.Header.taxpayer);

			// e0 and e1 are scratch values reused for several computed limits below; each rule
			// assigns them before reading, so no value carries over from one rule to the next.
			decimal e0 = 0;
			decimal e1 = 0;

			// Period rules: both ends required, end year 2007 or later, start and end in the same
			// calendar year, start not after end, end not after today; 1 January to 31 December of
			// one past year passes all of them.
			if (form.PeriodStart == null) form.AddPropertyError("PeriodStart", "Obdobje obračuna mora biti vpisano", ErrorType.Critical);
			if (form.PeriodEnd == null) form.AddPropertyError("PeriodEnd", "Obdobje obračuna mora biti vpisano", ErrorType.Critical);

			// The remaining checks read both period dates.
			if (!form.PeriodStart.HasValue || !form.PeriodEnd.HasValue)
				return;

			if (form.PeriodEnd.Value.Year < 2007) form.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je možna le oddaja obračunov od leta 2007 dalje", ErrorType.Critical);
			if (form.PeriodStart.Value.Year != form.PeriodEnd.Value.Year) form.AddPropertyError("PeriodEnd", "OD in DO obračuna morata biti v istem letu", ErrorType.Critical);
			if (form.PeriodStart > form.PeriodEnd) form.AddPropertyError("PeriodEnd", "Datum OD obračuna ne sme biti večji kot datum DO obračuna", ErrorType.Critical);
			// DateTime.Today is today's date at midnight, so an end value later than the start of
			// today is rejected.
			if (form.PeriodEnd > DateTime.Today) form.AddPropertyError("PeriodEnd", "Datum DO obračuna ne more biti večji od današnjega", ErrorType.Critical);

			// Receipt dates in the metadata are checked only in web mode; in any other validation
			// mode they are not looked at.
			if (ValidationMode == Classes.Common.ValidationMode.BackEnd)
			{
				// ReceivedOn and FirstReceivedOn follow the same three rules, each checked on its
				// own: required, not after today, and not before the end of the period.
				if (root.MetaData.ReceivedOn == null)
				{
					root.MetaData.AddPropertyError("ReceivedOn", "Datum je obvezen", ErrorType.Critical);
				}
				else
				{
					// The current time is moved two hours forward before taking its date, which
					// admits the next calendar day during the last two hours of a day; at 23:00 a
					// value dated tomorrow passes, at 21:00 it does not.
					if (root.MetaData.ReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
					{
						root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti večji od današnjega", ErrorType.Critical);
					}
					// Comparison of nullable dates is lifted: when PeriodEnd is null it yields
					// false and no error is added here.
					if (root.MetaData.ReceivedOn < form.PeriodEnd)
					{
						root.MetaData.AddPropertyError("ReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna", ErrorType.Critical);
					}
				}

				if (root.MetaData.FirstReceivedOn == null)
				{
					root.MetaData.AddPropertyError("FirstReceivedOn", "Datum je obvezen", ErrorType.Critical);
				}
				else
				{
					if (root.MetaData.FirstReceivedOn.Value.Date > DateTime.Now.AddHours(2).Date)
					{
						root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti večji od današnjega", ErrorType.Critical);
					}
					if (root.MetaData.FirstReceivedOn < form.PeriodEnd)
					{
						root.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna", ErrorType.Critical);
					}
				}
			}
			//na novem formatu je country code na taxpayer
			if (root.Envelope.Header.taxpayer.resident)
			{
				// A resident's countryID may only be one of the listed values, null and the empty
				// string included; any other code is an error on the taxpayer.
				if (root.Envelope.Header.taxpayer.countryID != "705" && root.Envelope.Header.taxpayer.countryID != "000" && root.Envelope.Header.taxpayer.countryID != "" && root.Envelope.Header.taxpayer.countryID != null)
					root.Envelope.Header.taxpayer.AddPropertyError("countryID", "Rezident ne more imeti izbrane tuje države", ErrorType.Critical);
			}
			else
			{
				// For a non-resident the country is required and must be in the country register
				// for this form's version number and application type; an empty string is not
				// null, so it goes on to the register lookup.
				if (root.Envelope.Header.taxpayer.countryID == null)
					root.Envelope.Header.taxpayer.AddPropertyError("countryID", "Ni vpisana država rezidentstva", ErrorType.Critical);
				else
					if (!Registers.IsCountryCodeValid(root.Envelope.Header.taxpayer.countryID, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
					root.Envelope.Header.taxpayer.AddPropertyError("countryID", "Države rezidentstva ni v šifrantu držav", ErrorType.Critical);
			}

			// Enclosing attachment 14 requires the BenefitType3 statement to be ticked; the error
			// is placed on BenefitType3.
			if (form.EnclosedAtt14 && !form.BenefitType3)
				form.AddPropertyError("BenefitType3", "Če je oddana priloga 14, je obvezna izjava za davčno obravn. po 4.odst. 51.čl.ZDoh-2", ErrorType.Critical);

			// Activity code is required, and the register used depends on the period end year:
			// before 2008 the code is checked with Registers.IsActivityCodeValid, from 2008 on
			// with ActivityNewLoader, so a 2007 period uses the first and a 2008 period the
			// second.
			if (form.TaxSubjectExt.ActivityCode == null)
				form.TaxSubjectExt.AddPropertyError("ActivityCode", "Šifra dejavnosti je obvezen podatek", ErrorType.Critical);
			else
			{
				if (form.PeriodEnd.Value.Year < 2008)
				{
					if (!Registers.IsActivityCodeValid(form.TaxSubjectExt.ActivityCode))
						form.TaxSubjectExt.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti", ErrorType.Critical);
				}
				else
				{
					if (!ActivityNewLoader.IsNewActivityValid(form.TaxSubjectExt.ActivityCode))
						form.TaxSubjectExt.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti", ErrorType.Critical);
				}
			}

			// Only the two enum values Item1 and Item2 are accepted for the bookkeeping type; any
			// other value is an error.
			if ((form.AccountingType != DDD_DDD.AccountingTypeEnum.SingleEntry) && (form.AccountingType != DDD_DDD.AccountingTypeEnum.DoubleEntry))
				form.AddPropertyError("AccountingType", "Napačen podatek o vodenju poslovnih knjig", ErrorType.Critical);

			// At least one of the four social security types must be chosen; the error is placed
			// on SocialSecurityType1 because there is no field for the group.
			if (!form.SocialSecurityType1 && !form.SocialSecurityType2 && !form.SocialSecurityType3 && !form.SocialSecurityType4)
				form.AddPropertyError("SocialSecurityType1", "Ni izbrana vrsta socialnega zavarovanja", ErrorType.Critical);

			// Types 1 and 3 require an amount, and an entered amount must not be negative; type 3
			// also needs a country found in the register, while types 2 and 4 get no further
			// checks here.
			if (form.SocialSecurityType1)
			{
				if (form.SocialSecurityType1Amount == null)
					form.AddPropertyError("SocialSecurityType1Amount", "Ni vpisan znesek prispevkov iz naslova opravljanja dejavnosti", ErrorType.Critical);
				else if (NullToZero(form.SocialSecurityType1Amount) < 0)
					form.AddPropertyError("SocialSecurityType1Amount", _positive, ErrorType.Critical);
			}

			if (form.SocialSecurityType3)
			{
				if (form.SocialSecurityType3Country == null)
					form.AddPropertyError("SocialSecurityType3Country", "Ni vpisana država, v kateri se plačujejo prispevki za socialno varnost", ErrorType.Critical);
				else if (!Registers.IsCountryCodeValid(form.SocialSecurityType3Country, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
					form.AddPropertyError("SocialSecurityType3Country", "Napačna šifra države, v kateri se plačujejo prispevki za socialno varnost", ErrorType.Critical);

				if (form.SocialSecurityType3Amount == null)
					form.AddPropertyError("SocialSecurityType3Amount", "Ni vpisan znesek prispevkov v skladu z 2.odst.56.člena ZDoh-2", ErrorType.Critical);
				else if (NullToZero(form.SocialSecurityType3Amount) < 0)
					form.AddPropertyError("SocialSecurityType3Amount", _positive, ErrorType.Critical);
			}

			// Claiming both special statuses at once is allowed but raises a warning; each status
			// still needs its own details below.
			if (form.BenefitType1 == true && form.BenefitType2 == true)
				form.AddPropertyError("BenefitType1", "Preveri - hkrati novinar in kulturni delavec?", ErrorType.NonCritical);

			if (form.BenefitType1)
			{
				// Occupation and evidence texts must be at least 3 characters long; null and
				// strings of length 0 to 2 get the same error, and spaces count as characters.
				if (form.BenefitType1Occupation == null || form.BenefitType1Occupation.Length < 3)
					form.AddPropertyError("BenefitType1Occupation", "Ni vpisan poklic na področju kulturne dejavnosti (vsaj 3 znaki)", ErrorType.Critical);

				if (form.BenefitType1Evidence == null || form.BenefitType1Evidence.Length < 3)
					form.AddPropertyError("BenefitType1Evidence", "Ni naveden razvid samozaposlenih v kulturi (vsaj 3 znaki)", ErrorType.Critical);
			}

			if (form.BenefitType2)
			{
				if (form.BenefitType2Occupation == null || form.BenefitType2Occupation.Length < 3)
					form.AddPropertyError("BenefitType2Occupation", "Ni vpisan poklic na področju novinarske dejavnosti (vsaj 3 znaki)", ErrorType.Critical);

				if (form.BenefitType2Evidence == null || form.BenefitType2Evidence.Length < 3)
					form.AddPropertyError("BenefitType2Evidence", "Ni naveden razvid samozaposlenih novinarjev (vsaj 3 znaki)", ErrorType.Critical);
			}

			// Sign check for each amount line: when a line is null the lifted < comparison is
			// false, so only a filled-in negative amount is flagged.
			if (form.E10 < 0 && form.E10 != null) form.AddPropertyError("E10", _positive, ErrorType.Critical); ;
			if (form.E20 < 0 && form.E20 != null) form.AddPropertyError("E20", _positive, ErrorType.Critical);
			if (form.E30 < 0 && form.E30 != null) form.AddPropertyError("E30", _positive, ErrorType.Critical);
			if (form.E40 < 0 && form.E40 != null) form.AddPropertyError("E40", _positive, ErrorType.Critical);
			if (form.E50 < 0 && form.E50 != null) form.AddPropertyError("E50", _positive, ErrorType.Critical);
			if (form.E60 < 0 && form.E60 != null) form.AddPropertyError("E60", _positive, ErrorType.Critical);
			if (form.E70 < 0 && form.E70 != null) form.AddPropertyError("E70", _positive, ErrorType.Critical);
			if (form.E75 < 0 && form.E75 != null) form.AddPropertyError("E75", _positive, ErrorType.Critical);
			if (form.E80 < 0 && form.E80 != null) form.AddPropertyError("E80", _positive, ErrorType.Critical);
			if (form.E90 < 0 && form.E90 != null) form.AddPropertyError("E90", _positive, ErrorType.Critical);
			if (form.E100 < 0 && form.E100 != null) form.AddPropertyError("E100", _positive, ErrorType.Critical);
			if (form.E110 < 0 && form.E110 != null) form.AddPropertyError("E110", _positive, ErrorType.Critical);
			if (form.E115 < 0 && form.E115 != null) form.AddPropertyError("E115", _positive, ErrorType.Critical);
			if (form.E125 < 0 && form.E125 != null) form.AddPropertyError("E125", _positive, ErrorType.Critical);
			if (form.E130 < 0 && form.E130 != null) form.AddPropertyError("E130", _positive, ErrorType.Critical);
			if (form.E140 < 0 && form.E140 != null) form.AddPropertyError("E140", _positive, ErrorType.Critical);
			if (form.E150 < 0 && form.E150 != null) form.AddPropertyError("E150", _positive, ErrorType.Critical);
			if (form.E160 < 0 && form.E160 != null) form.AddPropertyError("E160", _positive, ErrorType.Critical);
			if (form.E170 < 0 && form.E170 != null) form.AddPropertyError("E170", _positive, ErrorType.Critical);
			if (form.E180 < 0 && form.E180 != null) form.AddPropertyError("E180", _positive, ErrorType.Critical);
			if (form.E193 < 0 && form.E193 != null) form.AddPropertyError("E193", _positive, ErrorType.Critical);
			if (form.E196 < 0 && form.E196 != null) form.AddPropertyError("E196", _positive, ErrorType.Critical);
			if (form.E200 < 0 && form.E200 != null) form.AddPropertyError("E200", _positive, ErrorType.Critical);
			if (form.E210 < 0 && form.E210 != null) form.AddPropertyError("E210", _positive, ErrorType.Critical);
			if (form.E220 < 0 && form.E220 != null) form.AddPropertyError("E220", _positive, ErrorType.Critical);
			if (form.E240 < 0 && form.E240 != null) form.AddPropertyError("E240", _positive, ErrorType.Critical);
			if (form.E250 < 0 && form.E250 != null) form.AddPropertyError("E250", _positive, ErrorType.Critical);
			if (form.E260 < 0 && form.E260 != null) form.AddPropertyError("E260", _positive, ErrorType.Critical);
			if (form.E270 < 0 && form.E270 != null) form.AddPropertyError("E270", _positive, ErrorType.Critical);
			if (form.E280 < 0 && form.E280 != null) form.AddPropertyError("E280", _positive, ErrorType.Critical);
			if (form.E290 < 0 && form.E290 != null) form.AddPropertyError("E290", _positive, ErrorType.Critical);
			if (form.E300 < 0 && form.E300 != null) form.AddPropertyError("E300", _positive, ErrorType.Critical);
			if (form.E310 < 0 && form.E310 != null) form.AddPropertyError("E310", _positive, ErrorType.Critical);
			if (form.E320 < 0 && form.E320 != null) form.AddPropertyError("E320", _positive, ErrorType.Critical);
			if (form.E330 < 0 && form.E330 != null) form.AddPropertyError("E330", _positive, ErrorType.Critical);
			if (form.E350 < 0 && form.E350 != null) form.AddPropertyError("E350", _positive, ErrorType.Critical);
			if (form.E370 < 0 && form.E370 != null) form.AddPropertyError("E370", _positive, ErrorType.Critical);
			if (form.E380 < 0 && form.E380 != null) form.AddPropertyError("E380", _positive, ErrorType.Critical);
			if (form.E385 < 0 && form.E385 != null) form.AddPropertyError("E385", _positive, ErrorType.Critical);
			if (form.E395 < 0 && form.E395 != null) form.AddPropertyError("E395", _positive, ErrorType.Critical);
			if (form.E400 < 0 && form.E400 != null) form.AddPropertyError("E400", _positive, ErrorType.Critical);
			if (form.E410 < 0 && form.E410 != null) form.AddPropertyError("E410", _positive, ErrorType.Critical);
			if (form.E420 < 0 && form.E420 != null) form.AddPropertyError("E420", _positive, ErrorType.Critical);
			if (form.E430 < 0 && form.E430 != null) form.AddPropertyError("E430", _positive, ErrorType.Critical);
			if (form.E440 < 0 && form.E440 != null) form.AddPropertyError("E440", _positive, ErrorType.Critical);
			if (form.E450 < 0 && form.E450 != null) form.AddPropertyError("E450", _positive, ErrorType.Critical);
			if (form.E455 < 0 && form.E455 != null) form.AddPropertyError("E455", _positive, ErrorType.Critical);
			if (form.E480 < 0 && form.E480 != null) form.AddPropertyError("E480", _positive, ErrorType.Critical);
			if (form.E470 < 0 && form.E470 != null) form.AddPropertyError("E470", _positive, ErrorType.Critical);
			if (form.E490 < 0 && form.E490 != null) form.AddPropertyError("E490", _positive, ErrorType.Critical);
			if (form.E500 < 0 && form.E500 != null) form.AddPropertyError("E500", _positive, ErrorType.Critical);
			if (form.E510 < 0 && form.E510 != null) form.AddPropertyError("E510", _positive, ErrorType.Critical);
			if (form.E520 < 0 && form.E520 != null) form.AddPropertyError("E520", _positive, ErrorType.Critical);
			if (form.E540 < 0 && form.E540 != null) form.AddPropertyError("E540", _positive, ErrorType.Critical);
			if (form.E550 < 0 && form.E550 != null) form.AddPropertyError("E550", _positive, ErrorType.Critical);
			if (form.E560 < 0 && form.E560 != null) form.AddPropertyError("E560", _positive, ErrorType.Critical);
			if (form.E570 < 0 && form.E570 != null) form.AddPropertyError("E570", _positive, ErrorType.Critical);
			if (form.E580 < 0 && form.E580 != null) form.AddPropertyError("E580", _positive, ErrorType.Critical);
			if (form.E590 < 0 && form.E590 != null) form.AddPropertyError("E590", _positive, ErrorType.Critical);
			if (form.E600 < 0 && form.E600 != null) form.AddPropertyError("E600", _positive, ErrorType.Critical);
			if (form.E610 < 0 && form.E610 != null) form.AddPropertyError("E610", _positive, ErrorType.Critical);
			if (form.E620 < 0 && form.E620 != null) form.AddPropertyError("E620", _positive, ErrorType.Critical);
			if (form.E630 < 0 && form.E630 != null) form.AddPropertyError("E630", _positive, ErrorType.Critical);
			if (form.E640 < 0 && form.E640 != null) form.AddPropertyError("E640", _positive, ErrorType.Critical);
			if (form.E650 < 0 && form.E650 != null) form.AddPropertyError("E650", _positive, ErrorType.Critical);
			if (form.E655 < 0 && form.E655 != null) form.AddPropertyError("E655", _positive, ErrorType.Critical);
			if (form.E660 < 0 && form.E660 != null) form.AddPropertyError("E660", _positive, ErrorType.Critical);
			if (form.E663 < 0 && form.E663 != null) form.AddPropertyError("E663", _positive, ErrorType.Critical);
			if (form.E666 < 0 && form.E666 != null) form.AddPropertyError("E666", _positive, ErrorType.Critical);
			if (form.E675 < 0 && form.E675 != null) form.AddPropertyError("E675", _positive, ErrorType.Critical);
			if (form.E680 < 0 && form.E680 != null) form.AddPropertyError("E680", _positive, ErrorType.Critical);
			if (form.E690 < 0 && form.E690 != null) form.AddPropertyError("E690", _positive, ErrorType.Critical);
			if (form.E700 < 0 && form.E700 != null) form.AddPropertyError("E700", _positive, ErrorType.Critical);
			if (form.E710 < 0 && form.E710 != null) form.AddPropertyError("E710", _positive, ErrorType.Critical);
			if (form.E720 < 0 && form.E720 != null) form.AddPropertyError("E720", _positive, ErrorType.Critical);
			if (form.E730 < 0 && form.E730 != null) form.AddPropertyError("E730", _positive, ErrorType.Critical);
			if (form.E740 < 0 && form.E740 != null) form.AddPropertyError("E740", _positive, ErrorType.Critical);
			if (form.E745 < 0 && form.E745 != null) form.AddPropertyError("E745", _positive, ErrorType.Critical);
			if (form.E750 < 0 && form.E750 != null) form.AddPropertyError("E750", _positive, ErrorType.Critical);
			if (form.E760 < 0 && form.E760 != null) form.AddPropertyError("E760", _positive, ErrorType.Critical);
			if (form.E763 < 0 && form.E763 != null) form.AddPropertyError("E763", _positive, ErrorType.Critical);
			if (form.E766 < 0 && form.E766 != null) form.AddPropertyError("E766", _positive, ErrorType.Critical);
			if (form.E768 < 0 && form.E768 != null) form.AddPropertyError("E768", _positive, ErrorType.Critical);
			if (form.E770 < 0 && form.E770 != null) form.AddPropertyError("E770", _positive, ErrorType.Critical);
			if (form.E780 < 0 && form.E780 != null) form.AddPropertyError("E780", _positive, ErrorType.Critical);
			if (form.E790 < 0 && form.E790 != null) form.AddPropertyError("E790", _positive, ErrorType.Critical);
			if (form.E800 < 0 && form.E800 != null) form.AddPropertyError("E800", _positive, ErrorType.Critical);
			if (form.E810 < 0 && form.E810 != null) form.AddPropertyError("E810", _positive, ErrorType.Critical);
			if (form.E820 < 0 && form.E820 != null) form.AddPropertyError("E820", _positive, ErrorType.Critical);
			if (form.E830 < 0 && form.E830 != null) form.AddPropertyError("E830", _positive, ErrorType.Critical);
			if (form.E840 < 0 && form.E840 != null) form.AddPropertyError("E840", _positive, ErrorType.Critical);
			if (form.E850 < 0 && form.E850 != null) form.AddPropertyError("E850", _positive, ErrorType.Critical);
			if (form.E860 < 0 && form.E860 != null) form.AddPropertyError("E860", _positive, ErrorType.Critical);
			if (form.E870 < 0 && form.E870 != null) form.AddPropertyError("E870", _positive, ErrorType.Critical);
			if (form.E880 < 0 && form.E880 != null) form.AddPropertyError("E880", _positive, ErrorType.Critical);
			if (form.E890 < 0 && form.E890 != null) form.AddPropertyError("E890", _positive, ErrorType.Critical);

			// Cross-line rules from here pass each value through NullToZero before comparing; E20
			// and E30 may each not exceed E10, so E10 = 1000 with E30 = 1200 gives an error on
			// E30.
			if (NullToZero(form.E20) > NullToZero(form.E10))
				form.AddPropertyError("E20", "Polje 1.1 mora biti manjše ali enako polju 1.", ErrorType.Critical);
			if (NullToZero(form.E30) > NullToZero(form.E10))
				form.AddPropertyError("E30", "Polje 2 mora biti manjše ali enako polju 1.", ErrorType.Critical);

			// 2.1., 2.2. in 6.7.
			if (NullToZero(form.E50) > 0)
				form.AddPropertyError("E50", "Če je polje 2.2 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);
			// Warning only: E210 filled in while E50 is not positive; the warning goes on E50, the
			// line expected to be filled.
			if (NullToZero(form.E210) > 0 && !(NullToZero(form.E50) > 0))
				form.AddPropertyError("E50", "Če je izpolnjena 6.7, mora biti praviloma tudi 2.2.", ErrorType.NonCritical);

			// 2.4 in 6.24.
			if (NullToZero(form.E400) > 0 && !(NullToZero(form.E70) > 0))
				form.AddPropertyError("E70", "Če je izpolnjena 6.24, mora biti praviloma tudi 2.4.", ErrorType.NonCritical);

			// E150 may not exceed E140; equal values pass.
			if (NullToZero(form.E150) > NullToZero(form.E140))
				form.AddPropertyError("E150", "Vrednost v polju 6 ne sme biti večja od vrednosti v polju 5.", ErrorType.Critical);

			// E540 and E550 may not both be positive; the error goes to both fields so each shows
			// it, and one positive value with the other zero or empty passes.
			if ((NullToZero(form.E540) > 0) && (NullToZero(form.E550) > 0))
			{
				form.AddPropertyError("E540", "Vrednosti v 11.1 in 11.2 ne smeta biti obe hkrati večji od 0", ErrorType.Critical);
				form.AddPropertyError("E550", "Vrednosti v 11.1 in 11.2 ne smeta biti obe hkrati večji od 0", ErrorType.Critical);
			}

			// E650 may not exceed E630; equal values pass.
			if (NullToZero(form.E650) > NullToZero(form.E630))
				form.AddPropertyError("E650", "Vrednost v polju 15 ne sme biti večja od vrednosti v polju 13.", ErrorType.Critical);

			// Positive E666 and E675 raise only warnings that the matching attachments are needed;
			// the amounts themselves are not limited here.
			if (NullToZero(form.E666) > 0)
				form.AddPropertyError("E666", "Če je vpisan znesek v 15.4, je potrebno priložiti tudi obrazec za uveljavljanje davčne olajšave za vlaganja v raziskave in razvoj v skladu s Pravilnikom", ErrorType.NonCritical);

			if (NullToZero(form.E675) > 0)
				form.AddPropertyError("E675", "Če je vpisan znesek v 15.5, je potrebno priložiti tudi Priloge v skladu z Uredbo", ErrorType.NonCritical);

			// First relief cap: 0.3% of E130, rounded with CurrencyHelper.EURRoundUp; E130 =
			// 100000 gives 300, so E740 = 301 is an error.
			e0 = NullToZero(form.E130) * (decimal)0.3 / 100m;
			e0 = CurrencyHelper.EURRoundUp(e0);
			if (NullToZero(form.E740) > e0)
				form.AddPropertyError("E740", "Znesek v 15.12 ne sme biti večji od 0,3% zneska v 4", ErrorType.Critical);

			// Two warnings compare against E310, first E740 alone and then E740 plus E750, both
			// placed on E740; with E310 = 200, E740 = 150 and E750 = 100 only the sum warns.
			if (NullToZero(form.E740) > NullToZero(form.E310))
				form.AddPropertyError("E740", "Znesek v 15.12 naj ne bi bil večji od zneska v 6.16", ErrorType.NonCritical);
			e0 = NullToZero(form.E740) + NullToZero(form.E750);
			if (e0 > NullToZero(form.E310))
				form.AddPropertyError("E740", "Vsota 15.12. in 15.14 naj ne bi bila večja od 6.16", ErrorType.NonCritical);
			// Second cap: E740 plus E745 may not exceed 0.5% of E130, rounded; E130 = 100000 gives
			// 500, so E740 = 300 with E745 = 250 (sum 550) is an error even though E740 alone is
			// within the 0.3% cap.
			e0 = NullToZero(form.E130) * (decimal)0.5 / 100m;
			e0 = CurrencyHelper.EURRoundUp(e0);
			e1 = NullToZero(form.E740) + NullToZero(form.E745);
			if (e1 > e0)
				form.AddPropertyError("E740", "Vsota 15.12. in 15.13 ne sme biti večja od 0.5% zneska iz vrstice 4", ErrorType.Critical);

			// E760 is allowed only with BenefitType1 or BenefitType2; without either, any positive
			// amount is an error.
			if (!form.BenefitType1 && !form.BenefitType2)
			{
				if (NullToZero(form.E760) > 0) form.AddPropertyError("E760", "Le pri uveljavljanju ugodnosti po ZDoh-2 (kult. ali novinar) je lahko vpisano polje 15.15.", ErrorType.Critical); 
			}
			else
			{
				e0 = 0;
				e1 = 0;

				// The cap is the smaller of 15% of E10, rounded, and 3750; E10 = 20000 gives 3000,
				// while E10 = 30000 gives 4500, so the cap becomes 3750.
				e1 = NullToZero(form.E10) * (decimal)15 / 100m;
				e1 = CurrencyHelper.EURRoundUp(e1);
				if (e1 < 3750)
				{
					e0 = NullToZero(form.E10) * (decimal)15 / 100m;
					e0 = CurrencyHelper.EURRoundUp(e0);
				}
				else e0 = 3750;

				// The messages are built from the fixed 15 and 3750 values and the currency from
				// the form description, so their text stays the same whatever cap was computed.
				var sMesg = "Znesek olajšave v 15.15 ne sme biti večji od manjšega od zneskov ";
				var sMesg1 = "Znesek olajšave v 15.15 je lahko do manjšega od zneskov ";
				var sVal1 = ((decimal)15).ToString();
				var s1 = "% prihodkov letno ali ";
				var sVal2 = ((decimal)3750).ToString("N2");
				var s2 = " " + Quataza.Common.FormsLoader.GetFormDescription(root).Currency.ToString();
				// Any E760 other than exactly the cap gets a message: above it an error, below it
				// a warning; with a cap of 3000, E760 = 3000 passes clean and 2500 warns, and with
				// E10 empty the cap is 0, so any positive E760 is an error.
				if (NullToZero(form.E760) > e0)
					form.AddPropertyError("E760", sMesg + sVal1 + s1 + sVal2 + s2, ErrorType.Critical);
				else
					if (NullToZero(form.E760) < e0)
					form.AddPropertyError("E760", sMesg1 + sVal1 + s1 + sVal2 + s2, ErrorType.NonCritical);
			}

			// The limit for E766 comes from the tax classes of the period end year; for a count
			// other than 12 from MaxMesOlajHelper it is scaled by that month count and rounded.
			var maxTaxClasses = TaxLoader.GetTaxClassesByYear(form.PeriodEnd.Value.Year);
			var monthsCount = MaxMesOlajHelper.MaxMesOlaj(form.PeriodStart.Value, form.PeriodEnd.Value);
			decimal maxSplOlaj;
			if (monthsCount == 12)
				maxSplOlaj = maxTaxClasses.MaxSplOlaj;
			else
			{
				// Multiplying before dividing keeps precision: a yearly limit of 3000 with 5
				// months gives 15000 / 12 = 1250 before rounding.
				maxSplOlaj = maxTaxClasses.MaxSplOlaj * monthsCount / 12;
				maxSplOlaj = CurrencyHelper.EURRoundUp(maxSplOlaj);
			}
			if (NullToZero(form.E766) > maxSplOlaj)
				form.AddPropertyError("E766", string.Format("Olajšava v vrstici 17 ne sme biti večja od {0} €", maxSplOlaj), ErrorType.Critical);

			// E790 may not exceed E780, and any positive E790 also gets a warning that proof is
			// needed, so even a valid positive value shows one message.
			if (NullToZero(form.E790) > NullToZero(form.E780))
				form.AddPropertyError("E790", "Odbitek tujega davka (21) ne sme biti večji od davka (20)", ErrorType.Critical);

			if (NullToZero(form.E790) > 0)
				form.AddPropertyError("E790", "Če je polje 21 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);

			// A positive E820 must be strictly below E20; zero or empty E820 skips the rule, E20 =
			// 500 with E820 = 500 is an error, and with E20 empty any positive E820 is an error.
			if (NullToZero(form.E820) > 0 && !(NullToZero(form.E820) < NullToZero(form.E20)))
				form.AddPropertyError("E820", "Vrednost v polju 24 mora biti manjša od vrednosti v polju 1.1", ErrorType.Critical);

			// Only null is rejected, so an entered zero counts as filled in.
			if (form.E830 == null)
				form.AddPropertyError("E830", "Vnos v vrstico 25 je obvezen", ErrorType.Critical);

			// Exactly two advance payment rows are required; their contents are not checked here.
			if (form.AdvanceIncomeTax.Count != 2)
				form.AddPropertyError("AdvanceIncomeTax", "Akontacije dohodnine mora biti v dveh vrsticah", ErrorType.Critical);
		}
	}
}
