/*
 * Validates one self-employment attachment of an income-tax return by running a long series of
 * independent rules over its numbered rows and adding an error to the offending row, or to the
 * attachment as a whole, for each rule that fails. A single method reads the attachment together
 * with the surrounding return, whose residency flag, benefit flags, period dates,
 * enclosed-attachment flags and social-security amounts steer several rules. Rules run in a fixed
 * order with no early exit, so one row can collect several errors. Limits that depend on the tax
 * year come from TaxLoader, prorated by months of activity when the period is shorter than a year.
 */
namespace Quataza.Validation.Ddd.V008
{
    using Quataza.Classes.Ddd.V008;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Common.Registers;
    using Quataza.Validation.Common.Helpers;
    using Quataza.Validations.Common;

    /// <summary>
    /// Every rule appends to the attachment's error list through AddPropertyError or AddObjectError
    /// and then falls through to the next one. The caller therefore gets every failing rule at
    /// once, not just the first.
    /// </summary>
    public class Att01dValidator : Validator
    {
        /// <summary>
        /// Shared message for the non-negativity checks. Those checks test for less than zero, so
        /// zero passes and only strictly negative values are reported.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";

        /// <summary>
        /// Scratch values for computed limits, reused by several rules. Each rule assigns them
        /// before reading them, so no value carries over from one rule to the next.
        /// </summary>
        private decimal temp;
        private decimal temp1;

        /// <summary>
        /// Validiraj
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast assumes the validated root is a Root; any other type throws
            // InvalidCastException here, before any rule runs.
            Root form = (Root)this.Root;
            // The attachment and ddd come from the same DDD_DDD node; ddd supplies the
            // return-level flags and dates, and the attachment supplies the row values.
            Att01d attachment = form.Envelope.Body.DDD_DDD.Att01d;
            DDD_DDD ddd = form.Envelope.Body.DDD_DDD;

            // Non-residents may not claim these three reliefs at all. The test is != 0, so even a
            // negative value is reported here, and again by the non-negativity checks further
            // down.
            if (!ddd.TaxSubjectExt.Resident)
            {
                if (this.NullToZero(attachment.E710) != 0)
                {
                    attachment.AddPropertyError("E710", "Uveljavljanje osebne olajšave za zavezanca invalida je dovoljeno samo rezidentom RS v skladu s 112. členom ZDoh-2 oz. rezidentom držav EU oz. EGP z dokazili po 116. členu ZDoh-2", ErrorType.Critical);
                }

                if (this.NullToZero(attachment.E760) != 0)
                {
                    attachment.AddPropertyError("E760", "Uveljavljanje posebne osebne olajšave je dovoljeno samo rezidentom RS v skladu s 113. členom ZDoh-2", ErrorType.Critical);
                }

                if (this.NullToZero(attachment.E766) != 0)
                {
                    attachment.AddPropertyError("E766", "Uveljavljanje splošne olajšave je dovoljeno samo rezidentom RS v skladu s 111. členom ZDoh-2 oz. rezidentom držav EU oz. EGP z dokazili po 116. členu ZDoh-2", ErrorType.Critical);
                }
            }

