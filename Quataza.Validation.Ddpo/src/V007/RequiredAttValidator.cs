/*
 * Decides, for the V007 DOD_DDPO form, which attachments must or must not be enclosed, and records
 * the result on each attachment object. ValidateInternal reads amounts from the main form and one
 * row of Att07a. It also reads the expense type in UgotavljanjeNorm, the IsNormNextYear flag and
 * TypeOfDocument. From these it sets RequiredAttachment and, for some attachments,
 * ForbiddenAttachment. Where the matching Enclosed flag disagrees with that result, it adds a
 * Critical object error to the attachment, unless the inherited OnlyMarkRequired is true, in which
 * case only the flags are set. Each flag a rule sets in one branch is reset in the other, so the
 * flags reflect only the current values.
 */
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V007;

namespace Quataza.Validation.Ddpo.V007
{
    /// <summary>
    /// Each rule block writes only the flags and errors of its own attachment or attachment pair.
    /// The blocks do not depend on one another's results; the Att07a1 rule reads a value held
    /// inside Att07a.
    /// </summary>
    public class RequiredAttValidator: Quataza.Validations.Common.RequiredAttValidator
    {

        public override void ValidateInternal()
        {
            // The cast assumes the inherited Root holds a V007 Root; any other object makes it
            // throw InvalidCastException before any flag is touched.
            Root root = (Root)Root;

            // Every rule reads from this DOD_DDPO instance, and its errors are attached to the
            // attachment objects it holds, not to the root.
            DOD_DDPO dodDdpo = root.Envelope.Body.DOD_DDPO;

            // Most rules share one shape: when a trigger amount is above zero the attachment is
            // required and a missing enclosure is a Critical error; otherwise RequiredAttachment
            // is cleared. Example: E763 = 150 with EnclosedAtt03a false and OnlyMarkRequired false
            // sets the flag and adds one error, while E763 = 0 only clears the flag.
            if (NullToZero(dodDdpo.E763) > 0)
            {
                dodDdpo.Att03a.RequiredAttachment = true;

                // The error needs both a missing enclosure and OnlyMarkRequired false; with
                // OnlyMarkRequired true the flag above is still set, so the required marks are
                // produced without any errors.
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt03a && !OnlyMarkRequired)
                {
                    dodDdpo.Att03a.AddObjectError("Če je znesek v 12.7 večji od 0, je obvezna oddaja priloge 3a", ErrorType.Critical);

                }
            }
            else
            {
                dodDdpo.Att03a.RequiredAttachment = false;
            }

            // The two triggers are OR-ed, so one positive amount is enough; e.g. E90 = 0 and E280
            // = 10 still requires Att04.
            if (NullToZero(dodDdpo.E90) > 0 || NullToZero(dodDdpo.E280) > 0)
            {
                dodDdpo.Att04.RequiredAttachment = true;

                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt04 && !OnlyMarkRequired)
                {
                    dodDdpo.Att04.AddObjectError("Če je znesek v 2.9 ali 6.11 večji od 0, je obvezna oddaja priloge 4.", ErrorType.Critical);

                }
            }
            else
            {
                dodDdpo.Att04.RequiredAttachment = false;
            }

