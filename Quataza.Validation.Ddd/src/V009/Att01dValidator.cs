/*
 * Validates one income tax attachment in a single pass and records each finding on the attachment
 * itself, as either an error or a warning. ValidateInternal first flags the disability, special
 * and general reliefs for non-residents. It then rejects negative amounts field by field and
 * applies the cross-row rules: mandatory rows, rows bounded by other rows, reliefs allowed only in
 * certain years, and caps on donations and losses. Finally it derives the general relief cap from
 * the yearly tax tables, prorating it when the period is shorter than twelve months. No check
 * stops the method early, so every rule runs and one field can collect several messages.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Validation.Common;
using Quataza.Validation.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V009
{
	public class Att01dValidator : Validator
	{
		/// <summary>
		/// All findings are added through AddPropertyError or AddObjectError on the attachment;
		/// nothing is returned, and the checks only read the document, never change it.
		/// </summary>
		public override void ValidateInternal()
		{
			// The inherited Root is cast to this form's Root type; a different document type would
			// throw InvalidCastException here before any check runs.
			var root = (Root) Root;
			var body = root.Envelope.Body.DDD_DDD;
			// Same object as body.Att01d; both aliases are used below, and body also carries the
			// period, residency, benefit flags and social security amounts.
			var attachment = root.Envelope.Body.DDD_DDD.Att01d;

			// Only an explicit false skips these reliefs; each finding is a warning, so a
			// non-resident claim is flagged but still accepted.
			if (body.TaxSubjectExt.Resident==false)
			{
				if (NullToZero(attachment.E710) != 0)
					attachment.AddPropertyError("E710","Uveljavljanje osebne olajšave za zavezanca invalida je dovoljeno samo rezidentom RS v skladu s 112. členom ZDoh-2 oz. rezidentom držav EU oz. EGP z dokazili po 116. členu ZDoh-2", ErrorType.NonCritical);

				if (NullToZero(attachment.E760) != 0)
					attachment.AddPropertyError("E760", "Uveljavljanje posebne osebne olajšave je dovoljeno samo rezidentom RS v skladu s 113. členom ZDoh-2", ErrorType.NonCritical);

				if (NullToZero(attachment.E766) != 0)
					attachment.AddPropertyError("E766", "Uveljavljanje splošne olajšave je dovoljeno samo rezidentom RS v skladu s 111. členom ZDoh-2 oz. rezidentom držav EU oz. EGP z dokazili po 116. členu ZDoh-2", ErrorType.NonCritical);
			}

			// Shared text for every sign check below; a zero passes, because only values under
			// zero are reported.
			const string _positive = "Vrednost polja mora biti pozitivna.";

			// Each field is compared through NullToZero, so an absent field is never reported
			// here; mandatory rows are checked separately further down with explicit null tests.
			if (NullToZero(attachment.E10) < 0)
				attachment.AddPropertyError("E10", _positive);
			if (NullToZero(attachment.E20) < 0)
				attachment.AddPropertyError("E20", _positive);
			if (NullToZero(attachment.E30) < 0)
				attachment.AddPropertyError("E30", _positive);
			if (NullToZero(attachment.E40) < 0)
				attachment.AddPropertyError("E40", _positive);
			if (NullToZero(attachment.E50) < 0)
				attachment.AddPropertyError("E50", _positive);
			if (NullToZero(attachment.E60) < 0)
				attachment.AddPropertyError("E60", _positive);
			if (NullToZero(attachment.E70) < 0)
				attachment.AddPropertyError("E70", _positive);
			if (NullToZero(attachment.E75) < 0)
				attachment.AddPropertyError("E75", _positive);
			if (NullToZero(attachment.E80) < 0)
				attachment.AddPropertyError("E80", _positive);
			if (NullToZero(attachment.E83) < 0)
				attachment.AddPropertyError("E83", _positive);
			if (NullToZero(attachment.E90) < 0)
				attachment.AddPropertyError("E90", _positive);
			if (NullToZero(attachment.E100) < 0)
				attachment.AddPropertyError("E100", _positive);
			if (NullToZero(attachment.E110) < 0)
				attachment.AddPropertyError("E110", _positive);
			if (NullToZero(attachment.E115) < 0)
				attachment.AddPropertyError("E115", _positive);
			if (NullToZero(attachment.E125) < 0)
				attachment.AddPropertyError("E125", _positive);
			if (NullToZero(attachment.E127) < 0)
				attachment.AddPropertyError("E127", _positive);
			if (NullToZero(attachment.E128) < 0)
				attachment.AddPropertyError("E128", _positive);
			if (NullToZero(attachment.E130) < 0)
				attachment.AddPropertyError("E130", _positive);
			if (NullToZero(attachment.E140) < 0)
				attachment.AddPropertyError("E140", _positive);
			if (NullToZero(attachment.E150) < 0)
				attachment.AddPropertyError("E150", _positive);
			if (NullToZero(attachment.E160) < 0)
				attachment.AddPropertyError("E160", _positive);
			if (NullToZero(attachment.E170) < 0)
				attachment.AddPropertyError("E170", _positive);
			if (NullToZero(attachment.E180) < 0)
				attachment.AddPropertyError("E180", _positive);
			if (NullToZero(attachment.E193) < 0)
				attachment.AddPropertyError("E193", _positive);
			if (NullToZero(attachment.E196) < 0)
				attachment.AddPropertyError("E196", _positive);
			if (NullToZero(attachment.E200) < 0)
				attachment.AddPropertyError("E200", _positive);
			if (NullToZero(attachment.E210) < 0)
				attachment.AddPropertyError("E210", _positive);
			if (NullToZero(attachment.E220) < 0)
				attachment.AddPropertyError("E220", _positive);
			if (NullToZero(attachment.E240) < 0)
				attachment.AddPropertyError("E240", _positive);
			if (NullToZero(attachment.E250) < 0)
				attachment.AddPropertyError("E250", _positive);
			if (NullToZero(attachment.E260) < 0)
				attachment.AddPropertyError("E260", _positive);
			if (NullToZero(attachment.E270) < 0)
				attachment.AddPropertyError("E270", _positive);
			if (NullToZero(attachment.E280) < 0)
				attachment.AddPropertyError("E280", _positive);
			if (NullToZero(attachment.E290) < 0)
				attachment.AddPropertyError("E290", _positive);
			if (NullToZero(attachment.E300) < 0)
				attachment.AddPropertyError("E300", _positive);
			if (NullToZero(attachment.E310) < 0)
				attachment.AddPropertyError("E310", _positive);
			if (NullToZero(attachment.E320) < 0)
				attachment.AddPropertyError("E320", _positive);
			if (NullToZero(attachment.E330) < 0)
				attachment.AddPropertyError("E330", _positive);
			if (NullToZero(attachment.E350) < 0)
				attachment.AddPropertyError("E350", _positive);
			if (NullToZero(attachment.E370) < 0)
				attachment.AddPropertyError("E370", _positive);
			if (NullToZero(attachment.E380) < 0)
				attachment.AddPropertyError("E380", _positive);
			if (NullToZero(attachment.E385) < 0)
				attachment.AddPropertyError("E385", _positive);
			if (NullToZero(attachment.E395) < 0)
				attachment.AddPropertyError("E395", _positive);
			if (NullToZero(attachment.E400) < 0)
				attachment.AddPropertyError("E400", _positive);
			if (NullToZero(attachment.E410) < 0)
				attachment.AddPropertyError("E410", _positive);
			if (NullToZero(attachment.E420) < 0)
				attachment.AddPropertyError("E420", _positive);
			if (NullToZero(attachment.E422) < 0)
				attachment.AddPropertyError("E422", _positive);
			if (NullToZero(attachment.E424) < 0)
				attachment.AddPropertyError("E424", _positive);
			if (NullToZero(attachment.E426) < 0)
				attachment.AddPropertyError("E426", _positive);
			if (NullToZero(attachment.E430) < 0)
				attachment.AddPropertyError("E430", _positive);
			if (NullToZero(attachment.E440) < 0)
				attachment.AddPropertyError("E440", _positive);
			if (NullToZero(attachment.E450) < 0)
				attachment.AddPropertyError("E450", _positive);
			if (NullToZero(attachment.E455) < 0)
				attachment.AddPropertyError("E455", _positive);
			if (NullToZero(attachment.E480) < 0)
				attachment.AddPropertyError("E480", _positive);
			if (NullToZero(attachment.E470) < 0)
				attachment.AddPropertyError("E470", _positive);
			if (NullToZero(attachment.E490) < 0)
				attachment.AddPropertyError("E490", _positive);
			if (NullToZero(attachment.E493) < 0)
				attachment.AddPropertyError("E493", _positive);
			if (NullToZero(attachment.E496) < 0)
				attachment.AddPropertyError("E496", _positive);
			if (NullToZero(attachment.E500) < 0)
				attachment.AddPropertyError("E500", _positive);
			if (NullToZero(attachment.E510) < 0)
				attachment.AddPropertyError("E510", _positive);
			if (NullToZero(attachment.E520) < 0)
				attachment.AddPropertyError("E520", _positive);
			if (NullToZero(attachment.E560) < 0)
				attachment.AddPropertyError("E560", _positive);
			if (NullToZero(attachment.E570) < 0)
				attachment.AddPropertyError("E570", _positive);
			if (NullToZero(attachment.E580) < 0)
				attachment.AddPropertyError("E580", _positive);
			if (NullToZero(attachment.E583) < 0)
				attachment.AddPropertyError("E583", _positive);
			if (NullToZero(attachment.E590) < 0)
				attachment.AddPropertyError("E590", _positive);
			if (NullToZero(attachment.E600) < 0)
				attachment.AddPropertyError("E600", _positive);
			if (NullToZero(attachment.E610) < 0)
				attachment.AddPropertyError("E610", _positive);
			if (NullToZero(attachment.E626) < 0)
				attachment.AddPropertyError("E626", _positive);
			if (NullToZero(attachment.E630) < 0)
				attachment.AddPropertyError("E630", _positive);
			if (NullToZero(attachment.E640) < 0)
				attachment.AddPropertyError("E640", _positive);
			if (NullToZero(attachment.E650) < 0)
				attachment.AddPropertyError("E650", _positive);
			if (NullToZero(attachment.E655) < 0)
				attachment.AddPropertyError("E655", _positive);
			if (NullToZero(attachment.E660) < 0)
				attachment.AddPropertyError("E660", _positive);
			if (NullToZero(attachment.E663) < 0)
				attachment.AddPropertyError("E663", _positive);
	
			// The year rule runs after the sign check, so a positive E663 in a period starting in
			// 2012 or later gets this error, while a negative one gets only the sign error.
			if (body.PeriodStart.Value.Year > 2011 && NullToZero(attachment.E663) > 0)
			{
				attachment.AddPropertyError("E663", "Olajšava v 15.3. se je lahko uveljavljala v času 1.1.2005 do 31.12.2006, neizkoriščen del pa je bilo možno koristiti še 5 let po letu uveljavljanja. Rok se je iztekel 31.12.2011.");
			}
	
			if (NullToZero(attachment.E666) < 0)
				attachment.AddPropertyError("E666", _positive);
			if (NullToZero(attachment.E675) < 0)
				attachment.AddPropertyError("E675", _positive);
			
			// Same pattern as E663 with a later cut-off: a period starting in 2017 or later may
			// not carry a positive E675.
			if (body.PeriodStart.Value.Year > 2016 && NullToZero(attachment.E675) > 0)
			{
				attachment.AddPropertyError("E675", "Olajšava v 15.5. se je lahko uveljavljala do konca leta 2011, neizkoriščen del pa je bilo možno koristiti še 5 let po letu uveljavljanja. Rok se je iztekel 31.12.2016.");
			}
			
			if (NullToZero(attachment.E700) < 0)
				attachment.AddPropertyError("E700", _positive);
			if (NullToZero(attachment.E710) < 0)
				attachment.AddPropertyError("E710", _positive);
			if (NullToZero(attachment.E720) < 0)
				attachment.AddPropertyError("E720", _positive);
			if (NullToZero(attachment.E730) < 0)
				attachment.AddPropertyError("E730", _positive);
			if (NullToZero(attachment.E740) < 0)
				attachment.AddPropertyError("E740", _positive);
			if (NullToZero(attachment.E745) < 0)
				attachment.AddPropertyError("E745", _positive);
			if (NullToZero(attachment.E750) < 0)
				attachment.AddPropertyError("E750", _positive);
			if (NullToZero(attachment.E760) < 0)
				attachment.AddPropertyError("E760", _positive);
			if (NullToZero(attachment.E751) < 0)
				attachment.AddPropertyError("E751", _positive);
			if (NullToZero(attachment.E752) < 0)
				attachment.AddPropertyError("E752", _positive);
			if (NullToZero(attachment.E753) < 0)
				attachment.AddPropertyError("E753", _positive);
	
			// From here the sign checks continue, except for E767, which must be exactly zero, so
			// a negative value is rejected as well.
			if (NullToZero(attachment.E763) < 0)
				attachment.AddPropertyError("E763", _positive);
			if (NullToZero(attachment.E765) < 0)
				attachment.AddPropertyError("E765", _positive);
			if (NullToZero(attachment.E766) < 0)
				attachment.AddPropertyError("E766", _positive);
			if (NullToZero(attachment.E767) != 0)
				attachment.AddPropertyError("E767", "Vrednost mora biti 0");
			if (NullToZero(attachment.E770) < 0)
				attachment.AddPropertyError("E770", _positive);
			if (NullToZero(attachment.E780) < 0)
				attachment.AddPropertyError("E780", _positive);
			if (NullToZero(attachment.E790) < 0)
				attachment.AddPropertyError("E790", _positive);
			if (NullToZero(attachment.E800) < 0)
				attachment.AddPropertyError("E800", _positive);
			if (NullToZero(attachment.E810) < 0)
				attachment.AddPropertyError("E810", _positive);
			if (NullToZero(attachment.E820) < 0)
				attachment.AddPropertyError("E820", _positive);
			if (NullToZero(attachment.E830) < 0)
				attachment.AddPropertyError("E830", _positive);
			if (NullToZero(attachment.E840) < 0)
				attachment.AddPropertyError("E840", _positive);
			if (NullToZero(attachment.E850) < 0)
				attachment.AddPropertyError("E850", _positive);
			if (NullToZero(attachment.E860) < 0)
				attachment.AddPropertyError("E860", _positive);
			if (NullToZero(attachment.E870) < 0)
				attachment.AddPropertyError("E870", _positive);
			if (NullToZero(attachment.E880) < 0)
				attachment.AddPropertyError("E880", _positive);
			if (NullToZero(attachment.E890) < 0)
				attachment.AddPropertyError("E890", _positive);

			// specific logic
			// Att01_01.xml
			if (attachment.E10 == null)
				attachment.AddPropertyError("E10", "Vnos v vrstico 1 je obvezen.");
			// E10 is mandatory only as presence, tested against null just above, so an explicit 0
			// passes; E20 and E30 may not exceed it. When E790 is positive, E20 must be strictly
			// greater: E790 = 100 with E20 = 100 is reported.
			if (NullToZero(attachment.E20) > NullToZero(attachment.E10))
				attachment.AddPropertyError("E20", "Polje 1.1 mora biti manjše ali enako polju 1.");

			// Att01_02.xml
			if (NullToZero(attachment.E790) > 0 && NullToZero(attachment.E20) <= NullToZero(attachment.E790))
				attachment.AddPropertyError("E20", "Če je 21 večja od nič, mora biti 1.1 večja od 21");	// Att01_64.xml

			// Att01_03.xml
			if (NullToZero(attachment.E30) > NullToZero(attachment.E10))
				attachment.AddPropertyError("E30", "Polje 2 mora biti manjše ali enako polju 1.");

			// A positive E50 always produces a message: only a warning to enclose proof when
			// EnclosedAtt05 is set, otherwise an error because the amount must appear in
			// attachment 5.
			if (NullToZero(attachment.E50) > 0)
			{
				if (root.Envelope.Body.DDD_DDD.EnclosedAtt05)
					attachment.AddPropertyError("E50", "Če je polje 2.2 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);
				else
					attachment.AddPropertyError("E50", "Znesek izvzetih prihodkov mora biti razviden iz Priloge 5 ter predloženih dokazil");
			}

		    // The reverse link is only a warning: a positive E210 with E50 at zero or below flags
		    // E50.
		    if (NullToZero(attachment.E210) > 0 && NullToZero(attachment.E50) <= 0)
				attachment.AddPropertyError("E50", "Če je izpolnjena 6.7, mora biti praviloma tudi 2.2.", ErrorType.NonCritical);

			// Any positive E220 is an error, whatever the year.
			if (NullToZero(attachment.E220) > 0)
				attachment.AddPropertyError("E220", "SRS 2006 ne omogočajo več pokrivanja poslovnih izgub preko odhodkov in s tem preko poslovnega izida.");

			// Like the E210/E50 pair: a positive E400 expects a positive E70 and only warns
			// otherwise.
			if (NullToZero(attachment.E400) > 0 && NullToZero(attachment.E70) <= 0)
				attachment.AddPropertyError("E70", "Če je izpolnjena 6.24, mora biti praviloma tudi 2.4.", ErrorType.NonCritical);

			// Att01_04.xml
			if (attachment.E140 == null)
				attachment.AddPropertyError("E140", "Vnos v vrstico 5 je obvezen.");
			// E140 must be present (null test above) and bounds E150 from above.
			if (NullToZero(attachment.E150) > NullToZero(attachment.E140))
				attachment.AddPropertyError("E150", "Vrednost v polju 6 ne sme biti večja od vrednosti v polju 5.");

			// For periods starting before 2015, any positive E580 or E583 draws a warning, so these
			// rows are highlighted for review but never rejected.
			if (body.PeriodStart.Value.Year < 2015)
			{
				if (NullToZero(attachment.E580) > 0)
					attachment.AddPropertyError("E580", "Povečanje davčne osnove za delež zneska odprave rezervacij, pripoznanih v drugem vseobsegajočem donosu, ki je zmanjševal davčno osnovo ob oblikovanju, je možno le za davčna obdobja, ki se začnejo od vključno 1. januarja 2015 dalje.", ErrorType.NonCritical);

				if (NullToZero(attachment.E583) > 0)
					attachment.AddPropertyError("E583", "Zmanjšanje davčne osnove za 50 odstotkov zneska oblikovanih rezervacij, pripoznanih v drugem vseobsegajočem donosu, oziroma za delež zneska porabljenih rezervacij, pripoznanih v drugem vseobsegajočem donosu, ki ob oblikovanju ni zmanjševal davčne osnove, je možno le za davčna obdobja, ki se začnejo od vključno 1. januarja 2015 dalje.", ErrorType.NonCritical);
			} 

		    // Att01_05.xml
			if (NullToZero(attachment.E650) > NullToZero(attachment.E630))
				attachment.AddPropertyError("E650", "Vrednost v polju 15 ne sme biti večja od vrednosti v polju 13.");

    		// E650 may not exceed E630. The loss cap for E660 applies only to periods starting
    		// after 2012 and only when E660 is positive.
    		if (NullToZero(attachment.E660) > 0)
            {
                if (body.PeriodStart.Value.Year > 2012)
                {
                    // Half of E630 is the ceiling: with E630 = 12000, E660 may be at most 6000,
                    // passed through EURRoundUp before the comparison.
                    var maximum = NullToZero(attachment.E630) / 2;
                    maximum = CurrencyHelper.EURRoundUp(maximum);
                    if (NullToZero(attachment.E660) > maximum)
                        attachment.AddPropertyError("E660", "Za obdobja obračuna, ki se začnejo po 31.12.2012 velja, da se izguba v letu n lahko pokriva največ v višini 50% davčne osnove tega leta.");
                }
            }

			// Att01_06.xml
			var maxComs = NullToZero(attachment.E130) * 0.3M / 100;
			// The cap for E740 is 0.3 % of E130: with E130 = 200000 the cap is 600, passed through
			// EURRoundUp, and anything above it is an error.
			maxComs = CurrencyHelper.EURRoundUp(maxComs);
			if (NullToZero(attachment.E740) > maxComs)
				attachment.AddPropertyError("E740", "Znesek v 15.10 ne sme biti večji od 0,3% zneska v 4");

			// Both checks against E310 are warnings, so donation reliefs above the non-deductible
			// donation expense are flagged but accepted; E750 counts only in the combined sum.
			if (NullToZero(attachment.E740) > NullToZero(attachment.E310))
				attachment.AddPropertyError("E740", "Znesek uveljavljene olajšave (15.10) za donacije praviloma ne more presegati zneska odhodkov za donacije, ki so nepriznani odhodki pod 6.16 obračuna!", ErrorType.NonCritical);

			var sum = NullToZero(attachment.E740) + NullToZero(attachment.E750);
			if (sum > NullToZero(attachment.E310))
				attachment.AddPropertyError("E740", "Skupni znesek uveljavljenih olajšav olajšave za donacije pod 15.10 in 15.12 praviloma ne more presegati zneska odhodkov za donacije, ki so nepriznani odhodki pod 6.16 obračuna!", ErrorType.NonCritical);

			// A second, wider cap of 0.5 % of E130 applies to E740 and E745 together: with E130 =
			// 200000, E740 ≤ 600 alone and E740 + E745 ≤ 1000.
			var max = NullToZero(attachment.E130) * 0.5M / 100;
			max = CurrencyHelper.EURRoundUp(max);
			var maxIAOG = NullToZero(attachment.E740) + NullToZero(attachment.E745);
			if (maxIAOG > max)
				attachment.AddPropertyError("E740", "Vsota 15.10. in 15.11 ne sme biti večja od 0.5% zneska iz vrstice 4");

			// Att01_07.xml
            if (!body.BenefitType1 && !body.BenefitType2 && !body.BenefitType4)
            {
                // With none of BenefitType1, BenefitType2 or BenefitType4 set, any positive
                // special relief is an error; with at least one set, the relief is checked against
                // a computed cap instead.
                if (NullToZero(attachment.E760) > 0)
                    attachment.AddPropertyError("E760", "Posebno osebno olajšavo lahko uveljavljate zgolj, če izpolnjujete pogoje za uveljavljanje ene od ugodnosti po ZDoh-2, navedene v prvem delu obračuna!");
            }
            else
            {
                // x ends up as the smaller of 15 % of E10 (after EURRoundUp) and 3750. E10 = 20000
                // gives 3000, below 3750, so x = 3000; E10 = 30000 gives 4500, so x = 3750.
                var x = 0M;
                var y = 0M;

                y = NullToZero(attachment.E10) * 15 / 100;
                y = CurrencyHelper.EURRoundUp(y);
                if (y < 3750)
                {
                    x = NullToZero(attachment.E10) * 15 / 100;
                    x = CurrencyHelper.EURRoundUp(x);
                }
                else
                {
                    x = 3750;
                }

                // These pieces form the warning text; 3750 is formatted with "N2" under the
                // current culture, and the currency comes from the form description of this root.
                var tekst1 = "Znesek olajšave v 15.13 je lahko do manjšega od zneskov ";
                var tekst2 = 15.ToString();
                var tekst3 = "% prihodkov letno ali ";
                var tekst4 = 3750.ToString("N2");
                var tekst5 = " " + FormsLoader.GetFormDescription(root).Currency;

                // An amount above x is an error and one below x is a warning, so only an E760
                // exactly equal to x passes silently.
                if (NullToZero(attachment.E760) > x)
                    attachment.AddPropertyError("E760", string.Format("Znesek posebne osebne olajšave lahko koristite največ do višine {0}% vaših prihodkov oz. največ do višine {1} eur, v kolikor vaši prihodki presegajo 25.000 eur!", 15.ToString(), 3750.ToString("N2")));
                else if (NullToZero(attachment.E760) < x)
                    attachment.AddPropertyError("E760", tekst1 + tekst2 + tekst3 + tekst4 + tekst5, ErrorType.NonCritical);
            }

			// Att01_11.xml
			var taxClasses = TaxLoader.GetTaxClassesByYear(body.PeriodEnd.Value.Year);

			// Without tax tables for the year of PeriodEnd, the attachment gets one object-level
			// error and all general relief checks, including E766 against E763, are skipped.
			if (taxClasses == null || taxClasses.TaxBases == null)
			{
				attachment.AddObjectError("Ni še stopenj davka za to leto, oddaja obračuna ni možna");
			}
			else
			{
				// določanje splošne olajšave
				var reliefDifference = 0M;
				// The income that picks the relief bracket is E510 minus E520 plus both social
				// security amounts, with a negative result treated as 0. E510 = 20000, E520 = 0
				// and contributions of 3000 and 1000 give 24000.
				var generalRelief = NullToZero(attachment.E510) - NullToZero(attachment.E520)
				                    + NullToZero(body.SocialSecurityType1Amount)
				                    + NullToZero(body.SocialSecurityType3Amount);

				if (generalRelief < 0)
					generalRelief = 0M;
				// numberOfMonths drives the proration below; only values under 12 change any bound
				// or amount.
				var numberOfMonths = MaxMesOlajHelper.MaxMesOlaj(body.PeriodStart.Value, body.PeriodEnd.Value);
				// The loop keeps these values for the messages: the bracket chosen
				// (aboveBiggestMin, upToBiggestMin) and the largest unscaled upper bound across
				// all rows (upToBiggestMax).
				var above = 0M;
				var upTo = 0M;
				var aboveBiggestMin = 0M;
				var upToBiggestMin = 0M;
				var upToBiggestMax = 0M;

                // There is no break, so each matching row overwrites the earlier choice and the
                // last matching row in table order wins. If the rows ascend by BaseAbove, that is
                // the bracket containing generalRelief.
                foreach( PersonalReliefTable item in taxClasses.PersonalReliefTables)
				{
					above = item.BaseAbove;
					upTo = item.BaseUpTo;
					// upToBiggestMax is taken before proration, so it always holds a full-year
					// bound even for a short period.
					if (upTo > upToBiggestMax)
						upToBiggestMax = upTo;

					// For a short period both bounds shrink pro rata before the comparison: with 6
					// months, BaseAbove 10000 becomes 5000 (before EURRoundUp).
					if (numberOfMonths < 12)
					{
						above = above*numberOfMonths/12;
						above = CurrencyHelper.EURRoundUp(above);

						upTo = upTo*numberOfMonths/12;
						upTo = CurrencyHelper.EURRoundUp(upTo);
					}

					// A zero income matches only a row whose lower bound is also zero, because the
					// strict comparison below would never accept it.
					if (generalRelief == 0 && above == 0)
					{
                        reliefDifference = item.ReliefAmount;
						aboveBiggestMin = above;
						upToBiggestMin = upTo;
					}
					else if (generalRelief > above)
					{
						reliefDifference = item.ReliefAmount;
						aboveBiggestMin = above;
						upToBiggestMin = upTo;
					}
				}

				// The extra relief found in the table is prorated the same way as the bounds. If
				// no row matched, it stays 0 and the cap is just PersonalReliefBase.
				if (numberOfMonths < 12)
				{
					reliefDifference = reliefDifference*numberOfMonths/12;
					reliefDifference = CurrencyHelper.EURRoundUp(reliefDifference);
				}

				var maxGeneral = taxClasses.PersonalReliefBase + reliefDifference;

				if (NullToZero(attachment.E766) > maxGeneral)
				{				
					// The detailed short-period message is used only when income is below the
					// largest full-year upper bound. It shows the prorated bracket, with "up to"
					// wording when the chosen bracket starts at zero.
					if (numberOfMonths < 12 && generalRelief < upToBiggestMax)
					{
						if( aboveBiggestMin == 0 )
							attachment.AddPropertyError("E766", string.Format("Olajšava v vrstici 17.1 se določi glede na višino dohodka iz dejavnosti, ki je vsota vrstice 9 oz. negativne 10 in prispevkov za socialno varnost in znaša {0} €. "+
                                                                                "Oddajate obračun za {1} mesecev poslovanja, zato se meje za določanje dodatne splošne olajšave in višina te olajšave ustrezno preračunajo. Za dohodek do {2} € vam za te mesece pripada {3} € dodatne olajšave; skupaj {4} €.",
                                                                                                                                                                              generalRelief, numberOfMonths, upToBiggestMin, reliefDifference, maxGeneral));
						else
                            attachment.AddPropertyError("E766", string.Format("Olajšava v vrstici 17.1 se določi glede na višino dohodka iz dejavnosti, ki je vsota vrstice 9 oz. negativne 10 in prispevkov za socialno varnost in znaša {0} €. "+
                                                                     "Oddajate obračun za {1} mesecev poslovanja, zato se meje za določanje dodatne splošne olajšave in višina te olajšave ustrezno preračunajo. Za dohodek nad {2} € do {3} € vam za te mesece pripada {4} € dodatne olajšave; skupaj {5} €.",
                                                                                                                                                                    generalRelief, numberOfMonths, aboveBiggestMin, upToBiggestMin, reliefDifference, maxGeneral));
					}
					else
					{
                        // Full-year periods and incomes above every full-year bound get the short
                        // message with only the income and the cap.
                        attachment.AddPropertyError("E766", string.Format("Olajšava v vrstici 17.1 se določi glede na višino dohodka iz dejavnosti, ki je vsota vrstice 9 oz. negativne 10 in prispevkov za socialno varnost. Vaš dohodek je {0} €, zato olajšava ne more biti višja od {1} €.",generalRelief, maxGeneral));
					}

				}

				// This check is separate from the table cap, so E766 can be reported twice: once
				// for exceeding maxGeneral and once for exceeding E763.
				if (NullToZero(attachment.E766) > NullToZero(attachment.E763))
					attachment.AddPropertyError("E766", "Splošna olajšava se lahko koristi največ do višine osnove za dohodnino");
			}

			// The E769 cap, MaxPDPZ, is read from the tax tables of the PeriodEnd year; the check
			// runs only for a positive E769.
			if (NullToZero(attachment.E769) > 0)
			{
				var maxProof = TaxLoader.GetTaxClassesByYear(body.PeriodEnd.Value.Year).MaxPDPZ;
				if (NullToZero(attachment.E769) > maxProof)
					attachment.AddPropertyError("E769", string.Format("Olajšava se lahko za izbrano davčno leto uveljavlja največ v višini {0} €.", maxProof));
			}

			// A positive E767 gets this warning in addition to the non-zero error raised earlier.
			if (NullToZero(attachment.E767) > 0)
				attachment.AddPropertyError("E767", "Od leta 2013 dalje se vrstica 18 ne vpisuje; vse olajšave, ki zmanjšujejo osnovo za dohodnino, se vpisujejo v vrstice 17.", ErrorType.NonCritical);

			// Like E50: a positive E790 always draws a message, a warning asking for proof when
			// EnclosedAtt11 is set and an error otherwise.
			if (NullToZero(attachment.E790) > 0)
			{
				if (root.Envelope.Body.DDD_DDD.EnclosedAtt11)
					attachment.AddPropertyError("E790", "Če je polje 21 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);
				else
					attachment.AddPropertyError("E790", "Znesek odbitka tujega davka mora biti razviden iz Priloge 11 ter predloženih dokazil!");
			}

			// Exceeding the advance tax in E780 is only a warning.
			if (NullToZero(attachment.E790) > NullToZero(attachment.E780))
				attachment.AddPropertyError("E790", "Odbitek tujega davka ne sme presegati akontacije dohodnine.", ErrorType.NonCritical);

			// E820 may be positive only when E20 is positive.
			if (NullToZero(attachment.E820) > 0 && NullToZero(attachment.E20) <= 0)
				attachment.AddPropertyError("E820", "Polje 24 je lahko izpolnjeno le, če je izpolnjeno tudi polje 1.1");

			// Like E10 and E140, E830 must be present, and an explicit 0 is accepted.
			if (attachment.E830 == null)
				attachment.AddPropertyError("E830", "Vnos v vrstico 25 je obvezen");

			// The AdvanceIncomeTax collection must hold exactly two rows; any other count,
			// including zero, is one error on that property.
			if (attachment.AdvanceIncomeTax.Count != 2)
				attachment.AddPropertyError("AdvanceIncomeTax", "Akontacije dohodnine mora biti v dveh vrsticah");
		}
	}
}