            // Each row below is read through NullToZero and reported under its own name when
            // negative. The same pattern repeats row by row down to E890; only E767 differs,
            // because it must be exactly zero.
            if (this.NullToZero(attachment.E10) < 0)
            {
                attachment.AddPropertyError("E10", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E20) < 0)
            {
                attachment.AddPropertyError("E20", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E30) < 0)
            {
                attachment.AddPropertyError("E30", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E40) < 0)
            {
                attachment.AddPropertyError("E40", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E50) < 0)
            {
                attachment.AddPropertyError("E50", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E60) < 0)
            {
                attachment.AddPropertyError("E60", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E70) < 0)
            {
                attachment.AddPropertyError("E70", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E75) < 0)
            {
                attachment.AddPropertyError("E75", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E80) < 0)
            {
                attachment.AddPropertyError("E80", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E83) < 0)
            {
                attachment.AddPropertyError("E83", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E90) < 0)
            {
                attachment.AddPropertyError("E90", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E100) < 0)
            {
                attachment.AddPropertyError("E100", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E110) < 0)
            {
                attachment.AddPropertyError("E110", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E115) < 0)
            {
                attachment.AddPropertyError("E115", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E125) < 0)
            {
                attachment.AddPropertyError("E125", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E127) < 0)
            {
                attachment.AddPropertyError("E127", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E128) < 0)
            {
                attachment.AddPropertyError("E128", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E130) < 0)
            {
                attachment.AddPropertyError("E130", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E140) < 0)
            {
                attachment.AddPropertyError("E140", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E150) < 0)
            {
                attachment.AddPropertyError("E150", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E160) < 0)
            {
                attachment.AddPropertyError("E160", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E170) < 0)
            {
                attachment.AddPropertyError("E170", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E180) < 0)
            {
                attachment.AddPropertyError("E180", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E193) < 0)
            {
                attachment.AddPropertyError("E193", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E196) < 0)
            {
                attachment.AddPropertyError("E196", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E200) < 0)
            {
                attachment.AddPropertyError("E200", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E210) < 0)
            {
                attachment.AddPropertyError("E210", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E220) < 0)
            {
                attachment.AddPropertyError("E220", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E240) < 0)
            {
                attachment.AddPropertyError("E240", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E250) < 0)
            {
                attachment.AddPropertyError("E250", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E260) < 0)
            {
                attachment.AddPropertyError("E260", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E270) < 0)
            {
                attachment.AddPropertyError("E270", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E280) < 0)
            {
                attachment.AddPropertyError("E280", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E290) < 0)
            {
                attachment.AddPropertyError("E290", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E300) < 0)
            {
                attachment.AddPropertyError("E300", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E310) < 0)
            {
                attachment.AddPropertyError("E310", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E320) < 0)
            {
                attachment.AddPropertyError("E320", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E330) < 0)
            {
                attachment.AddPropertyError("E330", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E350) < 0)
            {
                attachment.AddPropertyError("E350", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E370) < 0)
            {
                attachment.AddPropertyError("E370", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E380) < 0)
            {
                attachment.AddPropertyError("E380", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E385) < 0)
            {
                attachment.AddPropertyError("E385", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E395) < 0)
            {
                attachment.AddPropertyError("E395", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E400) < 0)
            {
                attachment.AddPropertyError("E400", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E410) < 0)
            {
                attachment.AddPropertyError("E410", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E420) < 0)
            {
                attachment.AddPropertyError("E420", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E422) < 0)
            {
                attachment.AddPropertyError("E422", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E424) < 0)
            {
                attachment.AddPropertyError("E424", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E426) < 0)
            {
                attachment.AddPropertyError("E426", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E430) < 0)
            {
                attachment.AddPropertyError("E430", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E440) < 0)
            {
                attachment.AddPropertyError("E440", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E450) < 0)
            {
                attachment.AddPropertyError("E450", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E455) < 0)
            {
                attachment.AddPropertyError("E455", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E480) < 0)
            {
                attachment.AddPropertyError("E480", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E470) < 0)
            {
                attachment.AddPropertyError("E470", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E490) < 0)
            {
                attachment.AddPropertyError("E490", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E493) < 0)
            {
                attachment.AddPropertyError("E493", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E496) < 0)
            {
                attachment.AddPropertyError("E496", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E500) < 0)
            {
                attachment.AddPropertyError("E500", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E510) < 0)
            {
                attachment.AddPropertyError("E510", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E520) < 0)
            {
                attachment.AddPropertyError("E520", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E560) < 0)
            {
                attachment.AddPropertyError("E560", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E570) < 0)
            {
                attachment.AddPropertyError("E570", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E580) < 0)
            {
                attachment.AddPropertyError("E580", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E583) < 0)
            {
                attachment.AddPropertyError("E583", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E590) < 0)
            {
                attachment.AddPropertyError("E590", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E600) < 0)
            {
                attachment.AddPropertyError("E600", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E610) < 0)
            {
                attachment.AddPropertyError("E610", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E626) < 0)
            {
                attachment.AddPropertyError("E626", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E630) < 0)
            {
                attachment.AddPropertyError("E630", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E640) < 0)
            {
                attachment.AddPropertyError("E640", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E650) < 0)
            {
                attachment.AddPropertyError("E650", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E655) < 0)
            {
                attachment.AddPropertyError("E655", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E660) < 0)
            {
                attachment.AddPropertyError("E660", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E663) < 0)
            {
                attachment.AddPropertyError("E663", _positive, ErrorType.Critical);
            }

