/*
 * Works out, from the return's status flags, figures and document type, which supporting
 * attachments are mandatory. The result goes into each attachment's RequiredAttachment flag.
 * Mandatory attachments that are not enclosed are reported, and so are enclosed ones that the
 * return's data rules out. Each attachment has its own block, run in a fixed sequence, and every
 * block reads the same return object and its Enclosed flags. OnlyMarkRequired lets a caller
 * compute just the flags: it suppresses the missing-attachment errors, while the errors for
 * enclosed but disallowed attachments are raised either way.
 */
using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V006
{
    /// <summary>
    /// Overrides only ValidateInternal of the shared required-attachment validator; Root,
    /// OnlyMarkRequired, NullToZero and the severity value used below come from that base.
    /// </summary>
    class RequiredAttValidator : Quataza.Validations.Common.RequiredAttValidator
    {
        /// <summary>
        /// Every block assigns its attachment's RequiredAttachment in both branches, so each run
        /// overwrites the flags left by an earlier run instead of adding to them.
        /// </summary>
        public override void ValidateInternal()
        {
            Root r = (Root)Root;

            // doc is the same object as r.Envelope.Body.DDD_DDD, so an Enclosed flag reads the
            // same through either path.
            DDD_DDD doc = r.Envelope.Body.DDD_DDD;


            if (!doc.StatementSendToDradetro) //brez izjave
            {
                // Without the statement, attachments 3 and 4 are both mandatory, and each missing
                // one gets its own error on that attachment.
                doc.Att03.RequiredAttachment = true;
                doc.Att04.RequiredAttachment = true;

                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt03)
                {
                    if (!OnlyMarkRequired)
                    {
                        // The OnlyMarkRequired guard lets a caller that wants only the flags get
                        // no missing-attachment errors; every missing-attachment branch below
                        // repeats it.
                        doc.Att03.AddObjectError("Če ni izjave o predložitvi podatkov DRADETRO, je obvezna oddaja priloge 3.", WarningForBackEndAndErrorForOther);
                    }
                }
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt04)
                {
                    if (!OnlyMarkRequired)
                    {
                        doc.Att04.AddObjectError("Če ni izjave o predložitvi podatkov DRADETRO, je obvezna oddaja priloge 4.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else //z izjavo
            {
                // With the statement, enclosing both attachments contradicts it, and the error
                // goes on the statement property itself. Enclosing just one of the two raises
                // nothing, and this check runs even when OnlyMarkRequired is set.
                if (r.Envelope.Body.DDD_DDD.EnclosedAtt03 && r.Envelope.Body.DDD_DDD.EnclosedAtt04)
                {
                    doc.AddPropertyError(nameof(doc.StatementSendToDradetro), "Če oddajate prilogi 3 in 4 v sklopu obračuna, izjava da ne prilagate podatkov ne drži. Prekličite (odznačite) izjavo!", WarningForBackEndAndErrorForOther);
                }
                // With the statement, both flags are cleared whether or not either attachment is
                // enclosed.
                doc.Att03.RequiredAttachment = false;
                doc.Att04.RequiredAttachment = false;
            }




            // A figure must be greater than zero after NullToZero to make the attachment required;
            // a figure that comes out at zero or less clears the flag. Example: E50 at 0 and E210
            // at 150 fails the first test but passes the second, so attachment 5 becomes required.
            if (NullToZero(doc.E50) > 0 || NullToZero(doc.E210) > 0)
            {
                doc.Att05.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt05)
                {
                    if (!OnlyMarkRequired)
                    {
                        doc.Att05.AddObjectError("Če sta vpisana 2.2 ali 6.7, je obvezna oddaja priloge 5.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                doc.Att05.RequiredAttachment = false;
            }


            if (NullToZero(doc.E660) > 0)
            {
                doc.Att06.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt06)
                {
                    if (!OnlyMarkRequired)
                    {
                        doc.Att06.AddObjectError("Če je vpisana 15.2, je obvezna oddaja priloge 6.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                doc.Att06.RequiredAttachment = false;
            }


            if (NullToZero(doc.E663) > 0)
            {
                doc.Att07.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt07)
                {
                    if (!OnlyMarkRequired)
                    {
                        doc.Att07.AddObjectError("Če je vpisana 15.3, je obvezna oddaja priloge 7.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                doc.Att07.RequiredAttachment = false;
            }


            if (NullToZero(doc.E655) > 0)
            {
                doc.Att07a.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt07a)
                {
                    if (!OnlyMarkRequired)
                    {
                        doc.Att07a.AddObjectError("Če je vpisana 15.1, je obvezna oddaja priloge 7a.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                doc.Att07a.RequiredAttachment = false;
            }


            if (NullToZero(doc.E666) > 0)
            {
                doc.Att08a.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt08a)
                {
                    if (!OnlyMarkRequired)
                    {
                        doc.Att08a.AddObjectError("Če je vpisana 15.4, je obvezna oddaja priloge 8a.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                doc.Att08a.RequiredAttachment = false;
            }


            // This rule reads a figure inside attachment 8a's own object rather than on the
            // return, and it does not look at EnclosedAtt08a. So whatever amount that object holds
            // decides whether 8a1 is required, and Att08a and its N member must exist for the test
            // to run.
            if (NullToZero(doc.Att08a.N.E10) > 0)
            {
                doc.Att08a1.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt08a1)
                {
                    if (!OnlyMarkRequired)
                    {
                        doc.Att08a1.AddObjectError("Če je znesek v stolpcu 2 vrstice n v prilogi 8a (40% zneska vlaganj v raziskave in razvoj tekočega obdobja) večji od 0, potem je obvezna predložitev Priloge po Pravilniku - vlaganja v RR.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                doc.Att08a1.RequiredAttachment = false;
            }



            if (NullToZero(doc.E675) > 0)
            {
                doc.Att08b.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt08b)
                {
                    if (!OnlyMarkRequired)
                    {
                        doc.Att08b.AddObjectError("Če je vpisana 15.5, je obvezna oddaja priloge 8b.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                doc.Att08b.RequiredAttachment = false;
            }

            // Same pattern as the 8a1 rule: attachment 8b's own figure decides 8b1, whether or not
            // 8b is enclosed.
            if (NullToZero(doc.Att08b.N.E10) > 0)
            {
                doc.Att08b1.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt08b1)
                {
                    if (!OnlyMarkRequired)
                    {
                        doc.Att08b1.AddObjectError("Če je znesek v stolpcu 2 vrstice n v prilogi 8b (10 oziroma 20 % zneska vlaganj v raziskave in razvoj tekočega obdobja) večji od 0, potem je obvezna predložitev Priloge po Uredbi RRR.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                doc.Att08b1.RequiredAttachment = false;
            }



            doc.Att09.RequiredAttachment = false;
            // One positive figure among the three is enough; the OR stops at the first one that
            // qualifies, so later figures are not read.
            if (NullToZero(doc.E700) > 0 || NullToZero(doc.E720) > 0 || NullToZero(doc.E751) > 0)
            {
                doc.Att09.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt09)
                {
                    if (!OnlyMarkRequired)
                    {
                        doc.Att09.AddObjectError("Če je vpisana 15.6, 15.8 ali 15.14, je obvezna oddaja priloge 9.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                doc.Att09.RequiredAttachment = false;
            }


            if (NullToZero(doc.E740) > 0 || NullToZero(doc.E745) > 0 || NullToZero(doc.E750) > 0)
            {
                doc.Att10.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt10)
                {
                    if (!OnlyMarkRequired)
                    {
                        doc.Att10.AddObjectError("Če je vpisana 15.10, 15.11 ali 15.12, je obvezna oddaja priloge 10.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                doc.Att10.RequiredAttachment = false;
            }


            if (NullToZero(doc.E790) > 0)
            {
                doc.Att11.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt11)
                {
                    if (!OnlyMarkRequired)
                    {
                        doc.Att11.AddObjectError("Če je vpisana 21, je obvezna oddaja priloge 11.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                doc.Att11.RequiredAttachment = false;
            }


            if (NullToZero(doc.E800) > 0)
            {
                doc.Att12.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt12)
                {
                    if (!OnlyMarkRequired)
                    {
                        doc.Att12.AddObjectError("Če je vpisana 22, je obvezna oddaja priloge 12.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                doc.Att12.RequiredAttachment = false;
            }


            if (NullToZero(doc.E768) > 0)
            {
                doc.Att13.RequiredAttachment = true;

                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt13)
                {
                    if (!OnlyMarkRequired)
                    {
                        doc.Att13.AddObjectError("Če je vpisana vrstica 18, je obvezna oddaja priloge 13.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                doc.Att13.RequiredAttachment = false;
            }

            // This rule runs regardless of OnlyMarkRequired and of whether attachment 13 is
            // required. A non-resident subject who encloses it always gets an error, at plain
            // Error severity rather than the backend-dependent one, and TaxSubjectExt must exist
            // for the test to run.
            if (!doc.TaxSubjectExt.Resident && r.Envelope.Body.DDD_DDD.EnclosedAtt13)
            {
                doc.Att13.AddObjectError("Uveljavljanje posebne olajšave za VDČ je dovoljeno samo rezidentom RS v skladu s 111. členom ZDoh-2 oz. rezidentom držav EU oz. EGP z dokazili po 116. členu ZDoh-2.", ErrorType.Critical);
            }


            // Attachment 13a is never marked mandatory here, although the root calculator and
            // validator still process it when it is enclosed.
            doc.Att13a.RequiredAttachment = false;


            // Any one of these three statuses makes attachment 14a mandatory.
            if (doc.AssessmentOfTaxStatus.IsRegularTermination || doc.AssessmentOfTaxStatus.IsStatusChange || doc.AssessmentOfTaxStatus.IsCompanyTransfer)
            {
                doc.Att14a.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt14a)
                {
                    if (!OnlyMarkRequired)
                    {
                        doc.Att14a.AddObjectError("Obvezna je oddaja Priloge 14a!", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                doc.Att14a.RequiredAttachment = false;
            }

            // For these statuses an enclosed 14a is rejected, even with OnlyMarkRequired set. A
            // status found in neither list leaves 14a optional: the flag is cleared and an
            // enclosed 14a is not rejected.
            if (doc.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular ||
                doc.AssessmentOfTaxStatus.IsExtraordinaryTermination ||
                doc.AssessmentOfTaxStatus.IsDebtEnforcement)
            {
                if (r.Envelope.Body.DDD_DDD.EnclosedAtt14a)
                {
                    doc.Att14a.AddObjectError("Oddaja priloge 14a ni v skladu z izbrano oznako statusa davčnega obračuna. Preverite označeni status!", WarningForBackEndAndErrorForOther);
                }
            }


            doc.Att14b.RequiredAttachment = false;

            // && binds tighter than ||, so each clause pairs one attachment's Enclosed flag with
            // that attachment's own figure, and a figure in an attachment that is not enclosed is
            // never read. Example: attachment 7 not enclosed but holding 500 in N.E50, with
            // attachment 10 enclosed and 200 in TableB.N.E30, makes 14b required through the last
            // clause alone.
            if (doc.EnclosedAtt07 && NullToZero(doc.Att07.N.E50) > 0 ||
                 doc.EnclosedAtt07a && NullToZero(doc.Att07a.N.E70) > 0 ||
                doc.EnclosedAtt08a && NullToZero(doc.Att08a.N.E40) > 0 ||
                doc.EnclosedAtt08b && NullToZero(doc.Att08b.N.E40) > 0 ||
                doc.EnclosedAtt10 && NullToZero(doc.Att10.TableB.N.E30) > 0
                 )
            {
                doc.Att14b.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt14b)
                {
                    if (!OnlyMarkRequired)
                    {
                        doc.Att14b.AddObjectError("Če je izpolnjeno: priloga 7, stolpec 5, obdobje N ali priloga 7a, stolpec 6, obdobje N ali priloga 8a, stolpec 5, obdobje N ali priloga 8b, stolpec 5, obdobje N ali priloga 10, tabela B stolpec 4, obdobje N, potem je obvezna predložitev Priloge 14b.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                doc.Att14b.RequiredAttachment = false;
            }


            doc.AttPomur1.RequiredAttachment = false;
            // The same figure-triggered pattern, keyed on E752; the next block does the same for
            // AttPomur2 with E753.
            if (NullToZero(doc.E752) > 0)
            {
                doc.AttPomur1.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAttPomur1)
                {
                    if (!OnlyMarkRequired)
                    {
                        doc.AttPomur1.AddObjectError("Če je vpisana 15.15, je obvezna oddaja priloge Pomurje 1.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                doc.AttPomur1.RequiredAttachment = false;
            }

            doc.AttPomur2.RequiredAttachment = false;
            if (NullToZero(doc.E753) > 0)
            {
                doc.AttPomur2.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAttPomur2)
                {
                    if (!OnlyMarkRequired)
                    {
                        doc.AttPomur2.AddObjectError("Če je vpisana 15.16, je obvezna oddaja priloge Pomurje 2.", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                doc.AttPomur2.RequiredAttachment = false;
            }

            //prilaga4 oddana na samoprijavo ali na analitický popravek
            if (doc.TypeOfDocument == "I")
            {
                // Document type "I" makes the ZDavP4 attachment mandatory.
                doc.AttZDavP4.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAttZDavP4)
                {
                    if (!OnlyMarkRequired)
                    {
                        doc.AttZDavP4.AddObjectError("Za vrsto dokumenta \"SAMOPRIJAVA – pri zvišanju (po 55. čl. ZDavP-2)\" je obvezna oddaja Priloge 4 Pravilnika o izvajanju ZDavP", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            else
            {
                // Type "A" allows the attachment without requiring it, and any other type rejects
                // an enclosed one even with OnlyMarkRequired set; the flag is cleared in both
                // cases. The comparisons are exact string equality, so a null TypeOfDocument is
                // treated like any other type.
                if (doc.TypeOfDocument != "A" && r.Envelope.Body.DDD_DDD.EnclosedAttZDavP4)
                {
                    doc.AttZDavP4.AddObjectError("Oddaja Priloge 4 Pravilnika o izvajanju ZDavP-2 je možna le, če je za vrsto dokumenta izbrana Samoprijava ali Analitični popravek", WarningForBackEndAndErrorForOther);
                }
                doc.AttZDavP4.RequiredAttachment = false;
            }
        }
    }
}
