/*
 * Validates one filed return by reading the root document, checking the taxpayer header, period
 * and receipt dates, residency, activity code, bookkeeping type, social insurance and relief
 * claims, and every numbered amount, then cross-checking related amounts. Every check records a
 * message on the object that owns the field through AddPropertyError instead of throwing, so one
 * run reports all problems together. Some findings are marked ErrorType.NonCritical and the rest use
 * the default. The receipt-date checks run only in transaction mode. The relief check computes its
 * cap from E10 before comparing E760 with it.
 */
using System;
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using Quataza.Validations;
using Quataza.Validation.Common.Helpers;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddd.V001
{
  /// <summary>
  /// Runs through the inherited ValidateInternal entry point. It keeps no state between calls apart
  /// from the shared message constant.
  /// </summary>
  public class DddValidator : Validator
  {
    /// <summary>
    /// Shared message for every negative-amount check below. Those checks accept zero, so it is
    /// raised only for values under zero.
    /// </summary>
    private const string _positive = "Vrednost polja mora biti pozitivna.";

    /// <summary>
    /// Runs every check in a fixed order and returns nothing; the results exist only as the
    /// property errors attached to r, its header taxpayer, its metadata and the form body f.
    /// </summary>
    public override void ValidateInternal()
    {
      // The inherited Root is cast to this form's Root type, and any other root type throws
      // InvalidCastException here. f is the form body that most errors below are attached to.
      Root r = (Root)Root;
		  DDD_DDD f = r.Envelope.Body.DDD_DDD;

      // The shared taxpayer checks run first. The residency region below reads the same header
      // taxpayer again for its country rules.
      TaxPayerValidator.ValidateTaxPayer(r.Envelope.Header.taxpayer);
	

      // Both period bounds are required, and a missing start and a missing end each give their own
      // error.
      if (f.PeriodStart == null)
			  f.AddPropertyError("PeriodStart", "Obdobje obračuna mora biti vpisano");
      if (f.PeriodEnd == null)
			  f.AddPropertyError("PeriodEnd", "Obdobje obračuna mora biti vpisano");

      // The year of the period end is limited to the range this form version accepts, and any
      // later year is rejected.
      if (f.PeriodEnd != null)
      {
        DateTime _Date = (DateTime)(f.PeriodEnd);
        if (_Date.Year > 2006)
			    f.AddPropertyError("PeriodEnd", "Na tej verziji obrazca je možna le oddaja obračunov do leta 2006");
      }

      // The start and end must fall in the same calendar year; the error is attached to PeriodEnd.
      if (f.PeriodStart != null && f.PeriodEnd != null)
      {
        DateTime _Date1 = (DateTime)(f.PeriodStart);
        DateTime _Date2 = (DateTime) (f.PeriodEnd);
        if (_Date1.Year != _Date2.Year)
          f.AddPropertyError("PeriodEnd", "OD in DO obračuna morata biti v istem letu");
      }

      // Comparisons on nullable dates are false when either side is null, so a missing bound gives
      // only the "required" errors above and not these as well.
      if (f.PeriodStart > f.PeriodEnd)
        f.AddPropertyError("PeriodEnd", "Datum OD obračuna ne sme biti večji kot datum DO obračuna");
      // DateTime.Today is midnight of the current day, so any period end on a later day fails.
      if (f.PeriodEnd > DateTime.Today)
        f.AddPropertyError("PeriodEnd", "Datum DO obračuna ne more biti večji od današnjega");

      // Receipt dates in the metadata are checked only in transaction mode. Other modes skip both
      // the required checks and the range checks.
      if (ValidationMode == ValidationMode.BackEnd)
      {
        if (r.MetaData.ReceivedOn == null)
          r.MetaData.AddPropertyError("ReceivedOn", "Datum je obvezen");
        else
        {
          // The limit is the date two hours from now. At 22:30, for example, AddHours(2) moves
          // into the next day, so a receipt dated tomorrow is still accepted.
          if (((DateTime)r.MetaData.ReceivedOn).Date > DateTime.Now.AddHours(2).Date)
            r.MetaData.AddPropertyError("ReceivedOn", "Datum ne more biti večji od današnjega");
          // A receipt earlier than the period end is rejected. If PeriodEnd is null, the lifted
          // comparison is false and no error is added.
          if (r.MetaData.ReceivedOn < f.PeriodEnd)
            r.MetaData.AddPropertyError("ReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna");
        }

        // FirstReceivedOn follows the same rules as ReceivedOn: it is required, at most two hours
        // ahead by date, and not before the period end.
        if (r.MetaData.FirstReceivedOn == null)
          r.MetaData.AddPropertyError("FirstReceivedOn", "Datum je obvezen");
        else
        {
          if (((DateTime)r.MetaData.FirstReceivedOn).Date > DateTime.Now.AddHours(2).Date)
            r.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more biti večji od današnjega");
          if (r.MetaData.FirstReceivedOn < f.PeriodEnd)
            r.MetaData.AddPropertyError("FirstReceivedOn", "Datum ne more manjši od datuma zaključka obdobja obračuna");
        }
      }

      #region Resident

      // A resident may only have "705", "000", an empty string or null as countryID. Any other
      // code is flagged as a foreign country.
      if (r.Envelope.Header.taxpayer.resident)
      {
        if ((r.Envelope.Header.taxpayer.countryID != "705") && (r.Envelope.Header.taxpayer.countryID != "000") && (r.Envelope.Header.taxpayer.countryID != "") && (r.Envelope.Header.taxpayer.countryID != null))
          r.Envelope.Header.taxpayer.AddPropertyError("countryID", "Rezident ne more imeti izbrane tuje države");
      }
      else
      {
        // A non-resident must give a country, and that code must be in the country register for
        // this form's version and application type.
        if (r.Envelope.Header.taxpayer.countryID == null)
          r.Envelope.Header.taxpayer.AddPropertyError("countryID", "Ni vpisana država rezidentstva");
        else if (!Registers.IsCountryCodeValid(r.Envelope.Header.taxpayer.countryID, FormDescription.VersionNumber, FormDescription.ApplicationType))
          r.Envelope.Header.taxpayer.AddPropertyError("countryID", "Države rezidentstva ni v šifrantu držav");
      }

      #endregion Resident

      #region Poročanje

		// Submitting attachment 13 requires the BenefitZDoh1Type3 declaration flag. The flag on
		// its own, without the attachment, is not checked.
		if ( f.EnclosedAtt13 && !f.BenefitZDoh1Type3 )
			f.AddPropertyError("BenefitZDoh1Type3", "Če je oddana priloga 13, je obvezna izjava za davčno obravn. po 4.odst. 38.čl.ZDoh-1");

      #endregion Poročanje

	  #region Podatki o davčnem zavezancu

		// The activity code is required. When it is present, it is checked against the activity
		// register, so a missing code gives only the "required" error.
		if (f.TaxSubjectExt.ActivityCode == null)
			f.TaxSubjectExt.AddPropertyError("ActivityCode", "Šifra dejavnosti je obvezen podatek");
		else if (!Registers.IsActivityCodeValid(f.TaxSubjectExt.ActivityCode))
			f.TaxSubjectExt.AddPropertyError("ActivityCode", "Napačna šifra dejavnosti");

		// Only the IncomeOutcome and Effective bookkeeping types are accepted. Any other enum
		// value, including an unset one, is rejected.
		if (f.AccountingType != DDD_DDD.AccountingTypeEnum.SingleEntry && f.AccountingType != DDD_DDD.AccountingTypeEnum.DoubleEntry)
			f.AddPropertyError("AccountingType", "Napačen podatek o vodenju poslovnih knjig");
		
		#endregion Podatki o davčnem zavezancu

	  #region Prilogo za uveljavljanje davčne olajšave po ZDoh-1

		// At least one of the four social insurance types must be chosen. When none is chosen, the
		// error is attached to SocialSecurityType1.
		if (f.SocialSecurityType1 || f.SocialSecurityType2 || f.SocialSecurityType3 || f.SocialSecurityType4)
		{ }
		else
			f.AddPropertyError("SocialSecurityType1", "Ni izbrana vrsta socialnega zavarovanja");

		// Type 1 needs a contribution amount that is not negative. Of the four types, only types 1
		// and 3 have further checks here.
		if (f.SocialSecurityType1)
		{
			if (f.SocialSecurityType1Amount == null)
				f.AddPropertyError("SocialSecurityType1Amount", "Ni vpisan znesek prispevkov iz naslova opravljanja dejavnosti");
			else if (NullToZero(f.SocialSecurityType1Amount) < 0)
				f.AddPropertyError("SocialSecurityType1Amount", _positive);
		}
		
		// Type 3 needs a country from the register and a contribution amount. The country and the
		// amount are checked separately, so both can be reported.
		if (f.SocialSecurityType3)
		{
			if (f.SocialSecurityType3Country == null)
				f.AddPropertyError("SocialSecurityType3Country", "Ni vpisana država, v kateri se plačujejo prispevki za socialno varnost");
			else if (!Registers.IsCountryCodeValid(f.SocialSecurityType3Country, FormDescription.VersionNumber, FormDescription.ApplicationType))
				f.AddPropertyError("SocialSecurityType3Country", "Napačna šifra države, v kateri se plačujejo prispevki za socialno varnost");
			
			if (f.SocialSecurityType3Amount == null)
				f.AddPropertyError("SocialSecurityType3Amount", "Ni vpisan znesek prispevkov v skladu z 2.odst.43.člena ZDoh-1");
			else if (NullToZero(f.SocialSecurityType3Amount) < 0)
				f.AddPropertyError("SocialSecurityType3Amount", _positive);
		}
		
		// Claiming both the type 1 and type 2 benefits is allowed, but it is flagged as a warning
		// for review.
		if (f.BenefitZDoh1Type1 && f.BenefitZDoh1Type2)
			f.AddPropertyError("BenefitZDoh1Type1", "Preveri - hkrati novinar in kulturni delavec?", ErrorType.NonCritical);

		if (f.BenefitZDoh1Type1)
		{
			// The occupation and evidence text must be present and at least 3 characters long. A
			// value such as "ab" fails, while "abc" passes.
			if (f.BenefitZDoh1Type1Occupation == null || f.BenefitZDoh1Type1Occupation.Length < 3)
				f.AddPropertyError("BenefitZDoh1Type1Occupation", "Ni vpisan poklic na področju kulturne dejavnosti (vsaj 3 znaki)");
			if (f.BenefitZDoh1Type1Evidence == null || f.BenefitZDoh1Type1Evidence.Length < 3)
				f.AddPropertyError("BenefitZDoh1Type1Evidence", "Ni naveden razvid samozaposlenih v kulturi (vsaj 3 znaki)");

		}
		// The type 2 benefit has the same two-field, 3-character rule as type 1, with its own
		// fields and messages.
		if (f.BenefitZDoh1Type2)
		{
			if (f.BenefitZDoh1Type2Occupation == null || f.BenefitZDoh1Type2Occupation.Length < 3)
				f.AddPropertyError("BenefitZDoh1Type2Occupation", "Ni vpisan poklic na področju novinarske dejavnosti (vsaj 3 znaki)");
			if (f.BenefitZDoh1Type2Evidence == null || f.BenefitZDoh1Type2Evidence.Length < 3)
				f.AddPropertyError("BenefitZDoh1Type2Evidence", "Ni naveden razvid samozaposlenih novinarjev (vsaj 3 znaki)");
		}
		#endregion //Prilogo za uveljavljanje davčne olajšave po ZDoh-1

		#region numbers >= 0
	  // A null amount makes the lifted comparison false, so empty fields pass. Only values below
	  // zero are flagged. E530 is not among the amounts checked.
	  if(f.E10 < 0 && f.E10 != null)
        f.AddPropertyError("E10", _positive);
      if (f.E20 < 0 && f.E20 != null)
        f.AddPropertyError("E20", _positive);
      if (f.E30 < 0 && f.E30 != null)
        f.AddPropertyError("E30", _positive);
      if (f.E40 < 0 && f.E40 != null)
        f.AddPropertyError("E40", _positive);
      if (f.E50 < 0 && f.E50 != null)
        f.AddPropertyError("E50", _positive);
      if (f.E60 < 0 && f.E60 != null)
        f.AddPropertyError("E60", _positive);
      if (f.E70 < 0 && f.E70 != null)
        f.AddPropertyError("E70", _positive);
      if (f.E80 < 0 && f.E80 != null)
        f.AddPropertyError("E80", _positive);
      if (f.E90 < 0 && f.E90 != null)
        f.AddPropertyError("E90", _positive);
      if (f.E100 < 0 && f.E100 != null)
        f.AddPropertyError("E100", _positive);
      if (f.E110 < 0 && f.E110 != null)
        f.AddPropertyError("E110", _positive);
      if (f.E120 < 0 && f.E120 != null)
        f.AddPropertyError("E120", _positive);
      if (f.E130 < 0 && f.E130 != null)
        f.AddPropertyError("E130", _positive);
      if (f.E140 < 0 && f.E140 != null)
        f.AddPropertyError("E140", _positive);
      if (f.E150 < 0 && f.E150 != null)
        f.AddPropertyError("E150", _positive);
      if (f.E160 < 0 && f.E160 != null)
        f.AddPropertyError("E160", _positive);
      if (f.E170 < 0 && f.E170 != null)
        f.AddPropertyError("E170", _positive);
      if (f.E180 < 0 && f.E180 != null)
        f.AddPropertyError("E180", _positive);
      if (f.E190 < 0 && f.E190 != null)
        f.AddPropertyError("E190", _positive);
      if (f.E200 < 0 && f.E200 != null)
        f.AddPropertyError("E200", _positive);
      if (f.E210 < 0 && f.E210 != null)
        f.AddPropertyError("E210", _positive);
      if (f.E220 < 0 && f.E220 != null)
        f.AddPropertyError("E220", _positive);
      if (f.E230 < 0 && f.E230 != null)
        f.AddPropertyError("E230", _positive);
      if (f.E240 < 0 && f.E240 != null)
        f.AddPropertyError("E240", _positive);
      if (f.E250 < 0 && f.E250 != null)
        f.AddPropertyError("E250", _positive);
      if (f.E260 < 0 && f.E260 != null)
        f.AddPropertyError("E260", _positive);
      if (f.E270 < 0 && f.E270 != null)
        f.AddPropertyError("E270", _positive);
      if (f.E280 < 0 && f.E280 != null)
        f.AddPropertyError("E280", _positive);
      if (f.E290 < 0 && f.E290 != null)
        f.AddPropertyError("E290", _positive);
      if (f.E300 < 0 && f.E300 != null)
        f.AddPropertyError("E300", _positive);
      if (f.E310 < 0 && f.E310 != null)
        f.AddPropertyError("E310", _positive);
      if (f.E320 < 0 && f.E320 != null)
        f.AddPropertyError("E320", _positive);
      if (f.E330 < 0 && f.E330 != null)
        f.AddPropertyError("E330", _positive);
      if (f.E340 < 0 && f.E340 != null)
        f.AddPropertyError("E340", _positive);
      if (f.E350 < 0 && f.E350 != null)
        f.AddPropertyError("E350", _positive);
      if (f.E360 < 0 && f.E360 != null)
        f.AddPropertyError("E360", _positive);
      if (f.E370 < 0 && f.E370 != null)
        f.AddPropertyError("E370", _positive);
      if (f.E380 < 0 && f.E380 != null)
        f.AddPropertyError("E380", _positive);
      if (f.E390 < 0 && f.E390 != null)
        f.AddPropertyError("E390", _positive);
      if (f.E400 < 0 && f.E400 != null)
        f.AddPropertyError("E400", _positive);
      if (f.E410 < 0 && f.E410 != null)
        f.AddPropertyError("E410", _positive);
      if (f.E420 < 0 && f.E420 != null)
        f.AddPropertyError("E420", _positive);
      if (f.E430 < 0 && f.E430 != null)
        f.AddPropertyError("E430", _positive);
      if (f.E440 < 0 && f.E440 != null)
        f.AddPropertyError("E440", _positive);
      if (f.E450 < 0 && f.E450 != null)
        f.AddPropertyError("E450", _positive);
      if (f.E460 < 0 && f.E460 != null)
        f.AddPropertyError("E460", _positive);
      if (f.E470 < 0 && f.E470 != null)
        f.AddPropertyError("E470", _positive);
      if (f.E480 < 0 && f.E480 != null)
        f.AddPropertyError("E480", _positive);
      if (f.E490 < 0 && f.E490 != null)
        f.AddPropertyError("E490", _positive);
      if (f.E500 < 0 && f.E500 != null)
        f.AddPropertyError("E500", _positive);
      if (f.E510 < 0 && f.E510 != null)
        f.AddPropertyError("E510", _positive);
      if (f.E520 < 0 && f.E520 != null)
        f.AddPropertyError("E520", _positive);
      if (f.E540 < 0 && f.E540 != null)
        f.AddPropertyError("E540", _positive);
      if (f.E550 < 0 && f.E550 != null)
        f.AddPropertyError("E550", _positive);
      if (f.E560 < 0 && f.E560 != null)
        f.AddPropertyError("E560", _positive);
      if (f.E570 < 0 && f.E570 != null)
        f.AddPropertyError("E570", _positive);
      if (f.E580 < 0 && f.E580 != null)
        f.AddPropertyError("E580", _positive);
      if (f.E590 < 0 && f.E590 != null)
        f.AddPropertyError("E590", _positive);
      if (f.E600 < 0 && f.E600 != null)
        f.AddPropertyError("E600", _positive);
      if (f.E610 < 0 && f.E610 != null)
        f.AddPropertyError("E610", _positive);
      if (f.E620 < 0 && f.E620 != null)
        f.AddPropertyError("E620", _positive);
      if (f.E630 < 0 && f.E630 != null)
        f.AddPropertyError("E630", _positive);
      if (f.E640 < 0 && f.E640 != null)
        f.AddPropertyError("E640", _positive);
      if (f.E650 < 0 && f.E650 != null)
        f.AddPropertyError("E650", _positive);
      if (f.E660 < 0 && f.E660 != null)
        f.AddPropertyError("E660", _positive);
      if (f.E670 < 0 && f.E670 != null)
        f.AddPropertyError("E670", _positive);
      if (f.E680 < 0 && f.E680 != null)
        f.AddPropertyError("E680", _positive);
      if (f.E690 < 0 && f.E690 != null)
        f.AddPropertyError("E690", _positive);
      if (f.E700 < 0 && f.E700 != null)
        f.AddPropertyError("E700", _positive);
      if (f.E710 < 0 && f.E710 != null)
        f.AddPropertyError("E710", _positive);
      if (f.E720 < 0 && f.E720 != null)
        f.AddPropertyError("E720", _positive);
      if (f.E730 < 0 && f.E730 != null)
        f.AddPropertyError("E730", _positive);
      if (f.E740 < 0 && f.E740 != null)
        f.AddPropertyError("E740", _positive);
      if (f.E750 < 0 && f.E750 != null)
        f.AddPropertyError("E750", _positive);
      if (f.E760 < 0 && f.E760 != null)
        f.AddPropertyError("E760", _positive);
      if (f.E770 < 0 && f.E770 != null)
        f.AddPropertyError("E770", _positive);
      if (f.E780 < 0 && f.E780 != null)
        f.AddPropertyError("E780", _positive);
      if (f.E790 < 0 && f.E790 != null)
        f.AddPropertyError("E790", _positive);
      if (f.E800 < 0 && f.E800 != null)
        f.AddPropertyError("E800", _positive);
      if (f.E810 < 0 && f.E810 != null)
        f.AddPropertyError("E810", _positive);
      if (f.E820 < 0 && f.E820 != null)
        f.AddPropertyError("E820", _positive);
      if (f.E830 < 0 && f.E830 != null)
        f.AddPropertyError("E830", _positive);
      if (f.E840 < 0 && f.E840 != null)
        f.AddPropertyError("E840", _positive);
      if (f.E850 < 0 && f.E850 != null)
        f.AddPropertyError("E850", _positive);
      if (f.E860 < 0 && f.E860 != null)
        f.AddPropertyError("E860", _positive);
      if (f.E870 < 0 && f.E870 != null)
        f.AddPropertyError("E870", _positive);
      if (f.E880 < 0 && f.E880 != null)
        f.AddPropertyError("E880", _positive);
      if (f.E890 < 0 && f.E890 != null)
        f.AddPropertyError("E890", _positive);
	    #endregion

      #region Ostalo

      // Cross-field checks start here. E20 and E30 each may not exceed E10, and each is tested on
      // its own.
      if (NullToZero(f.E20) > NullToZero(f.E10))
        f.AddPropertyError("E20", "Polje 1.1 mora biti manjše ali enako polju 1.");

      if (NullToZero(f.E30) > NullToZero(f.E10))
        f.AddPropertyError("E30", "Polje 2 mora biti manjše ali enako polju 1.");

        // Any positive E50 gives a warning asking for supporting documents, even when the amount
        // is valid.
        if (NullToZero(f.E50) > 0)
            f.AddPropertyError("E50", "Če je polje 2.2 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);

        // These two are warnings only. A positive E210 expects E50 to be filled, and a positive
        // E400 expects E70 to be filled. The finding is attached to the field that is expected.
        if (NullToZero(f.E210) > 0 && !(NullToZero(f.E50) > 0))
            f.AddPropertyError("E50", "Če je izpolnjena 6.6, mora biti praviloma tudi 2.2.", ErrorType.NonCritical);

        if (NullToZero(f.E400) > 0 && !(NullToZero(f.E70) > 0))
            f.AddPropertyError("E70", "Če je izpolnjena 6.25, mora biti praviloma tudi 2.4.", ErrorType.NonCritical);

      // E150 may not exceed E140. The two values being equal is allowed.
      if (NullToZero(f.E150) > NullToZero(f.E140))
        f.AddPropertyError("E150", "Vrednost v polju 6 ne sme biti večja od vrednosti v polju 5.");

      // E540 and E550 may not both be positive, so the error is put on both fields to show up next
      // to each.
      if ((NullToZero(f.E540) > 0) && (NullToZero(f.E550) > 0))
      {
        f.AddPropertyError("E540", "Vrednosti v 11.1 in 11.2 ne smeta biti obe hkrati večji od 0");
        f.AddPropertyError("E550", "Vrednosti v 11.1 in 11.2 ne smeta biti obe hkrati večji od 0");
      }

      // E650 may not exceed E630. This is the same rule as the E150/E140 check.
      if (NullToZero(f.E650) > NullToZero(f.E630))
        f.AddPropertyError("E650", "Vrednost v polju 15 ne sme biti večja od vrednosti v polju 13.");

      	// When neither the type 1 nor the type 2 benefit is claimed, any positive E760 is an
      	// error. When either one is claimed, E760 is checked against the relief cap instead.
      	if ( !(f.BenefitZDoh1Type1 || f.BenefitZDoh1Type2 ) ) {
            if(NullToZero(f.E760) > 0)
                f.AddPropertyError("E760", "Le pri uveljavljanju ugodnosti po ZDoh-1 je lahko vpisano polje 15.11.");
		} else { // priznana je olajsava priloga 13

			// The cap is the smaller of 15% of E10, rounded by CurrencyHelper.SITRoundUp, and
			// 900000. With E10 at 2,000,000 the share is 300,000, which is under the limit, so max
			// is that rounded share. With E10 at 10,000,000 the share is 1,500,000, so max becomes
			// 900000.
			decimal max=0; decimal e=0;
			e = NullToZero(f.E10)*15/100; e = CurrencyHelper.SITRoundUp(e);
			if ( e < 900000 )  {
				max = NullToZero(f.E10)*15/100; max=CurrencyHelper.SITRoundUp(max);
			} else { max = 900000; }

			// The message text always quotes both the 15% and the 900000 figures, whichever one
			// set max.
			string del="Znesek olajšave ne sme biti večji od manjšega od zneskov ";
			string enako="Znesek olajšave je lahko do manjšega od zneskov ";
			string strKultMax=(15m).ToString();
			string strk3 ="% prihodkov letno ali ";
			// Both the amount format "N2" and the currency name come from the current culture and
			// the form description. Because of that, the message text varies with the environment.
			string str900000=(900000.00m).ToString("N2");
			string currName = " "+(Quataza.Common.FormsLoader.GetFormDescription((Quataza.Common.Interfaces.IRoot) r).Currency);

            // An E760 above max is an error, and one below max is only a warning, while an amount
            // exactly at max gives no message. With max at 300,000, for example, 320,000 is an
            // error and 280,000 is a warning.
            if (NullToZero(f.E760) > max)
                f.AddPropertyError("E760", del + strKultMax + strk3 + str900000 + currName, ErrorType.Critical);
            else if (NullToZero(f.E760) < max)
                f.AddPropertyError("E760", enako + strKultMax + strk3 + str900000 + currName, ErrorType.NonCritical);
        }

      // The foreign tax deduction in E790 may not exceed the tax in E780. Separately, any positive
      // E790 also gives a warning asking for supporting documents.
      if (NullToZero(f.E790) > NullToZero(f.E780))
        f.AddPropertyError("E790", "Odbitek tujega davka (18) ne sme biti večji od davka (17)");

      if (NullToZero(f.E790) > 0)
            f.AddPropertyError("E790", "Če je polje 18 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);

      // A positive E820 must be strictly less than E20, so a value equal to E20 fails. With E20 at
      // 0, any positive E820 is rejected.
      if ((NullToZero(f.E820) > 0) && !(NullToZero(f.E820) < NullToZero(f.E20)))
        f.AddPropertyError("E820", "Vrednost v polje 21 mora biti manjša od vrednosti v polju 1.1");

      // The advance income tax list must contain exactly two entries. Both fewer and more than two
      // are rejected.
      if (f.AdvanceIncomeTax.Count != 2)
          f.AddPropertyError("AdvanceIncomeTax", "Akontacije dohodnine mora biti v dveh vrsticah");
      #endregion
    }
  }
}