            // Besides being non-negative, E663 must be empty or zero once the period starts after
            // the year in the condition. PeriodStart must hold a value; .Value on an empty
            // nullable throws InvalidOperationException.
            if (ddd.PeriodStart.Value.Year > 2011 && this.NullToZero(attachment.E663) > 0)
            {
                attachment.AddPropertyError("E663", "Olajšava v 15.3. se je lahko uveljavljala v času 1.1.2005 do 31.12.2006, neizkoriščen del pa je bilo možno koristiti še 5 let po letu uveljavljanja. Rok se je iztekel 31.12.2011.", ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E666) < 0)
            {
                attachment.AddPropertyError("E666", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E675) < 0)
            {
                attachment.AddPropertyError("E675", _positive, ErrorType.Critical);
            }

            // Same year-bounded rule for E675, with its own cutoff year. Both checks key on the
            // start year of the period, not its end.
            if (ddd.PeriodStart.Value.Year > 2016 && this.NullToZero(attachment.E675) > 0)
            {
                attachment.AddPropertyError("E675", "Olajšava v 15.5. se je lahko uveljavljala do konca leta 2011, neizkoriščen del pa je bilo možno koristiti še 5 let po letu uveljavljanja. Rok se je iztekel 31.12.2016.", ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E700) < 0)
            {
                attachment.AddPropertyError("E700", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E710) < 0)
            {
                attachment.AddPropertyError("E710", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E720) < 0)
            {
                attachment.AddPropertyError("E720", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E730) < 0)
            {
                attachment.AddPropertyError("E730", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E740) < 0)
            {
                attachment.AddPropertyError("E740", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E745) < 0)
            {
                attachment.AddPropertyError("E745", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E750) < 0)
            {
                attachment.AddPropertyError("E750", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E760) < 0)
            {
                attachment.AddPropertyError("E760", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E751) < 0)
            {
                attachment.AddPropertyError("E751", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E752) < 0)
            {
                attachment.AddPropertyError("E752", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E753) < 0)
            {
                attachment.AddPropertyError("E753", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E763) < 0)
            {
                attachment.AddPropertyError("E763", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E765) < 0)
            {
                attachment.AddPropertyError("E765", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E766) < 0)
            {
                attachment.AddPropertyError("E766", _positive, ErrorType.Critical);
            }

            // Unlike its neighbours, E767 must be exactly zero, so any positive or negative value
            // fails. A positive value also gets the second, advisory error further down.
            if (this.NullToZero(attachment.E767) != 0)
            {
                attachment.AddPropertyError("E767", "Vrednost mora biti 0", ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E770) < 0)
            {
                attachment.AddPropertyError("E770", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E780) < 0)
            {
                attachment.AddPropertyError("E780", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E790) < 0)
            {
                attachment.AddPropertyError("E790", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E800) < 0)
            {
                attachment.AddPropertyError("E800", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E810) < 0)
            {
                attachment.AddPropertyError("E810", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E820) < 0)
            {
                attachment.AddPropertyError("E820", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E830) < 0)
            {
                attachment.AddPropertyError("E830", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E840) < 0)
            {
                attachment.AddPropertyError("E840", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E850) < 0)
            {
                attachment.AddPropertyError("E850", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E860) < 0)
            {
                attachment.AddPropertyError("E860", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E870) < 0)
            {
                attachment.AddPropertyError("E870", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E880) < 0)
            {
                attachment.AddPropertyError("E880", _positive, ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E890) < 0)
            {
                attachment.AddPropertyError("E890", _positive, ErrorType.Critical);
            }