            if (NullToZero(dodDdpo.E790) > 0 || NullToZero(dodDdpo.E820) > 0)
            {
                dodDdpo.Att05.RequiredAttachment = true;

                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt05 && !OnlyMarkRequired)
                {
                    dodDdpo.Att05.AddObjectError("Če je znesek v 14 ali 15.3 večji od 0, je obvezna oddaja priloge 5.", ErrorType.Critical);

                }
            }
            else
            {
                dodDdpo.Att05.RequiredAttachment = false;
            }

            if (NullToZero(dodDdpo.E853) > 0 )
            {
                dodDdpo.Att06a.RequiredAttachment = true;

                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt06a && !OnlyMarkRequired)
                {
                    dodDdpo.Att06a.AddObjectError("Če je znesek v 15.8 večji od 0, je obvezna oddaja priloge 6a.", ErrorType.Critical);

                }
            }
            else
            {
                dodDdpo.Att06a.RequiredAttachment = false;
            }

            if (NullToZero(dodDdpo.E843) > 0)
            {
                dodDdpo.Att07a.RequiredAttachment = true;

                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt07a && !OnlyMarkRequired)
                {
                    dodDdpo.Att07a.AddObjectError("Če je znesek v 15.6 večji od 0, je obvezna oddaja priloge 7a.", ErrorType.Critical);

                }
            }
            else
            {
                dodDdpo.Att07a.RequiredAttachment = false;
            }

            // Under the Normirani expense type Att07a1 is forbidden rather than required, and the
            // error fires when the attachment is enclosed, the reverse of the usual test.
            if (dodDdpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                dodDdpo.Att07a1.RequiredAttachment = false;
                dodDdpo.Att07a1.ForbiddenAttachment = true;

                if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1 && !OnlyMarkRequired)
                {
                    dodDdpo.Att07a1.AddObjectError("Za obračun po normiranih stroških priloga ne sme biti izpolnjena", ErrorType.Critical);

                }
            }
            else
            {
                dodDdpo.Att07a1.ForbiddenAttachment = false;
                // For the other expense types the trigger is E10 in row N of Att07a, not a
                // main-form amount, so the result depends on what Att07a holds when validation
                // runs.
                if (NullToZero(dodDdpo.Att07a.N.E10) > 0)
                {
                    dodDdpo.Att07a1.RequiredAttachment = true;

                    if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1 && !OnlyMarkRequired)
                    {
                        dodDdpo.Att07a1.AddObjectError("Če je znesek v Prilogi 7a v stolpcu 2 vrstice n večji od 0, je obvezna oddaja Priloge 7a po Pravilniku", ErrorType.Critical);

                    }
                }
                else
                {
                    dodDdpo.Att07a1.RequiredAttachment = false;
                }
            }

            if (NullToZero(dodDdpo.E846) > 0)
            {
                dodDdpo.Att07b.RequiredAttachment = true;

                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt07b && !OnlyMarkRequired)
                {
                    dodDdpo.Att07b.AddObjectError("Če je znesek v 15.7 večji od 0, je obvezna oddaja priloge 7b.", ErrorType.Critical);

                }
            }
            else
            {
                dodDdpo.Att07b.RequiredAttachment = false;
            }

            // Att08 follows the same Normirani split as Att07a1: forbidden, with an error if it is
            // enclosed; otherwise it is required when any of E880, E860 or E932 is above zero.
            if (dodDdpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                dodDdpo.Att08.RequiredAttachment = false;
                dodDdpo.Att08.ForbiddenAttachment = true;


                if (root.Envelope.Body.DOD_DDPO.EnclosedAtt08 && !OnlyMarkRequired)
                {
                    dodDdpo.Att08.AddObjectError("Za obračun po normiranih stroških priloga ne sme biti izpolnjena", ErrorType.Critical);

                }
            }
            else
            {
                // Clearing ForbiddenAttachment before the amount test removes a forbidden mark
                // left by an earlier Normirani result, even when Att08 ends up not required.
                dodDdpo.Att08.ForbiddenAttachment = false;

                if (NullToZero(dodDdpo.E880) > 0 || NullToZero(dodDdpo.E860) > 0 || NullToZero(dodDdpo.E932) > 0)
                {
                    dodDdpo.Att08.RequiredAttachment = true;

                    if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt08 && !OnlyMarkRequired)
                    {
                        dodDdpo.Att08.AddObjectError("Če je znesek v 15.10, 15.11 ali 15.18 večji od 0, je obvezna oddaja priloge 8.", ErrorType.Critical);

                    }
                }
                else
                {
                    dodDdpo.Att08.RequiredAttachment = false;
                }
            }

            // Att09 has three OR-ed triggers; one positive amount among E900, E903 and E910 is
            // enough.
            if (NullToZero(dodDdpo.E900) > 0 || NullToZero(dodDdpo.E903) > 0 || NullToZero(dodDdpo.E910) > 0)
            {
                dodDdpo.Att09.RequiredAttachment = true;

                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt09 && !OnlyMarkRequired)
                {
                    dodDdpo.Att09.AddObjectError("Če je znesek v 15.13, 15.14 ali 15.15 večji od 0, je obvezna oddaja priloge 9.", ErrorType.Critical);

                }
            }
            else
            {
                dodDdpo.Att09.RequiredAttachment = false;
            }

            if (NullToZero(dodDdpo.E960) > 0)
            {
                dodDdpo.Att10.RequiredAttachment = true;

                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt10 && !OnlyMarkRequired)
                {
                    dodDdpo.Att10.AddObjectError("Če je znesek v 18 večji od 0, je obvezna oddaja priloge 10.", ErrorType.Critical);

                }
            }
            else
            {
                dodDdpo.Att10.RequiredAttachment = false;
            }

            // This rule and the Att18 rule test != 0 instead of > 0, so a negative amount also
            // makes the attachment required. E970 = -40 requires Att11, whereas E960 = -40 leaves
            // Att10 not required.
            if (NullToZero(dodDdpo.E970) != 0)
            {
                dodDdpo.Att11.RequiredAttachment = true;

                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt11 && !OnlyMarkRequired)
                {
                    dodDdpo.Att11.AddObjectError("Če je znesek v 19 različen od 0, je obvezna oddaja priloge 11.", ErrorType.Critical);

                }
            }
            else
            {
                dodDdpo.Att11.RequiredAttachment = false;
            }

            if (NullToZero(dodDdpo.E579) != 0 || NullToZero(dodDdpo.E648) != 0 || NullToZero(dodDdpo.E870) != 0)
            {
                dodDdpo.Att18.RequiredAttachment = true;

                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt18 && !OnlyMarkRequired)
                {
                    dodDdpo.Att18.AddObjectError("Če je znesek v 6.43, 7.12 ali v 15.9 različen od 0, je obvezna oddaja priloge 18.", ErrorType.Critical);

                }
            }
            else
            {
                dodDdpo.Att18.RequiredAttachment = false;
            }

            // Both triggers use > 0, so negative values of E83 or E550 leave Att19 not required.
            if (NullToZero(dodDdpo.E83) > 0 || NullToZero(dodDdpo.E550) > 0)
            {
                dodDdpo.Att19.RequiredAttachment = true;

                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt19 && !OnlyMarkRequired)
                {
                    dodDdpo.Att19.AddObjectError("Če je znesek v 2.7 ali 6.36 različen od 0, je obvezna oddaja priloge 19.", ErrorType.Critical);

                }
            }
            else
            {
                dodDdpo.Att19.RequiredAttachment = false;
            }

            // Att20 depends on IsNormNextYear, not on an amount, and always ends up either
            // required or forbidden. With the flag set, a missing Att20 is an error; without it,
            // an enclosed Att20 is an error.
            if (dodDdpo.UgotavljanjeNorm.IsNormNextYear)
            {
                dodDdpo.Att20.ForbiddenAttachment = false;
                dodDdpo.Att20.RequiredAttachment = true;

                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt20 && !OnlyMarkRequired)
                {
                    dodDdpo.Att20.AddObjectError("Če je v obračunu označena priglasitev ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov v naslednjem davčnem obdobju, je obvezna oddaja priloge 20.", ErrorType.Critical);

                }
            }
            else
            {
                dodDdpo.Att20.ForbiddenAttachment = true;
                dodDdpo.Att20.RequiredAttachment = false;

                if (root.Envelope.Body.DOD_DDPO.EnclosedAtt20 && !OnlyMarkRequired)
                {
                    dodDdpo.Att20.AddObjectError("Prilogo 20 izpolnjujejo le zavezanci, ki imajo v obračunu označeno priglasitev ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov v naslednjem davčnem obdobju.", ErrorType.Critical);

                }
            }

            dodDdpo.AttPomur1.RequiredAttachment = false;
            dodDdpo.AttZSRR1.RequiredAttachment = false;
            // AttPomur1 and AttZSRR1 form an either-or pair that shares one trigger, E934. Under
            // Normirani both are forbidden, and each enclosed one gets its own error.
            if (dodDdpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                dodDdpo.AttPomur1.RequiredAttachment = false;
                dodDdpo.AttZSRR1.RequiredAttachment = false;
                dodDdpo.AttPomur1.ForbiddenAttachment = true;
                dodDdpo.AttZSRR1.ForbiddenAttachment = true;

                if (root.Envelope.Body.DOD_DDPO.EnclosedAttPomur1 && !OnlyMarkRequired)
                {
                    dodDdpo.AttPomur1.AddObjectError("Za obračun po normiranih stroških priloga ne sme biti izpolnjena", ErrorType.Critical);
                }

                if (root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1 && !OnlyMarkRequired)
                {
                    dodDdpo.AttZSRR1.AddObjectError("Za obračun po normiranih stroških priloga ne sme biti izpolnjena", ErrorType.Critical);
                }
            }
            else
            {
                dodDdpo.AttPomur1.ForbiddenAttachment = false;
                dodDdpo.AttZSRR1.ForbiddenAttachment = false;

                // When E934 is above zero both start as required, and enclosing one clears the
                // requirement on the other. With only EnclosedAttPomur1 true, AttPomur1 stays
                // required, AttZSRR1 is not required, and no error is added. With neither
                // enclosed, both stay required and both get the missing error. With both enclosed,
                // both flags are cleared and both get the conflict error.
                if (NullToZero(dodDdpo.E934) > 0)
                {
                    dodDdpo.AttPomur1.RequiredAttachment = true;
                    dodDdpo.AttZSRR1.RequiredAttachment = true;
                    if (root.Envelope.Body.DOD_DDPO.EnclosedAttPomur1)
                    {
                        dodDdpo.AttZSRR1.RequiredAttachment = false;
                    }

                    if (root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1)
                    {
                        dodDdpo.AttPomur1.RequiredAttachment = false;
                    }

                    // This check and the next test opposite enclosure combinations, so at most one
                    // pair of errors is added for the pair in a run.
                    if (!root.Envelope.Body.DOD_DDPO.EnclosedAttPomur1 && !root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1 && !OnlyMarkRequired)
                    {
                        dodDdpo.AttPomur1.AddObjectError("Če je vpisana 15.19, je obvezna oddaja priloge Pomurje 1 ali priloge 1 po Uredbi o dodeljevanju regionalnih državnih pomoči (zaposlovanje).", ErrorType.Critical);
                        dodDdpo.AttZSRR1.AddObjectError("Če je vpisana 15.19, je obvezna oddaja priloge Pomurje 1 ali priloge 1 po Uredbi o dodeljevanju regionalnih državnih pomoči (zaposlovanje).", ErrorType.Critical);
                    }

                    if (root.Envelope.Body.DOD_DDPO.EnclosedAttPomur1 && root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1 && !OnlyMarkRequired)
                    {
                        dodDdpo.AttPomur1.AddObjectError("Sočasna predložitev PRILOGE 1-Pomurje in PRILOGE 1-Uredbe o dodeljevanju RDP ni možna.", ErrorType.Critical);
                        dodDdpo.AttZSRR1.AddObjectError("Sočasna predložitev PRILOGE 1-Pomurje in PRILOGE 1-Uredbe o dodeljevanju RDP ni možna.", ErrorType.Critical);
                    }
                }
                else
                {
                    dodDdpo.AttPomur1.RequiredAttachment = false;
                    dodDdpo.AttZSRR1.RequiredAttachment = false;
                }
            }
            dodDdpo.AttPomur2.RequiredAttachment = false;
            dodDdpo.AttZSRR2.RequiredAttachment = true;
            // AttPomur2 and AttZSRR2 repeat the pair logic above with E936 as the trigger. For
            // example, E936 = 200 with only EnclosedAttZSRR2 true leaves AttZSRR2 required, clears
            // AttPomur2 and adds no error.
            if (dodDdpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                dodDdpo.AttPomur2.RequiredAttachment = false;
                dodDdpo.AttZSRR2.RequiredAttachment = false;
                dodDdpo.AttPomur2.ForbiddenAttachment = true;
                dodDdpo.AttZSRR2.ForbiddenAttachment = true;

                if (root.Envelope.Body.DOD_DDPO.EnclosedAttPomur2 && !OnlyMarkRequired)
                {
                    dodDdpo.AttPomur2.AddObjectError("Za obračun po normiranih stroških priloga ne sme biti izpolnjena", ErrorType.Critical);
                }

                if (root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2 && !OnlyMarkRequired)
                {
                    dodDdpo.AttZSRR2.AddObjectError("Za obračun po normiranih stroških priloga ne sme biti izpolnjena", ErrorType.Critical);
                }
            }
            else
            {
                dodDdpo.AttPomur2.ForbiddenAttachment = false;
                dodDdpo.AttZSRR2.ForbiddenAttachment = false;
                if (NullToZero(dodDdpo.E936) > 0)
                {
                    dodDdpo.AttPomur2.RequiredAttachment = true;
                    dodDdpo.AttZSRR2.RequiredAttachment = true;
                    if (root.Envelope.Body.DOD_DDPO.EnclosedAttPomur2)
                    {
                        dodDdpo.AttZSRR2.RequiredAttachment = false;
                    }

                    if (root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2)
                    {
                        dodDdpo.AttPomur2.RequiredAttachment = false;
                    }

                    if (!root.Envelope.Body.DOD_DDPO.EnclosedAttPomur2 && !root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2 && !OnlyMarkRequired)
                    {
                        dodDdpo.AttPomur2.AddObjectError("Če je vpisana 15.20, je obvezna oddaja priloge Pomurje 2 ali priloge 2 po Uredbi o dodeljevanju regionalnih državnih pomoči (investiranje).", ErrorType.Critical);
                        dodDdpo.AttZSRR2.AddObjectError("Če je vpisana 15.20, je obvezna oddaja priloge Pomurje 2 ali priloge 2 po Uredbi o dodeljevanju regionalnih državnih pomoči (investiranje).", ErrorType.Critical);
                    }

                    if (root.Envelope.Body.DOD_DDPO.EnclosedAttPomur2 && root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2 && !OnlyMarkRequired)
                    {
                        dodDdpo.AttPomur2.AddObjectError("Sočasna predložitev PRILOGE 2-Pomurje in PRILOGE 2-Uredbe o dodeljevanju RDP ni možna.", ErrorType.Critical);
                        dodDdpo.AttZSRR2.AddObjectError("Sočasna predložitev PRILOGE 2-Pomurje in PRILOGE 2-Uredbe o dodeljevanju RDP ni možna.", ErrorType.Critical);
                    }
                }
                else
                {
                    dodDdpo.AttPomur2.RequiredAttachment = false;
                    dodDdpo.AttZSRR2.RequiredAttachment = false;
                }
            }

            // AttZDavP4 is required only when TypeOfDocument is exactly "I". C# string == is
            // ordinal and case-sensitive, so "i" or null take the other branch.
            if (dodDdpo.TypeOfDocument == "I")
            {
                dodDdpo.AttZDavP4.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 && !OnlyMarkRequired)
                {
                    dodDdpo.AttZDavP4.AddObjectError("Za vrsto dokumenta \"SAMOPRIJAVA – pri zvišanju (po 55. čl. ZDavP-2)\" je obvezna oddaja Priloge 4 Pravilnika o izvajanju ZDavP", ErrorType.Critical);
                }
            }
            else
            {
                // For any other document type an enclosed AttZDavP4 is an error.
                // ForbiddenAttachment is never set for this attachment, so only the error records
                // the rule.
                if (root.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 && !OnlyMarkRequired)
                {
                    dodDdpo.AttZDavP4.AddObjectError("Oddaja Priloge 4 Pravilnika o izvajanju ZDavP-2 je možna le, če je za vrsto dokumenta izbrana Samoprijava", ErrorType.Critical);
                }
                dodDdpo.AttZDavP4.RequiredAttachment = false;
            }
        }



 	}
}
