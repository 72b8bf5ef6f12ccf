/*
 * Decides, for one V006 DDPO return, which attachments are required and reports the ones that are
 * missing or not allowed. Each block reads one or more amounts from the main form, passes them
 * through NullToZero, and sets the attachment's RequiredAttachment flag from the result. An error
 * is added to the attachment only when its Enclosed flag on the form is false and OnlyMarkRequired
 * is false. The Pomurje and ZSRR pairs are alternatives: either one satisfies the rule, and
 * enclosing both raises a critical error. Attachment 4 of ZDavP depends on the document type
 * rather than on an amount.
 */
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.Validation.Ddpo.V006
{
    public class RequiredAttValidator: Quataza.Validations.Common.RequiredAttValidator
    {
        public override void ValidateInternal()
        {
            Root r = Root as Root;
            // d and r.Envelope.Body.DOD_DDPO are the same object, so the Enclosed flags read
            // through r in the checks below belong to the form held in d.
            DOD_DDPO d = r.Envelope.Body.DOD_DDPO;
            // Every attachment block uses the same scheme: RequiredAttachment is always written in
            // both branches, so a flag left over from an earlier run is overwritten. For example,
            // E763 of 0 makes Att03a not required, while E763 of 150 makes it required.
            if (NullToZero(d.E763) > 0)
            {
                d.Att03a.RequiredAttachment = true;
                // With OnlyMarkRequired set, only the RequiredAttachment flags change and no error
                // is added, even when the attachment is required and not enclosed.
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt03a && !OnlyMarkRequired)
                {
                    d.Att03a.AddObjectError("Če je znesek v 12.7 večji od 0, je obvezna oddaja priloge 3a", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                d.Att03a.RequiredAttachment = false;
            }
            // Either amount alone is enough. For example, E90 = 0 and E280 = 20 still makes Att04
            // required.
            if (NullToZero(d.E90) > 0 || NullToZero(d.E280) > 0)
            {
                d.Att04.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt04 && !OnlyMarkRequired)
                {
                    d.Att04.AddObjectError("Če je znesek v 2.9 ali 6.11 večji od 0, je obvezna oddaja priloge 4.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                d.Att04.RequiredAttachment = false;
            }
            if (NullToZero(d.E790) > 0 || NullToZero(d.E820) > 0)
            {
                d.Att05.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt05 && !OnlyMarkRequired)
                {
                    d.Att05.AddObjectError("Če je znesek v 14 ali 15.3 večji od 0, je obvezna oddaja priloge 5.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                d.Att05.RequiredAttachment = false;
            }
            // Att06 is required only when E830 is positive and the period starts before 2012.
            // Because && short-circuits, PeriodStart.Value is read only when E830 is positive, and
            // PeriodStart must then hold a value.
            if (NullToZero(d.E830) > 0 && d.PeriodStart.Value.Year < 2012)
            {
                d.Att06.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt06 && !OnlyMarkRequired)
                {
                    d.Att06.AddObjectError("Če je znesek v 15.4 večji od 0, je obvezna oddaja priloge 6.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                d.Att06.RequiredAttachment = false;
            }
            if (NullToZero(d.E853) > 0)
            {
                d.Att06a.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt06a && !OnlyMarkRequired)
                {
                    d.Att06a.AddObjectError("Če je znesek v 15.8 večji od 0, je obvezna oddaja priloge 6a.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                d.Att06a.RequiredAttachment = false;
            }
            if (NullToZero(d.E850) > 0 || NullToZero(d.E843) > 0)
            {
                d.Att07a.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt07a && !OnlyMarkRequired)
                {
                    d.Att07a.AddObjectError("Če je znesek v 15.5 ali 15.6 večji od 0, je obvezna oddaja priloge 7a.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                d.Att07a.RequiredAttachment = false;
            }
            // The trigger is a value inside attachment 7a itself (Att07a.N.E10), not on the main
            // form, and it is read whether or not 7a is enclosed, so Att07a and its N must be
            // non-null here.
            if (NullToZero(d.Att07a.N.E10) > 0)
            {
                d.Att07a1.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt07a1 && !OnlyMarkRequired)
                {
                    d.Att07a1.AddObjectError("Če je znesek v Prilogi 7a v stolpcu 2 vrstice n večji od 0, je obvezna oddaja Priloge 7a po Pravilniku", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                d.Att07a1.RequiredAttachment = false;
            }
            if (NullToZero(d.E846) > 0)
            {
                d.Att07b.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt07b && !OnlyMarkRequired)
                {
                    d.Att07b.AddObjectError("Če je znesek v 15.7 večji od 0, je obvezna oddaja priloge 7b.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                d.Att07b.RequiredAttachment = false;
            }
            // This uses the same pre-2012 period rule as Att06, but the trigger is Att07b.N.E10,
            // so Att07b and its N must exist.
            if (NullToZero(d.Att07b.N.E10) > 0 && d.PeriodStart.Value.Year < 2012)
            {
                d.Att07b1.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt07b1 && !OnlyMarkRequired)
                {
                    d.Att07b1.AddObjectError("Če je znesek v stolpcu 2 vrstice n v prilogi 7b (10 oz. 20% zneska vlaganj v raziskave in razvoj tekočega obdobja) večji od 0, je obvezna oddaja priloge (poleg priloge 7b) v skladu z Uredbo.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                d.Att07b1.RequiredAttachment = false;
            }
            // Any one of the three positive amounts makes Att08 required.
            if (NullToZero(d.E880) > 0 || NullToZero(d.E860) > 0 || NullToZero(d.E932) > 0)
            {
                d.Att08.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt08 && !OnlyMarkRequired)
                {
                    d.Att08.AddObjectError("Če je znesek v 15.10, 15.11 ali 15.18 večji od 0, je obvezna oddaja priloge 8.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                d.Att08.RequiredAttachment = false;
            }
            if (NullToZero(d.E900) > 0 || NullToZero(d.E903) > 0 || NullToZero(d.E910) > 0)
            {
                d.Att09.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt09 && !OnlyMarkRequired)
                {
                    d.Att09.AddObjectError("Če je znesek v 15.13, 15.14 ali 15.15 večji od 0, je obvezna oddaja priloge 9.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                d.Att09.RequiredAttachment = false;
            }
            if (NullToZero(d.E960) > 0)
            {
                d.Att10.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt10 && !OnlyMarkRequired)
                {
                    d.Att10.AddObjectError("Če je znesek v 18 večji od 0, je obvezna oddaja priloge 10.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                d.Att10.RequiredAttachment = false;
            }
            // Unlike the blocks above, this test is != 0, so a negative amount counts too. For
            // example, E970 = -40 makes Att11 required.
            if (NullToZero(d.E970) != 0)
            {
                d.Att11.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt11 && !OnlyMarkRequired)
                {
                    d.Att11.AddObjectError("Če je znesek v 19 različen od 0, je obvezna oddaja priloge 11.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                d.Att11.RequiredAttachment = false;
            }
            // A nonzero value in any of E579, E648 or E870 makes Att18 required, whether it is
            // positive or negative.
            if (NullToZero(d.E579) != 0 || NullToZero(d.E648) != 0 || NullToZero(d.E870) != 0)
            {
                d.Att18.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt18 && !OnlyMarkRequired)
                {
                    d.Att18.AddObjectError("Če je znesek v 6.43, 7.12 ali v 15.9 različen od 0, je obvezna oddaja priloge 18.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                d.Att18.RequiredAttachment = false;
            }
            if (NullToZero(d.E83) > 0 || NullToZero(d.E550) > 0)
            {
                d.Att19.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt19 && !OnlyMarkRequired)
                {
                    d.Att19.AddObjectError("Če je znesek v 2.7 ali 6.36 različen od 0, je obvezna oddaja priloge 19.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                d.Att19.RequiredAttachment = false;
            }

            // Both flags of the first alternative pair are cleared first, so only the E934 branch
            // below can set them.
            d.AttPomur1.RequiredAttachment = false;
            d.AttZSRR1.RequiredAttachment = false;
            // Worked cases for E934 = 100. If only Pomur1 is enclosed, ZSRR1 becomes not required
            // and no error is added. If neither is enclosed, both stay required and each gets the
            // same error. If both are enclosed, both flags end false and the critical error below
            // is added.
            if (NullToZero(d.E934) > 0)
            {
                d.AttPomur1.RequiredAttachment = true;
                d.AttZSRR1.RequiredAttachment = true;

                // Enclosing one attachment of the pair clears the requirement on the other one,
                // which is what makes the two attachments alternatives.
                if (r.Envelope.Body.DOD_DDPO.EnclosedAttPomur1)
                    d.AttZSRR1.RequiredAttachment = false;
                if (r.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1)
                    d.AttPomur1.RequiredAttachment = false;             

                // The error is added to both attachments so that it shows on whichever one the
                // user looks at.
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAttPomur1 && !r.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1 && !OnlyMarkRequired)
                {
                    d.AttPomur1.AddObjectError("Če je vpisana 15.19, je obvezna oddaja priloge Pomurje 1 ali priloge 1 po Uredbi o dodeljevanju regionalnih državnih pomoči (zaposlovanje).", WarningForBackEndAndErrorForOther);
                    d.AttZSRR1.AddObjectError("Če je vpisana 15.19, je obvezna oddaja priloge Pomurje 1 ali priloge 1 po Uredbi o dodeljevanju regionalnih državnih pomoči (zaposlovanje).", WarningForBackEndAndErrorForOther);
                }
                // Enclosing both alternatives always raises ErrorType.Critical, never a warning,
                // because the two cannot be filed together whatever the front end.
                if (r.Envelope.Body.DOD_DDPO.EnclosedAttPomur1 && r.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1 && !OnlyMarkRequired)
                {
                    d.AttPomur1.AddObjectError("Sočasna predložitev PRILOGE 1-Pomurje in PRILOGE 1-Uredbe o dodeljevanju RDP ni možna.", ErrorType.Critical);
                    d.AttZSRR1.AddObjectError("Sočasna predložitev PRILOGE 1-Pomurje in PRILOGE 1-Uredbe o dodeljevanju RDP ni možna.", ErrorType.Critical);

                }
            }
            else
            {
                d.AttPomur1.RequiredAttachment = false;
                d.AttZSRR1.RequiredAttachment = false;
            }
            
            d.AttPomur2.RequiredAttachment = false;
            d.AttZSRR2.RequiredAttachment = true;
            if (NullToZero(d.E936) > 0)
            {
                // The second pair, Pomur2 and ZSRR2, follows the same alternative scheme as Pomur1
                // and ZSRR1, triggered by E936.
                d.AttPomur2.RequiredAttachment = true;
                d.AttZSRR2.RequiredAttachment = true;

                if (r.Envelope.Body.DOD_DDPO.EnclosedAttPomur2)
                    d.AttZSRR2.RequiredAttachment = false;
                if (r.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2)
                    d.AttPomur2.RequiredAttachment = false;

                if (!r.Envelope.Body.DOD_DDPO.EnclosedAttPomur2 && !r.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2 && !OnlyMarkRequired)
                {
                    d.AttPomur2.AddObjectError("Če je vpisana 15.20, je obvezna oddaja priloge Pomurje 2 ali priloge 2 po Uredbi o dodeljevanju regionalnih državnih pomoči (investiranje).", WarningForBackEndAndErrorForOther);
                    d.AttZSRR2.AddObjectError("Če je vpisana 15.20, je obvezna oddaja priloge Pomurje 2 ali priloge 2 po Uredbi o dodeljevanju regionalnih državnih pomoči (investiranje).", WarningForBackEndAndErrorForOther);
                }
                // This is the same mutual-exclusion rule as for the first pair, again reported as
                // ErrorType.Critical on both attachments.
                if (r.Envelope.Body.DOD_DDPO.EnclosedAttPomur2 && r.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2 && !OnlyMarkRequired)
                {
                    d.AttPomur2.AddObjectError("Sočasna predložitev PRILOGE 2-Pomurje in PRILOGE 2-Uredbe o dodeljevanju RDP ni možna.", ErrorType.Critical);
                    d.AttZSRR2.AddObjectError("Sočasna predložitev PRILOGE 2-Pomurje in PRILOGE 2-Uredbe o dodeljevanju RDP ni možna.", ErrorType.Critical);

                }
            }
            else
            {
                d.AttPomur2.RequiredAttachment = false;
                d.AttZSRR2.RequiredAttachment = false;
            }

            // The comparison is an exact, case-sensitive string match, so only "I" makes
            // attachment ZDavP4 required.
            if (d.TypeOfDocument == "I")
            {
                d.AttZDavP4.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 && !OnlyMarkRequired)
                {
                    d.AttZDavP4.AddObjectError("Za vrsto dokumenta \"SAMOPRIJAVA – pri zvišanju (po 55. čl. ZDavP-2)\" je obvezna oddaja Priloge 4 Pravilnika o izvajanju ZDavP", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                // Obvestilo, pri vrsti prijave, ki ni zvišanje se priloga 4 ne odda !!!
                if (r.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 && !OnlyMarkRequired)
                {
                    // This error is added when ZDavP4 is enclosed but not allowed, and the
                    // attachment is still marked as not required on the next line.
                    d.AttZDavP4.AddObjectError("Oddaja Priloge 4 Pravilnika o izvajanju ZDavP-2 je možna le, če je za vrsto dokumenta izbrana Samoprijava", WarningForBackEndAndErrorForOther);
                }
                // For any document type other than "I", the flag ends false whether or not the
                // attachment was enclosed.
                d.AttZDavP4.RequiredAttachment = false;
            }

            
        }
    }
}