            // Required-row checks look at the raw field for null rather than going through
            // NullToZero, so an explicit 0 counts as filled in.
            if (attachment.E10 == null)
            {
                attachment.AddPropertyError("E10", "Vnos v vrstico 1 je obvezen.", ErrorType.Critical);
            }

            // Row 1.1 (E20) is part of row 1 (E10). For example, E10 = 1,000 and E20 = 1,200
            // fails; a missing E10 counts as 0, so any positive E20 then fails.
            if (this.NullToZero(attachment.E20) > this.NullToZero(attachment.E10))
            {
                attachment.AddPropertyError("E20", "Polje 1.1 mora biti manjše ali enako polju 1.", ErrorType.Critical);
            }

            // When a foreign-tax deduction (E790) is claimed, E20 must be strictly greater than
            // it. E790 = 100 with E20 = 100 fails, and the error is attached to E20, not E790.
            if (this.NullToZero(attachment.E790) > 0 && !(this.NullToZero(attachment.E20) > this.NullToZero(attachment.E790)))
            {
                attachment.AddPropertyError("E20", "Če je 21 večja od nič, mora biti 1.1 večja od 21", ErrorType.Critical);
            }

            if (this.NullToZero(attachment.E30) > this.NullToZero(attachment.E10))
            {
                attachment.AddPropertyError("E30", "Polje 2 mora biti manjše ali enako polju 1.", ErrorType.Critical);
            }

