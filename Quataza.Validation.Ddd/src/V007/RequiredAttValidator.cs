/*
 * Decides, for every attachment of the V007 return, whether it is required, and stores the answer
 * in that attachment's RequiredAttachment flag. ValidateInternal reads trigger values from the
 * main form (numbered E fields, StatementSendToDradetro, the assessment status flags,
 * TaxSubjectExt.Resident and TypeOfDocument) and compares them with the matching Enclosed flags.
 * Each region assigns its flag on every path, so a value left over from an earlier run never
 * survives. When OnlyMarkRequired is set, the flags are still assigned but missing-attachment
 * errors are not added. The checks for attachments that contradict the form run either way.
 */
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V007
{
    /// <summary>
    /// Supplies the V007 attachment rules to the shared base validator; NullToZero,
    /// OnlyMarkRequired, WarningForBackEndAndErrorForOther and Root are inherited from that base.
    /// </summary>
    class RequiredAttValidator : Validations.Common.RequiredAttValidator
    {
        /// <summary>
        /// Each region follows one pattern: compute a trigger from the main form, set
        /// RequiredAttachment, then add an error on the attachment only when the trigger holds, the
        /// attachment is not enclosed and OnlyMarkRequired is false. The regions are independent of
        /// each other except Att08a1 and Att14b, which read values inside other attachments.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast throws InvalidCastException if Root is not a V007 Root, so this validator
            // must only be run on V007 documents.
            Classes.Ddd.V007.Root r = (Classes.Ddd.V007.Root)Root;
			// ddd_ddd and r.Envelope.Body.DDD_DDD are the same object; the code below uses both
			// spellings for the same fields.
			Classes.Ddd.V007.DDD_DDD ddd_ddd = r.Envelope.Body.DDD_DDD;

            #region Priloga 3
            // Without the statement, Att03 and Att04 are both required and each missing one gets
            // its own error. For example, a return with the statement cleared and only Att03
            // enclosed gets one error, on Att04.
            if (!ddd_ddd.StatementSendToDradetro)
            {
                ddd_ddd.Att03.RequiredAttachment = true;
                ddd_ddd.Att04.RequiredAttachment = true;

                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt03)
                {
                    if (!OnlyMarkRequired)
                    {
                        ddd_ddd.Att03.AddObjectError("Če ni izjave o predložitvi podatkov DRADETRO, je obvezna oddaja priloge 3.", WarningForBackEndAndErrorForOther);
                    }
                }

                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt04)
                {
                    if (!OnlyMarkRequired)
                    {
                        ddd_ddd.Att04.AddObjectError("Če ni izjave o predložitvi podatkov DRADETRO, je obvezna oddaja priloge 4.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                // A contradiction exists only when both attachments are enclosed; with the
                // statement set and only Att03 enclosed, no error is raised. The error goes on the
                // StatementSendToDradetro property rather than on an attachment, and it is added even
                // when OnlyMarkRequired is set.
                if (r.Envelope.Body.DDD_DDD.EnclosedAtt03 && r.Envelope.Body.DDD_DDD.EnclosedAtt04)
                {
                    ddd_ddd.AddPropertyError(nameof(ddd_ddd.StatementSendToDradetro), "Če oddajate prilogi 3 in 4 v sklopu obračuna, izjava da ne prilagate podatkov ne drži. Prekličite (odznačite) izjavo!", WarningForBackEndAndErrorForOther);
                }

                ddd_ddd.Att03.RequiredAttachment = false;
                ddd_ddd.Att04.RequiredAttachment = false;
            }
            #endregion

            #region Priloga 5
            // Either field alone triggers the requirement. For example, E50 = 0 and E210 = 120
            // makes Att05 required, while zero or a negative value in both leaves it optional.
            if (NullToZero(ddd_ddd.E50)>0 || NullToZero(ddd_ddd.E210) > 0)
            {
                ddd_ddd.Att05.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt05)
                {
                    if (!OnlyMarkRequired)
                    {
                        ddd_ddd.Att05.AddObjectError("Če sta vpisana 2.2 ali 6.7, je obvezna oddaja priloge 5.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                ddd_ddd.Att05.RequiredAttachment = false;
            }
            #endregion

            #region Priloga 6
            // The single-field pattern used here repeats for Att07a (E655), Att08a (E666), Att08b
            // (E675), Att11 (E790), Att12 (E800) and Att13 (E768): only a positive value makes the
            // attachment required.
            if (NullToZero(ddd_ddd.E660) > 0)
            {
                ddd_ddd.Att06.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt06)
                {
                    if (!OnlyMarkRequired)
                    {
                        ddd_ddd.Att06.AddObjectError("Če je vpisana 15.2, je obvezna oddaja priloge 6.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                ddd_ddd.Att06.RequiredAttachment = false;
            }
            #endregion

            #region Priloga 7a
            if (NullToZero(ddd_ddd.E655) > 0)
            {
                ddd_ddd.Att07a.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt07a)
                {
                    if (!OnlyMarkRequired)
                    {
                        ddd_ddd.Att07a.AddObjectError("Če je vpisana 15.1, je obvezna oddaja priloge 7a.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                ddd_ddd.Att07a.RequiredAttachment = false;
            }
            #endregion

            #region Priloga 8a
            if (NullToZero(ddd_ddd.E666) > 0)
            {
                ddd_ddd.Att08a.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt08a)
                {
                    if (!OnlyMarkRequired)
                    {
                        ddd_ddd.Att08a.AddObjectError("Če je vpisana 15.4, je obvezna oddaja priloge 8a.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                ddd_ddd.Att08a.RequiredAttachment = false;
            }
            #endregion

            #region Priloga 8a1
            // Att08a1 depends on the content of Att08a rather than on a main-form field. Because
            // && short-circuits, Att08a.N.E10 is read only when Att08a is enclosed, so a
            // non-enclosed Att08a never triggers it. For example, with Att08a enclosed and N.E10 =
            // 300, Att08a1 becomes required.
            if (r.Envelope.Body.DDD_DDD.EnclosedAtt08a && NullToZero(r.Envelope.Body.DDD_DDD.Att08a.N.E10) > 0)
            {
                ddd_ddd.Att08a1.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt08a1)
                {
                    if (!OnlyMarkRequired)
                    {
                        ddd_ddd.Att08a1.AddObjectError("Če je oddana priloga 8a in je v njej izpolnjen podatek o uveljavljanju olajšave za tekoče leto (v vrstici n stolpca 2), je obvezna tudi oddaja priloge 1 po Pravilniku RR (UL RS 75/12)", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                ddd_ddd.Att08a1.RequiredAttachment = false;
            }
            #endregion

            #region Priloga 8b
            if (NullToZero(ddd_ddd.E675) > 0)
            {
                ddd_ddd.Att08b.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt08b)
                {
                    if (!OnlyMarkRequired)
                    {
                        ddd_ddd.Att08b.AddObjectError("Če je vpisana 15.5, je obvezna oddaja priloge 8b.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                ddd_ddd.Att08b.RequiredAttachment = false;
            }
            #endregion

            #region Priloga 9
            ddd_ddd.Att09.RequiredAttachment = false;
            // Any one of the three fields being positive is enough. For example, E700 = 0, E720 =
            // 0 and E751 = 50 still requires Att09.
            if (NullToZero(ddd_ddd.E700) > 0 ||
                NullToZero(ddd_ddd.E720) > 0 ||
                NullToZero(ddd_ddd.E751) > 0)
            {
                ddd_ddd.Att09.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt09)
                {
                    if (!OnlyMarkRequired)
                    {
                        ddd_ddd.Att09.AddObjectError("Če je vpisana 15.6, 15.8 ali 15.14, je obvezna oddaja priloge 9.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                ddd_ddd.Att09.RequiredAttachment = false;
            }
            #endregion

            #region Priloga 10
            // As with Att09, one positive value among E740, E745 and E750 makes Att10 required.
            if (NullToZero(ddd_ddd.E740) > 0 ||
                NullToZero(ddd_ddd.E745) > 0 ||
                NullToZero(ddd_ddd.E750) > 0)
            {
                ddd_ddd.Att10.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt10)
                {
                    if (!OnlyMarkRequired)
                    {
                        ddd_ddd.Att10.AddObjectError("Če je vpisana 15.10, 15.11 ali 15.12, je obvezna oddaja priloge 10.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                ddd_ddd.Att10.RequiredAttachment = false;
            }
            #endregion

            #region Priloga 11
            if (NullToZero(ddd_ddd.E790) > 0)
            {
                ddd_ddd.Att11.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt11)
                {
                    if (!OnlyMarkRequired)
                    {
                        ddd_ddd.Att11.AddObjectError("Če je vpisana 21, je obvezna oddaja priloge 11.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                ddd_ddd.Att11.RequiredAttachment = false;
            }
            #endregion

            #region Priloga 12
            if (NullToZero(ddd_ddd.E800) > 0)
            {
                ddd_ddd.Att12.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt12)
                {
                    if (!OnlyMarkRequired)
                    {
                        ddd_ddd.Att12.AddObjectError("Če je vpisana 22, je obvezna oddaja priloge 12.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                ddd_ddd.Att12.RequiredAttachment = false;
            }
            #endregion

            #region Priloga 13
            if (NullToZero(ddd_ddd.E768) > 0)
            {
                ddd_ddd.Att13.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt13)
                {
                    if (!OnlyMarkRequired)
                    {
                        ddd_ddd.Att13.AddObjectError("Če je vpisana vrstica 18, je obvezna oddaja priloge 13.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                ddd_ddd.Att13.RequiredAttachment = false;
            }


            // This check is independent of E768 and of OnlyMarkRequired. A non-resident who
            // encloses Att13 always gets an error, and the severity is fixed at ErrorType.Critical
            // rather than WarningForBackEndAndErrorForOther.
            if (!ddd_ddd.TaxSubjectExt.Resident && r.Envelope.Body.DDD_DDD.EnclosedAtt13)
            {
                ddd_ddd.Att13.AddObjectError("Uveljavljanje posebne olajšave za VDČ je dovoljeno samo rezidentom RS v skladu s 111. členom ZDoh-2 oz. rezidentom držav EU oz. EGP z dokazili po 116. členu ZDoh-2.",Quataza.Common.ErrorType.Critical);
            }
            #endregion

            #region Priloga 13a
            // Att13a is never required by this validator, and an enclosed Att13a raises no error
            // here.
            ddd_ddd.Att13a.RequiredAttachment = false;
            #endregion

            #region Priloga 14a
            // Any of these three statuses makes Att14a required.
            if (ddd_ddd.AssessmentOfTaxStatus.IsRegularTermination || ddd_ddd.AssessmentOfTaxStatus.IsStatusChange || ddd_ddd.AssessmentOfTaxStatus.IsCompanyTransfer)
            {
                ddd_ddd.Att14a.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt14a)
                {
                    if (!OnlyMarkRequired)
                    {
                        ddd_ddd.Att14a.AddObjectError("Če oddajate davčni obračun pri prenehanju z izbrisom iz poslovnega registra, ob statusni spremembi vpisani v SRG ali ob prenehanju s prenosom podjetja (oznake vrste obračuna 2, 4 ali 5), je obvezna oddaja Priloge 14a.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                ddd_ddd.Att14a.RequiredAttachment = false;
            }
                
            // For these three statuses, enclosing Att14a is a contradiction, and it is reported
            // even when OnlyMarkRequired is set. A status outside both groups leaves Att14a
            // optional with no error whether or not it is enclosed.
            if (ddd_ddd.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular || ddd_ddd.AssessmentOfTaxStatus.IsExtraordinaryTermination || ddd_ddd.AssessmentOfTaxStatus.IsDebtEnforcement)
            {
                if (r.Envelope.Body.DDD_DDD.EnclosedAtt14a)
                {
                    ddd_ddd.Att14a.AddObjectError("Oddaja priloge 14a ni v skladu z izbrano oznako statusa davčnega obračuna. Preverite označeni status!", WarningForBackEndAndErrorForOther);
                }
            }

            #endregion

            #region Priloga 14b
            ddd_ddd.Att14b.RequiredAttachment = false;
            // Because && binds tighter than ||, each line is its own pair, and a value inside an
            // attachment counts only when that attachment is enclosed. For example, Att08a.N.E40 =
            // 500 with EnclosedAtt08a false does not trigger the requirement, while
            // Att10.TableB.N.E30 = 10 with Att10 enclosed does.
            if (
                ddd_ddd.EnclosedAtt07a && NullToZero(ddd_ddd.Att07a.N.E70)>0 ||
                ddd_ddd.EnclosedAtt08a && NullToZero(ddd_ddd.Att08a.N.E40) > 0 ||
                ddd_ddd.EnclosedAtt08b && NullToZero(ddd_ddd.Att08b.E40Sum) > 0 ||
                ddd_ddd.EnclosedAtt10 && NullToZero(ddd_ddd.Att10.TableB.N.E30) > 0
                )
            {
                ddd_ddd.Att14b.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt14b)
                {
                    if (!OnlyMarkRequired)
                    {
                        ddd_ddd.Att14b.AddObjectError("Če je izpolnjeno: priloga 7a, stolpec 6, obdobje N ali priloga 8a, stolpec 5, obdobje N ali priloga 8b, stolpec 4, SKUPAJ ali priloga 10, tabela B stolpec 4, obdobje N, potem je obvezna predložitev Priloge 14b.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                ddd_ddd.Att14b.RequiredAttachment = false;
            }
            #endregion

            #region Pomurje 1
            // Pomurje 1 and ZSRR1 are alternatives: either one satisfies E752, but not both. The
            // flags start cleared and are then adjusted by what is enclosed.
            ddd_ddd.AttPomur1.RequiredAttachment = false;
            ddd_ddd.AttZSRR1.RequiredAttachment = false;
            // Trace for E752 > 0: both flags become true, and enclosing one clears the other's
            // flag. With only Pomur1 enclosed, Pomur1 stays required, ZSRR1 becomes not required,
            // and no error is added. With both enclosed, each clears the other, so both end not
            // required and the conflict error below applies.
            if (NullToZero(ddd_ddd.E752) > 0)
            {
                ddd_ddd.AttPomur1.RequiredAttachment = true;
                ddd_ddd.AttZSRR1.RequiredAttachment = true;

                if (r.Envelope.Body.DDD_DDD.EnclosedAttPomur1)
                {
                    ddd_ddd.AttZSRR1.RequiredAttachment = false;
                }

                if (r.Envelope.Body.DDD_DDD.EnclosedAttZSRR1)
                {
                    ddd_ddd.AttPomur1.RequiredAttachment = false;
                }

                // When neither alternative is enclosed, the same message is added to both
                // attachments, so it shows on whichever one the user looks at.
                if (!r.Envelope.Body.DDD_DDD.EnclosedAttPomur1 && !r.Envelope.Body.DDD_DDD.EnclosedAttZSRR1)
                {
                    if (!OnlyMarkRequired)
                    {
                        ddd_ddd.AttPomur1.AddObjectError("Če je vpisana 15.15, je obvezna oddaja priloge Pomurje 1 ali priloge 1 po Uredbi o dodeljevanju regionalnih državnih pomoči (zaposlovanje).", WarningForBackEndAndErrorForOther);
                        ddd_ddd.AttZSRR1.AddObjectError("Če je vpisana 15.15, je obvezna oddaja priloge Pomurje 1 ali priloge 1 po Uredbi o dodeljevanju regionalnih državnih pomoči (zaposlovanje).", WarningForBackEndAndErrorForOther);
                    }
                }

                // Enclosing both alternatives is reported on both attachments. This branch is
                // inside the E752 > 0 block, so with E752 at zero, enclosing both raises nothing
                // here.
                if (r.Envelope.Body.DDD_DDD.EnclosedAttPomur1 && r.Envelope.Body.DDD_DDD.EnclosedAttZSRR1)
                {
                    if (!OnlyMarkRequired)
                    {
                        // This call uses the AddObjectError overload without a severity argument,
                        // unlike the missing-attachment errors above.
                        ddd_ddd.AttPomur1.AddObjectError("Sočasna predložitev PRILOGE 1-Pomurje in PRILOGE 1-Uredbe o dodeljevanju RDP ni možna. Morebitne izjeme se obravnavajo individualno na pristojnem uradu.");
                        ddd_ddd.AttZSRR1.AddObjectError("Sočasna predložitev PRILOGE 1-Pomurje in PRILOGE 1-Uredbe o dodeljevanju RDP ni možna. Morebitne izjeme se obravnavajo individualno na pristojnem uradu.");
                    }
                }
            }
            else
            {
                ddd_ddd.AttPomur1.RequiredAttachment = false;
                ddd_ddd.AttZSRR1.RequiredAttachment = false;
            }
            #endregion

            #region Pomurje 2
            ddd_ddd.AttPomur2.RequiredAttachment = false;
            ddd_ddd.AttZSRR2.RequiredAttachment = true;
            // This mirrors Pomurje 1, using E753 and the second pair of alternatives. Both
            // branches assign both flags, so the final values depend only on E753 and on which of
            // AttPomur2 and AttZSRR2 is enclosed.
            if (NullToZero(ddd_ddd.E753) > 0)
            {
                ddd_ddd.AttPomur2.RequiredAttachment = true;
                ddd_ddd.AttZSRR2.RequiredAttachment = true;

                if (r.Envelope.Body.DDD_DDD.EnclosedAttPomur2)
                {
                    ddd_ddd.AttZSRR2.RequiredAttachment = false;
                }

                if (r.Envelope.Body.DDD_DDD.EnclosedAttZSRR2)
                {
                    ddd_ddd.AttPomur2.RequiredAttachment = false;
                }

                if (!r.Envelope.Body.DDD_DDD.EnclosedAttPomur2 && !r.Envelope.Body.DDD_DDD.EnclosedAttZSRR2)
                {
                    if (!OnlyMarkRequired)
                    {
                        ddd_ddd.AttPomur2.AddObjectError("Če je vpisana 15.16, je obvezna oddaja priloge Pomurje 2 ali priloge 2 po Uredbi o dodeljevanju regionalnih državnih pomoči (investiranje).", WarningForBackEndAndErrorForOther);
                        ddd_ddd.AttZSRR2.AddObjectError("Če je vpisana 15.16, je obvezna oddaja priloge Pomurje 2 ali priloge 2 po Uredbi o dodeljevanju regionalnih državnih pomoči (investiranje).", WarningForBackEndAndErrorForOther);
                    }
                }

                if (r.Envelope.Body.DDD_DDD.EnclosedAttPomur2 && r.Envelope.Body.DDD_DDD.EnclosedAttZSRR2)
                {
                    if (!OnlyMarkRequired)
                    {
                        ddd_ddd.AttPomur2.AddObjectError("Sočasna predložitev PRILOGE 2-Pomurje in PRILOGE 2-Uredbe o dodeljevanju RDP ni možna. Morebitne izjeme se obravnavajo individualno na pristojnem uradu.");
                        ddd_ddd.AttZSRR2.AddObjectError("Sočasna predložitev PRILOGE 2-Pomurje in PRILOGE 2-Uredbe o dodeljevanju RDP ni možna. Morebitne izjeme se obravnavajo individualno na pristojnem uradu.");
                    }
                }
            }
            else
            {
                ddd_ddd.AttPomur2.RequiredAttachment = false;
                ddd_ddd.AttZSRR2.RequiredAttachment = false;
            }
            #endregion

            #region  ZDavP PRILOGA 4
            // Document type "I" makes AttZDavP4 required. For any other type, AttZDavP4 is not
            // required, and enclosing it is allowed only for type "A".
            if (ddd_ddd.TypeOfDocument == "I")
            {
                ddd_ddd.AttZDavP4.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAttZDavP4)
                {
                    if (!OnlyMarkRequired)
                    {
                        ddd_ddd.AttZDavP4.AddObjectError("Za vrsto dokumenta \"SAMOPRIJAVA – pri zvišanju (po 55. čl. ZDavP-2)\" je obvezna oddaja Priloge 4 Pravilnika o izvajanju ZDavP", WarningForBackEndAndErrorForOther);
                        // This return is reached only in the last region, so no later check is
                        // skipped.
                        return;
                    }
                }
            }
            else
            {
                // For example, type "A" with the attachment enclosed raises no error, while any
                // type other than "I" or "A" with the attachment enclosed does. This check is not
                // gated by OnlyMarkRequired.
                if (!(ddd_ddd.TypeOfDocument == "A") && r.Envelope.Body.DDD_DDD.EnclosedAttZDavP4)
                {
                    ddd_ddd.AttZDavP4.AddObjectError("Oddaja Priloge 4 Pravilnika o izvajanju ZDavP-2 je možna le, če je za vrsto dokumenta izbrana Samoprijava ali Analitični popravek", WarningForBackEndAndErrorForOther);
                }
                ddd_ddd.AttZDavP4.RequiredAttachment = false;
            }
            #endregion
        }




    }
}
