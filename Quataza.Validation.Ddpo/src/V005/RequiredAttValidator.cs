/*
 * Decides, from amounts on a V005 DOD_DDPO form, which of its attachments must be submitted, and
 * records each decision in that attachment's RequiredAttachment flag. Each rule is an independent
 * if/else, so every flag is rewritten to true or false on each run. When an attachment is
 * required, its Enclosed flag on the form is false and OnlyMarkRequired is off, an object error is
 * added to that attachment with the WarningForBackEndAndErrorForOther severity. The ZDavP4
 * attachment is the exception: it depends on the document type and also reports an error when it
 * is enclosed but not needed.
 */
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddpo.V005
{
    /// <summary>
    /// Specialises the common required-attachment validator for V005 and uses its inherited Root,
    /// NullToZero, OnlyMarkRequired and WarningForBackEndAndErrorForOther members.
    /// </summary>
    public class RequiredAttValidator : Quataza.Validations.Common.RequiredAttValidator
    {
        /// <summary>
        /// Returns nothing; the only results are the flags and errors written onto the attachment
        /// objects. Most rules read only the main form, but the Att07a1 and Att07b1 rules read rows
        /// inside the Att07a and Att07b attachments.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast throws InvalidCastException if Root holds anything other than a V005 Root.
            Quataza.Classes.Ddpo.V005.Root root = (Quataza.Classes.Ddpo.V005.Root)this.Root;
            // Envelope and Body are dereferenced without checks, so a root lacking either throws
            // before any rule runs.
            Quataza.Classes.Ddpo.V005.DOD_DDPO dod_ddpo = root.Envelope.Body.DOD_DDPO;

            // Each amount is passed through NullToZero before it is compared, and the rule here
            // needs a strictly positive value, so zero or a negative E763 leaves Att03a not
            // required.
            if (NullToZero(dod_ddpo.E763)>0)
            {
                // The flag is set even in OnlyMarkRequired mode; that mode suppresses only the
                // error, so callers can still read which attachments are needed.
                dod_ddpo.Att03a.RequiredAttachment = true;
                // root.Envelope.Body.DOD_DDPO is the same object held in dod_ddpo, so this reads
                // the Enclosed flag of the form being checked.
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt03a && !this.OnlyMarkRequired)
                {
                    dod_ddpo.Att03a.AddObjectError("Če je znesek v 12.7 večji od 0, je obvezna oddaja priloge 3a", this.WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                // Clearing the flag here keeps a value set by an earlier run from surviving after
                // the amount drops to zero.
                dod_ddpo.Att03a.RequiredAttachment = false;
            }

            // Either amount alone is enough; for example E90 = 0 and E280 = 150 still makes Att04
            // required.
            if (NullToZero(dod_ddpo.E90) > 0 || NullToZero(dod_ddpo.E280) > 0)
            {
                dod_ddpo.Att04.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt04 && !this.OnlyMarkRequired)
                {
                    dod_ddpo.Att04.AddObjectError("Če je znesek v 2.9 ali 6.11 večji od 0, je obvezna oddaja priloge 4.", this.WarningForBackEndAndErrorForOther);
                }
  
            }
            else
            {
                dod_ddpo.Att04.RequiredAttachment = false;
            }

            // As with Att04, one positive amount of the two is enough to require Att05.
            if (NullToZero(dod_ddpo.E790) > 0 || NullToZero(dod_ddpo.E820) > 0)
            {
                dod_ddpo.Att05.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt05 && !this.OnlyMarkRequired)
                {
                    dod_ddpo.Att05.AddObjectError("Če je znesek v 14 ali 15.3 večji od 0, je obvezna oddaja priloge 5.", this.WarningForBackEndAndErrorForOther);
                }

            }
            else
            {
                dod_ddpo.Att05.RequiredAttachment = false;
            }

            if (NullToZero(dod_ddpo.E830) > 0)
            {
                dod_ddpo.Att06.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt06 && !this.OnlyMarkRequired)
                {
                    dod_ddpo.Att06.AddObjectError("Če je znesek v 15.4 večji od 0, je obvezna oddaja priloge 6.", this.WarningForBackEndAndErrorForOther);
                }

            }
            else
            {
                dod_ddpo.Att06.RequiredAttachment = false;
            }


            if (NullToZero(dod_ddpo.E853) > 0)
            {
                dod_ddpo.Att06a.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt06a && !this.OnlyMarkRequired)
                {
                    dod_ddpo.Att06a.AddObjectError("Če je znesek v 15.8 večji od 0, je obvezna oddaja priloge 6a.", this.WarningForBackEndAndErrorForOther);
                }

            }
            else
            {
                dod_ddpo.Att06a.RequiredAttachment = false;
            }

            // Att07a is required when either E850 or E843 is positive.
            if (NullToZero(dod_ddpo.E850) > 0 ||NullToZero(dod_ddpo.E843) > 0)
            {
                dod_ddpo.Att07a.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt07a && !this.OnlyMarkRequired)
                {
                    dod_ddpo.Att07a.AddObjectError("Če je znesek v 15.5 ali 15.6 večji od 0, je obvezna oddaja priloge 7a.", this.WarningForBackEndAndErrorForOther);
                }

            }
            else
            {
                dod_ddpo.Att07a.RequiredAttachment = false;
            }

            // The trigger is column E10 of row N inside Att07a itself, not a main-form amount, so
            // Att07a.N must exist. Att07a1 can become required even when Att07a is flagged as not
            // required.
            if (NullToZero(dod_ddpo.Att07a.N.E10) > 0)
            {
                dod_ddpo.Att07a1.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1 && !this.OnlyMarkRequired)
                {
                    dod_ddpo.Att07a1.AddObjectError("Če je znesek v stolpcu 2 vrstice n v prilogi 7a (40% zneska vlaganj v raziskave in razvoj tekočega obdobja) večji od 0, je obvezna oddaja priloge (poleg priloge 7a) v skladu s Pravilnikom.", this.WarningForBackEndAndErrorForOther);
                }

            }
            else
            {
                dod_ddpo.Att07a1.RequiredAttachment = false;
            }

            if (NullToZero(dod_ddpo.E846) > 0)
            {
                dod_ddpo.Att07b.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt07b && !this.OnlyMarkRequired)
                {
                    dod_ddpo.Att07b.AddObjectError("Če je znesek v 15.7 večji od 0, je obvezna oddaja priloge 7b.", this.WarningForBackEndAndErrorForOther);
                }

            }
            else
            {
                dod_ddpo.Att07b.RequiredAttachment = false;
            }

            // Both conditions must hold: a positive E10 in row N of Att07b and a period starting
            // before 2012. For example E10 = 500 with PeriodStart in 2011 requires Att07b1, while
            // the same amount with a 2012 start clears the flag. Because && short-circuits,
            // PeriodStart.Value is read only when E10 is positive, and then a null PeriodStart
            // throws InvalidOperationException.
            if (NullToZero(dod_ddpo.Att07b.N.E10) > 0 && dod_ddpo.PeriodStart.Value.Year < 2012)
            {
                dod_ddpo.Att07b1.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt07b1 && !this.OnlyMarkRequired)
                {
                    dod_ddpo.Att07b1.AddObjectError("Če je znesek v stolpcu 2 vrstice n v prilogi 7b (10 oz. 20% zneska vlaganj v raziskave in razvoj tekočega obdobja) večji od 0, je obvezna oddaja priloge (poleg priloge 7b) v skladu z Uredbo.", this.WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                dod_ddpo.Att07b1.RequiredAttachment = false;
            }

            // Any one of the three amounts being positive requires Att08.
            if (NullToZero(dod_ddpo.E880) > 0 || NullToZero(dod_ddpo.E860) > 0 || NullToZero(dod_ddpo.E932) > 0)
            {
                dod_ddpo.Att08.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt08 && !this.OnlyMarkRequired)
                {
                    dod_ddpo.Att08.AddObjectError("Če je znesek v 15.10, 15.11 ali 15.18 večji od 0, je obvezna oddaja priloge 8.", this.WarningForBackEndAndErrorForOther);
                }

            }
            else
            {
                dod_ddpo.Att08.RequiredAttachment = false;
            }

            // Any one of E900, E903 or E910 being positive requires Att09.
            if (NullToZero(dod_ddpo.E900) > 0 || NullToZero(dod_ddpo.E903) > 0 || NullToZero(dod_ddpo.E910) > 0)
            {
                dod_ddpo.Att09.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt09 && !this.OnlyMarkRequired)
                {
                    dod_ddpo.Att09.AddObjectError("Če je znesek v 15.13, 15.14 ali 15.15 večji od 0, je obvezna oddaja priloge 9.", this.WarningForBackEndAndErrorForOther);
                }

            }
            else
            {
                dod_ddpo.Att09.RequiredAttachment = false;
            }

            if (NullToZero(dod_ddpo.E960) > 0)
            {
                dod_ddpo.Att10.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt10 && !this.OnlyMarkRequired)
                {
                    dod_ddpo.Att10.AddObjectError("Če je znesek v 18 večji od 0, je obvezna oddaja priloge 10.", this.WarningForBackEndAndErrorForOther);
                }

            }
            else
            {
                dod_ddpo.Att10.RequiredAttachment = false;
            }

            // This rule uses != 0 rather than > 0, so a negative amount also triggers it; E970 =
            // -200 requires Att11, whereas a negative E960 does not require Att10.
            if (NullToZero(dod_ddpo.E970) != 0)
            {
                dod_ddpo.Att11.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt11 && !this.OnlyMarkRequired)
                {
                    dod_ddpo.Att11.AddObjectError("Če je znesek v 19 različen od 0, je obvezna oddaja priloge 11.", this.WarningForBackEndAndErrorForOther);
                }

            }
            else
            {
                dod_ddpo.Att11.RequiredAttachment = false;
            }

            // All three amounts are tested with != 0, so a negative value in any of them requires
            // Att18.
            if (NullToZero(dod_ddpo.E579) != 0 || NullToZero(dod_ddpo.E648) != 0 || NullToZero(dod_ddpo.E870) != 0)
            {
                dod_ddpo.Att18.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt18 && !this.OnlyMarkRequired)
                {
                    dod_ddpo.Att18.AddObjectError("Če je znesek v 6.43, 7.12 ali v 15.9 različen od 0, je obvezna oddaja priloge 18.", this.WarningForBackEndAndErrorForOther);
                }

            }
            else
            {
                dod_ddpo.Att18.RequiredAttachment = false;
            }

            // Both amounts are tested with > 0, so only positive values make Att19 required.
            if (NullToZero(dod_ddpo.E83) > 0 || NullToZero(dod_ddpo.E550) > 0)
            {
                dod_ddpo.Att19.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt19 && !this.OnlyMarkRequired)
                {
                    dod_ddpo.Att19.AddObjectError("Če je znesek v 2.7 ali 6.36 različen od 0, je obvezna oddaja priloge 19.", this.WarningForBackEndAndErrorForOther);
                }

            }
            else
            {
                dod_ddpo.Att19.RequiredAttachment = false;
            }

            // Only a positive E934 makes AttPomur1 required.
            if (NullToZero(dod_ddpo.E934) > 0)
            {
                dod_ddpo.AttPomur1.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAttPomur1 && !this.OnlyMarkRequired)
                {
                    dod_ddpo.AttPomur1.AddObjectError("Če je znesek v 15.19 različen od 0, je obvezna oddaja priloge Pomurje 1 (zaposlovanje).", this.WarningForBackEndAndErrorForOther);
                }

            }
            else
            {
                dod_ddpo.AttPomur1.RequiredAttachment = false;
            }

            // Only a positive E936 makes AttPomur2 required.
            if (NullToZero(dod_ddpo.E936) > 0)
            {
                dod_ddpo.AttPomur2.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAttPomur2 && !this.OnlyMarkRequired)
                {
                    dod_ddpo.AttPomur2.AddObjectError("Če je znesek v 15.20 različen od 0, je obvezna oddaja priloge Pomurje 2 (investicije).", this.WarningForBackEndAndErrorForOther);
                }

            }
            else
            {
                dod_ddpo.AttPomur2.RequiredAttachment = false;
            }

            // An exact, case-sensitive string comparison; a null type or a lowercase "i" falls
            // into the else branch.
            if (dod_ddpo.TypeOfDocument == "I")
            {
                dod_ddpo.AttZDavP4.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 && !this.OnlyMarkRequired)
                {
                    dod_ddpo.AttZDavP4.AddObjectError("Za vrsto dokumenta \"SAMOPRIJAVA – pri zvišanju (po 55. čl. ZDavP-2)\" je obvezna oddaja Priloge 4 Pravilnika o izvajanju ZDavP", this.WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                // For any other document type, an enclosed ZDavP4 attachment is itself reported,
                // unless OnlyMarkRequired is set.
                if (root.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 && !this.OnlyMarkRequired)
                {
                    dod_ddpo.AttZDavP4.AddObjectError("Oddaja Priloge 4 Pravilnika o izvajanju ZDavP-2 je možna le, če je za vrsto dokumenta izbrana Samoprijava", this.WarningForBackEndAndErrorForOther);
                }
                // The flag is cleared in this branch whether or not the error was added.
                dod_ddpo.AttZDavP4.RequiredAttachment = false;
            }

        }
    }
}