            // A positive E50 always produces a message. If the Att05 flag is set, it is only an
            // ERROR-typed reminder to attach evidence. If the flag is clear, it is an XSD-typed
            // error demanding that the amount appear in attachment 5.
            if (this.NullToZero(attachment.E50) > 0)
            {
                if (form.Envelope.Body.DDD_DDD.EnclosedAtt05)
                {
                    attachment.AddPropertyError("E50", "Če je polje 2.2 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.Critical);
                }
                else
                {
                    attachment.AddPropertyError("E50", "Znesek izvzetih prihodkov mora biti razviden iz Priloge 5 ter predloženih dokazil", ErrorType.Critical);
                }
            }

            // Advisory pairing: a positive E210 normally implies a positive E50. The error goes on
            // E50 because that is the row expected to be filled.
            if (this.NullToZero(attachment.E210) > 0 && !(this.NullToZero(attachment.E50) > 0))
            {
                attachment.AddPropertyError("E50", "Če je izpolnjena 6.7, mora biti praviloma tudi 2.2.", ErrorType.Critical);
            }

            // Any positive E220 is rejected outright; per the message, losses may no longer be
            // covered through this row.
            if (this.NullToZero(attachment.E220) > 0)
            {
                attachment.AddPropertyError("E220", "SRS 2006 ne omogočajo več pokrivanja poslovnih izgub preko odhodkov in s tem preko poslovnega izida.", ErrorType.Critical);
            }

            // Another advisory pairing: a positive E400 normally requires a positive E70, and the
            // error is reported on E70.
            if (this.NullToZero(attachment.E400) > 0 && !(this.NullToZero(attachment.E70) > 0))
            {
                attachment.AddPropertyError("E70", "Če je izpolnjena 6.24, mora biti praviloma tudi 2.4.", ErrorType.Critical);
            }

            if (attachment.E140 == null)
            {
                attachment.AddPropertyError("E140", "Vnos v vrstico 5 je obvezen.", ErrorType.Critical);
            }

            // E150 is bounded by E140 after null-to-zero, so with E140 missing, both this and the
            // required-row error above can fire.
            if (this.NullToZero(attachment.E150) > this.NullToZero(attachment.E140))
            {
                attachment.AddPropertyError("E150", "Vrednost v polju 6 ne sme biti večja od vrednosti v polju 5.", ErrorType.Critical);
            }

            // E650 may not exceed E630. Both are read through NullToZero, so a missing E630
            // forbids any positive E650.
            if (this.NullToZero(attachment.E650) > this.NullToZero(attachment.E630))
            {
                attachment.AddPropertyError("E650", "Vrednost v polju 15 ne sme biti večja od vrednosti v polju 13.", ErrorType.Critical);
            }

            // For periods starting after the threshold year, loss coverage in E660 is capped at
            // half of E630, rounded with CurrencyHelper.EURRoundUp. Example: E630 = 10,000 gives a
            // cap of 5,000, so E660 = 5,001 fails. Earlier periods and a zero E660 skip the cap.
            if (this.NullToZero(attachment.E660) > 0 && ddd.PeriodStart.Value.Year > 2012)
            {
                this.temp = this.NullToZero(attachment.E630) / 2m;
                this.temp = CurrencyHelper.EURRoundUp(this.temp);

                if (this.NullToZero(attachment.E660) > this.temp)
                {
                    attachment.AddPropertyError("E660", "Za obdobja obračuna, ki se začnejo po 31.12.2012 velja, da se izguba v letu n lahko pokriva največ v višini 50% davčne osnove tega leta.", ErrorType.Critical);
                }
            }

            // First donation cap: E740 may not exceed 0.3% of E130, rounded with EURRoundUp.
            // Example: E130 = 200,000 gives 600, so E740 = 650 fails.
            this.temp = this.NullToZero(attachment.E130) * 0.003m;
            this.temp = CurrencyHelper.EURRoundUp(this.temp);

            if (this.NullToZero(attachment.E740) > this.temp)
            {
                attachment.AddPropertyError("E740", "Znesek v 15.10 ne sme biti večji od 0,3% zneska v 4", ErrorType.Critical);
            }

            // Advisory: the claimed donation relief should not exceed the non-deductible donation
            // expenses in E310.
            if (this.NullToZero(attachment.E740) > this.NullToZero(attachment.E310))
            {
                attachment.AddPropertyError("E740", "Znesek uveljavljene olajšave (15.10) za donacije praviloma ne more presegati zneska odhodkov za donacije, ki so nepriznani odhodki pod 6.16 obračuna!", ErrorType.Critical);
            }

            // Combined advisory check for E740 plus E750 against E310, reported on E740. With a
            // non-negative E750, any E740 that fails the previous check also fails this one, so
            // both messages appear.
            this.temp = this.NullToZero(attachment.E740) + this.NullToZero(attachment.E750);

            if (this.temp > this.NullToZero(attachment.E310))
            {
                attachment.AddPropertyError("E740", "Skupni znesek uveljavljenih olajšav olajšave za donacije pod 15.10 in 15.12 praviloma ne more presegati zneska odhodkov za donacije, ki so nepriznani odhodki pod 6.16 obračuna!", ErrorType.Critical);
            }

            // Second donation cap: E740 plus E745 may not exceed 0.5% of E130. With E130 = 200,000
            // the cap is 1,000, so E740 = 600 with E745 = 500 fails even though E740 alone passes
            // the 0.3% check.
            this.temp = this.NullToZero(attachment.E130) * 0.005m;
            this.temp = CurrencyHelper.EURRoundUp(this.temp);
            this.temp1 = this.NullToZero(attachment.E740) + this.NullToZero(attachment.E745);

            if (this.temp1 > this.temp)
            {
                attachment.AddPropertyError("E740", "Vsota 15.10. in 15.11 ne sme biti večja od 0.5% zneska iz vrstice 4", ErrorType.Critical);
            }

            // Special personal relief (E760) needs at least one of benefit flags 1, 2 or 4 on the
            // return. Without them, any positive E760 is an error and no amount cap is computed.
            if (!ddd.BenefitType1 && !ddd.BenefitType2 && !ddd.BenefitType4)
            {
                if (this.NullToZero(attachment.E760) > 0)
                {
                    attachment.AddPropertyError("E760", "Posebno osebno olajšavo lahko uveljavljate zgolj, če izpolnjujete pogoje za uveljavljanje ene od ugodnosti po ZDoh-2, navedene v prvem delu obračuna!", ErrorType.Critical);
                }
            }
            else
            {
                // With a qualifying benefit, the cap is the smaller of 15% of E10 and 3,750, with
                // the percentage rounded by EURRoundUp. E10 = 20,000 gives 3,000, below 3,750, so
                // the cap is 3,000. E10 = 30,000 gives 4,500, so the cap becomes 3,750.
                this.temp = 0;
                this.temp1 = 0;
                this.temp1 = this.NullToZero(attachment.E10) * 15 / 100;
                this.temp1 = CurrencyHelper.EURRoundUp(this.temp1);

                if (this.temp1 < 3750)
                {
                    this.temp = this.NullToZero(attachment.E10) * 15 / 100;
                    this.temp = CurrencyHelper.EURRoundUp(this.temp);
                }
                else
                {
                    this.temp = 3750;
                }

                // Pieces of the below-cap message, joined in the else-if branch. The currency text
                // comes from the form description returned by FormsLoader, and N2 formats 3,750
                // with the current culture's separators.
                string text1 = "Znesek olajšave v 15.13 je lahko do manjšega od zneskov ";
                string text2 = 15.ToString();
                string text3 = "% prihodkov letno ali ";
                string text4 = 3750.ToString("N2");
                string text5 = " " + FormsLoader.GetFormDescription(form).Currency.ToString();

                // Only an E760 exactly equal to the cap passes silently. Above the cap is an
                // XSD-typed error; below it, including zero, is an ERROR-typed notice that more
                // could be claimed.
                if (this.NullToZero(attachment.E760) > this.temp)
                {
                    attachment.AddPropertyError("E760", $"Znesek posebne osebne olajšave lahko koristite največ do višine {15.ToString()}% vaših prihodkov oz. največ do višine {3750.ToString("N2")} eur, v kolikor vaši prihodki presegajo 25.000 eur!", ErrorType.Critical);
                }
                else if (this.NullToZero(attachment.E760) < this.temp)
                {
                    attachment.AddPropertyError("E760", text1 + text2 + text3 + text4 + text5, ErrorType.Critical);
                }
            }

            // Tax tables are looked up by the year of PeriodEnd, while the year rules above use
            // PeriodStart. If there is no entry, or it lacks TaxBases, a single attachment-level
            // error is raised and the general-relief checks are skipped.
            Quataza.Common.Registers.TaxClasses taxClass = TaxLoader.GetTaxClassesByYear(ddd.PeriodEnd.Value.Year);

            if (taxClass == null || taxClass.TaxBases == null)
            {
                attachment.AddObjectError("Ni še stopenj davka za to leto, oddaja obračuna ni možna", ErrorType.Critical);
            }
            else
            {
                // Income for the relief bracket is E510 minus E520 plus the two social-security
                // amounts from the return, floored at zero. Example: E510 = 10,000, E520 = 0 and
                // contributions of 2,000 and 500 give 12,500.
                decimal reliefAmount = 0;
                decimal income = this.NullToZero(attachment.E510) - this.NullToZero(attachment.E520) + this.NullToZero(ddd.SocialSecurityType1Amount) + this.NullToZero(ddd.SocialSecurityType3Amount);

                if (income < 0)
                {
                    income = 0;
                }

                // When the month count for the period from MaxMesOlajHelper is below 12, bracket
                // bounds and the relief amount are prorated as months/12.
                int months = MaxMesOlajHelper.MaxMesOlaj(ddd.PeriodStart.Value, ddd.PeriodEnd.Value);

                // Bounds of the selected bracket, kept for the error message, and the largest
                // unscaled BaseUpTo in the table, used to decide which message applies.
                decimal temp_BaseAbove = 0;
                decimal temp_BaseUpTo = 0;

                decimal temp_DodBaseAbove = 0;

                decimal temp_DodBaseUpTo = 0;

                decimal temp_DodBaseUpToMax = 0;

                // Walks every bracket without breaking, so the last matching row in table order
                // wins. A row matches when income exceeds its (possibly prorated) BaseAbove, or
                // when income is zero and BaseAbove is zero. If no row matches, reliefAmount stays
                // 0.
                foreach (PersonalReliefTable t in taxClass.PersonalReliefTables)
                {
                    temp_BaseAbove = t.BaseAbove;
                    temp_BaseUpTo = t.BaseUpTo;

                    if (temp_BaseUpTo > temp_DodBaseUpToMax)
                    {
                        temp_DodBaseUpToMax = temp_BaseUpTo;
                    }

                    // Bounds are prorated before the income comparison. For example, with 6 months
                    // a BaseUpTo of 13,000 becomes 6,500, while the maximum tracked above remains
                    // unscaled.
                    if (months < 12)
                    {
                        temp_BaseAbove = temp_BaseAbove * months / 12;
                        temp_BaseAbove = CurrencyHelper.EURRoundUp(temp_BaseAbove);

                        temp_BaseUpTo = temp_BaseUpTo * months / 12;
                        temp_BaseUpTo = CurrencyHelper.EURRoundUp(temp_BaseUpTo);
                    }

                    if (income == 0 && temp_BaseAbove == 0)
                    {
                        reliefAmount = t.ReliefAmount;
                        temp_DodBaseAbove = temp_BaseAbove;
                        temp_DodBaseUpTo = temp_BaseUpTo;
                    }

                    if (income > temp_BaseAbove)
                    {
                        reliefAmount = t.ReliefAmount;
                        temp_DodBaseAbove = temp_BaseAbove;
                        temp_DodBaseUpTo = temp_BaseUpTo;
                    }
                }

                // The chosen relief is prorated in the same way, after the loop. A bracket amount
                // of 3,000 over 6 months becomes 1,500 before rounding.
                if (months < 12)
                {
                    reliefAmount = reliefAmount * months / 12;
                    reliefAmount = CurrencyHelper.EURRoundUp(reliefAmount);
                }

                // The allowed general relief is the year's fixed base plus the bracket amount
                // found above. E766 above this total is rejected.
                decimal generalMaxRelief = 0m;
                generalMaxRelief = taxClass.PersonalReliefBase + reliefAmount;

                if (this.NullToZero(attachment.E766) > generalMaxRelief)
                {
                    // For a part-year return with income below the largest unscaled upper bound,
                    // the message spells out the prorated bracket; otherwise it just states income
                    // and the limit. A bracket whose lower bound is zero is described only by its
                    // upper bound.
                    if (months < 12 && income < temp_DodBaseUpToMax)
                    {
                        if (temp_DodBaseAbove == 0)
                        {
                            attachment.AddPropertyError("E766", $"Olajšava v vrstici 17.1 se določi glede na višino dohodka iz dejavnosti, ki je vsota vrstice 9 oz. negativne 10 in prispevkov za socialno varnost in znaša {income} €. Oddajate obračun za {months} mesecev poslovanja, zato se meje za določanje dodatne splošne olajšave in višina te olajšave ustrezno preračunajo. Za dohodek do {temp_DodBaseUpTo} € vam za te mesece pripada {reliefAmount} € dodatne olajšave; skupaj {generalMaxRelief} €.", ErrorType.Critical);
                        }
                        else
                        {
                            attachment.AddPropertyError("E766", $"Olajšava v vrstici 17.1 se določi glede na višino dohodka iz dejavnosti, ki je vsota vrstice 9 oz. negativne 10 in prispevkov za socialno varnost in znaša {income} €. Oddajate obračun za {months} mesecev poslovanja, zato se meje za določanje dodatne splošne olajšave in višina te olajšave ustrezno preračunajo. Za dohodek nad {temp_DodBaseAbove} € do {temp_DodBaseUpTo} € vam za te mesece pripada {reliefAmount} € dodatne olajšave; skupaj {generalMaxRelief} €.", ErrorType.Critical);
                        }
                    }
                    else
                    {
                        attachment.AddPropertyError("E766", $"Olajšava v vrstici 17.1 se določi glede na višino dohodka iz dejavnosti, ki je vsota vrstice 9 oz. negativne 10 in prispevkov za socialno varnost. Vaš dohodek je {income} €, zato olajšava ne more biti višja od {generalMaxRelief} €.", ErrorType.Critical);
                    }
                }

                // Independently of the table limit, the general relief may not exceed E763; both
                // errors can land on E766 at once.
                if (this.NullToZero(attachment.E766) > this.NullToZero(attachment.E763))
                {
                    attachment.AddPropertyError("E766", "Splošna olajšava se lahko koristi največ do višine osnove za dohodnino", ErrorType.Critical);
                }
            }

            // The E769 cap is checked only when a tax-class entry was found. MaxPDPZ is read from
            // the entry for the year of PeriodEnd, and a positive E769 above it fails.
            if (this.NullToZero(attachment.E769) > 0 && taxClass != null)
            {
                decimal maxPdpz = TaxLoader.GetTaxClassesByYear(ddd.PeriodEnd.Value.Year).MaxPDPZ;

                if (this.NullToZero(attachment.E769) > maxPdpz)
                {
                    attachment.AddPropertyError("E769", $"Olajšava se lahko za izbrano davčno leto uveljavlja največ v višini {maxPdpz} €.", ErrorType.Critical);
                }
            }

            // Advisory counterpart to the exactly-zero rule for E767, so a positive value yields
            // both an XSD-typed and an ERROR-typed message.
            if (this.NullToZero(attachment.E767) > 0)
            {
                attachment.AddPropertyError("E767", "Od leta 2013 dalje se vrstica 18 ne vpisuje; vse olajšave, ki zmanjšujejo osnovo za dohodnino, se vpisujejo v vrstice 17.", ErrorType.Critical);
            }

            // Same evidence pattern as for E50: with the Att11 flag set, a positive E790 gets only
            // an ERROR-typed reminder; with it clear, an XSD-typed error.
            if (this.NullToZero(attachment.E790) > 0)
            {
                if (ddd.EnclosedAtt11)
                {
                    attachment.AddPropertyError("E790", "Če je polje 21 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.Critical);
                }
                else
                {
                    attachment.AddPropertyError("E790", "Znesek odbitka tujega davka mora biti razviden iz Priloge 11 ter predloženih dokazil!", ErrorType.Critical);
                }
            }

            // Advisory: the foreign-tax deduction should not exceed the advance tax in E780.
            if (this.NullToZero(attachment.E790) > this.NullToZero(attachment.E780))
            {
                attachment.AddPropertyError("E790", "Odbitek tujega davka ne sme presegati akontacije dohodnine.", ErrorType.Critical);
            }

            // E820 is allowed only when E20 is positive; a missing E20 counts as zero and blocks
            // any positive E820.
            if (this.NullToZero(attachment.E820) > 0 && !(this.NullToZero(attachment.E20) > 0))
            {
                attachment.AddPropertyError("E820", "Polje 24 je lahko izpolnjeno le, če je izpolnjeno tudi polje 1.1", ErrorType.Critical);
            }

            if (attachment.E830 == null)
            {
                attachment.AddPropertyError("E830", "Vnos v vrstico 25 je obvezen", ErrorType.Critical);
            }

            // The advance-income-tax collection must hold exactly two entries. Both fewer and more
            // are reported under the collection's name.
            if (attachment.AdvanceIncomeTax.Count != 2)
            {
                attachment.AddPropertyError("AdvanceIncomeTax", "Akontacije dohodnine mora biti v dveh vrsticah", ErrorType.Critical);
            }
        }
    }
}
