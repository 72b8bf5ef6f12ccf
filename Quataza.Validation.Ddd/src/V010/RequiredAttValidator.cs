/*
 * Decides, for one return, which attachments are required, forbidden or optional, and reports
 * where that disagrees with what was enclosed. ValidateInternal overrides the base
 * RequiredAttValidator from Quataza.Validations.Common. It reads the return through the base's
 * Root, takes the main form and both variants of attachment 1, then runs one self-contained
 * section per attachment. Each section sets RequiredAttachment and ForbiddenAttachment on that
 * attachment's object. The inputs are the expense method, the period start year, status flags on
 * the form, and amounts in attachment 1 or in other enclosed attachments. Errors go on the
 * attachment object, or in one case on a form property. Most are skipped while OnlyMarkRequired is
 * set, so the same pass can just mark attachments.
 */
#region Using directives

using Quataza.Classes.Common.V010;
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Validations.Common;
#endregion
namespace Quataza.Validation.Ddd.V010 {
    /// <summary>
    /// Root, OnlyMarkRequired and NullToZero are not declared here, so they come from the base
    /// class.
    /// </summary>
    internal class RequiredAttValidator : Quataza.Validations.Common.RequiredAttValidator {

        /// <summary>
        /// Sections never read another section's RequiredAttachment result. Cross-attachment rules
        /// use the Enclosed flags and the data of the enclosed attachments instead, so the sections
        /// can be reordered without changing results. Every error is appended through
        /// AddObjectError or AddPropertyError. Nothing is thrown for a failed rule, so one pass can
        /// collect many errors.
        /// </summary>
        public override void ValidateInternal() {

            // The cast throws InvalidCastException if the base Root is not this version's Root
            // type, so this validator only fits returns of this form version.
            Root root = (Root)Root;
            DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
            // Both attachment 1 variants are fetched up front. Each later section picks att1d or
            // att1n by the expense method, because only the variant matching that method carries
            // the amounts.
            Att01d att1d = ddd.Att01d;
            Att01n att1n = ddd.Att01n;

            #region Preverjanje prloge 1

            // Attachment 1 variants exclude each other. Under Normirani only the N variant is
            // required and the D variant is forbidden; the else branch does the reverse.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) { //normirani
                ddd.Att01d.RequiredAttachment = false;
                ddd.Att01d.ForbiddenAttachment = true;
                // Every check guarded by !OnlyMarkRequired still sets the flags first, so
                // mark-only runs leave the same Required and Forbidden state as full runs, just
                // without errors.
                if (ddd.EnclosedAtt01d && !OnlyMarkRequired) {
                    ddd.Att01d.AddObjectError("Izpolnitev tega dela ni dovoljena, če je v delu I. Priloge 1 označeno 'N'");
                }

                ddd.Att01n.RequiredAttachment = true;
                ddd.Att01n.ForbiddenAttachment = false;
                if (!ddd.EnclosedAtt01n && !OnlyMarkRequired) {
                    ddd.Att01n.AddObjectError("Zavezanci, ki davčno osnovo od dohodka iz dejavnosti ugotavljajo na podlagi dejanskih prihodkov in normiranih odhodkov, v delu I. Priloge 1 označijo N-normirani in so dolžni izpolniti VI. del Priloge 1.");
                }
            } else { //dejanski
                // The else branch catches every VrstaOdhodkov value other than Normirani, not only
                // Dejanski.
                ddd.Att01n.RequiredAttachment = false;
                ddd.Att01n.ForbiddenAttachment = true;
                if (ddd.EnclosedAtt01n && !OnlyMarkRequired) {
                    ddd.Att01n.AddObjectError("Izpolnitev tega dela ni dovoljena, če je v delu I. Priloge 1 označeno 'D'");
                }

                ddd.Att01d.RequiredAttachment = true;
                ddd.Att01d.ForbiddenAttachment = false;
                if (!ddd.EnclosedAtt01d && !OnlyMarkRequired) {
                    ddd.Att01d.AddObjectError(
                        "Zavezanci, ki davčno osnovo od dohodka iz dejavnosti ugotavljajo na podlagi dejanskih prihodkov in dejanskih odhodkov, v delu I. Priloge 1 označijo D-dejanski in so dolžni izpolniti V. del Priloge 1.");
                }
            }
            #endregion
            #region Priloga 3 in 4
            //za VrstaOdhodkov = normiran ne velja spodnji pogoj
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) {
                // Under Normirani, attachments 3 and 4 are always forbidden, and an enclosed one
                // gets its own error.
                ddd.Att03.RequiredAttachment = false;
                ddd.Att03.ForbiddenAttachment = true;
                if (ddd.EnclosedAtt03 && !OnlyMarkRequired) {
                    ddd.Att03.AddObjectError("Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
                }
                ddd.Att04.RequiredAttachment = false;
                ddd.Att04.ForbiddenAttachment = true;
                if (ddd.EnclosedAtt04 && !OnlyMarkRequired) {
                    ddd.Att04.AddObjectError("Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
                }
            } else {
                // Otherwise they are never forbidden, and whether they are required depends only
                // on StatementSendToDradetro.
                ddd.Att03.ForbiddenAttachment = false;
                ddd.Att04.ForbiddenAttachment = false;
                //če je odznačeno polje StatementSendToDRADETRO
                if (!ddd.StatementSendToDradetro) {
                    ddd.Att03.RequiredAttachment = true;
                    ddd.Att04.RequiredAttachment = true;
                    // The Enclosed flags here are read through the same root path that ddd was
                    // taken from.
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt03 && !OnlyMarkRequired) {
                        ddd.Att03.AddObjectError("Če ni izjave o predložitvi podatkov DRADETRO, je obvezna oddaja priloge 3.");
                    }
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt04 && !OnlyMarkRequired) {
                        ddd.Att04.AddObjectError("Če ni izjave o predložitvi podatkov DRADETRO, je obvezna oddaja priloge 4.");
                    }
                } else {
                    // Fires only when both 3 and 4 are enclosed while the statement is set;
                    // enclosing just one of them adds nothing. The error goes on the
                    // StatementSendToDradetro property of the form, and OnlyMarkRequired is not
                    // consulted, so it is added in mark-only runs too.
                    if (root.Envelope.Body.DDD_DDD.EnclosedAtt03 && root.Envelope.Body.DDD_DDD.EnclosedAtt04)
                        ddd.AddPropertyError("StatementSendToDradetro", "Če oddajate prilogi 3 in 4 v sklopu obračuna, izjava da ne prilagate podatkov ne drži. Prekličite (odznačite) izjavo!");
                    //če pa je označen StatementSendToDRADETRO
                    ddd.Att03.RequiredAttachment = false;
                    // With the statement set, 3 and 4 end up neither required nor forbidden, so
                    // they are optional.
                    ddd.Att04.RequiredAttachment = false;
                }
            }
            #endregion
            #region preverjanje priloge 5

            // A start year of 2017 or lower, or an empty PeriodStart (year 1), keeps the
            // amount-driven rule, and any later year forbids attachment 5.
            if (ddd.PeriodStart.GetValueOrDefault().Year <= 2017) {

                // Unlike the earlier sections, this tests for Dejanski, so the else branch takes
                // every other value and reads att1n.
                if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski) {
                    // An amount counts only when NullToZero of it is above zero. For example, E50
                    // empty and E210 = 120 makes attachment 5 required, while both at 0 or
                    // negative leaves it not required.
                    if (NullToZero(att1d.E50) > 0 || NullToZero(att1d.E210) > 0) {
                        ddd.Att05.RequiredAttachment = true;
                        if (!root.Envelope.Body.DDD_DDD.EnclosedAtt05 && !OnlyMarkRequired) {
                            ddd.Att05.AddObjectError("Če sta vpisana 2.2 ali 6.7, je obvezna oddaja priloge 5.");
                        }
                    } else {
                        ddd.Att05.RequiredAttachment = false;
                    }

                } else { //če smo pri normiranih na spodnji pogoj ni treba gledati ker to polje ni dostopno kot vnosno

                    // Under the other method only att1n.E50 is checked. The D variant's E210 is
                    // not consulted.
                    if (NullToZero(att1n.E50) > 0) {
                        ddd.Att05.RequiredAttachment = true;
                        if (!root.Envelope.Body.DDD_DDD.EnclosedAtt05 && !OnlyMarkRequired) {
                            ddd.Att05.AddObjectError(
                                "Če je vpisana 2.2, je obvezna oddaja priloge 5.");
                        }
                    } else {
                        ddd.Att05.RequiredAttachment = false;
                    }
                }
            } else {
                // For later periods attachment 5 is never required, and enclosing it adds an
                // error.
                ddd.Att05.RequiredAttachment = false;
                ddd.Att05.ForbiddenAttachment = true;
                if (ddd.EnclosedAtt05 && !OnlyMarkRequired) {
                    ddd.Att05.AddObjectError("V obračunu za davčno obdobje od 1.1.2018 dalje ni dovoljena oddaja priloge 5.");
                }
            }

            #endregion
            #region preverjanje priloge 6
            // This rule is the same for every expense method and always reads att1d. If E660 = 50
            // and E640 = 10 and attachment 6 is missing, both errors are added to Att06, one per
            // amount.
            if (NullToZero(att1d.E660) > 0 || NullToZero(att1d.E640) > 0) {
                ddd.Att06.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt06 && !OnlyMarkRequired) {
                    if (NullToZero(att1d.E660) > 0) {
                        ddd.Att06.AddObjectError("Če je vpisana 15.2, je obvezna oddaja priloge 6.");
                    }
                    if (NullToZero(att1d.E640) > 0) {
                        ddd.Att06.AddObjectError("Če je izkazana davčna izguba, je Priloga 6 obvezna.");
                    }
                }
            } else {
                ddd.Att06.RequiredAttachment = false;
            }
            #endregion
            #region preverjanje priloge 7a
            // Attachment 7a follows att1d.E655 alone, whatever the method.
            if (NullToZero(att1d.E655) > 0) {
                ddd.Att07a.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt07a && !OnlyMarkRequired) {
                    ddd.Att07a.AddObjectError("Če je vpisana 15.1, je obvezna oddaja priloge 7a.");
                }
            } else {
                ddd.Att07a.RequiredAttachment = false;
            }
            #endregion
            #region preverjanje priloge 8a
            // Attachment 8a follows att1d.E666 alone, whatever the method.
            if (NullToZero(att1d.E666) > 0) {
                ddd.Att08a.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt08a && !OnlyMarkRequired) {
                    ddd.Att08a.AddObjectError("Če je vpisana 15.4, je obvezna oddaja priloge 8a.");
                }
            } else {
                ddd.Att08a.RequiredAttachment = false;
            }
            #endregion
            #region preverjanje priloge 8a1
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) {
                ddd.Att08a1.RequiredAttachment = false;
                ddd.Att08a1.ForbiddenAttachment = true;
                if (ddd.EnclosedAtt08a1 && !OnlyMarkRequired) {
                    ddd.Att08a1.AddObjectError("Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
                }
            } else {
                ddd.Att08a1.ForbiddenAttachment = false;
                // This reads the enclosed attachment 8a's own N.E10 rather than
                // Att08a.RequiredAttachment. The && short-circuit means Att08a.N is only read when
                // 8a is enclosed.
                if (root.Envelope.Body.DDD_DDD.EnclosedAtt08a && NullToZero(root.Envelope.Body.DDD_DDD.Att08a.N.E10) > 0) {
                    ddd.Att08a1.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt08a1 && !OnlyMarkRequired) {
                        ddd.Att08a1.AddObjectError(
                            "Če je oddana priloga 8a in je v njej izpolnjen podatek o uveljavljanju olajšave za tekoče leto (v vrstici n stolpca 2), je obvezna tudi oddaja priloge 1 po Pravilniku RR (UL RS 75/12)");
                    }
                } else {
                    // With 8a absent, or its N.E10 not above zero, 8a1 is optional under this
                    // method.
                    ddd.Att08a1.RequiredAttachment = false;
                }
            }
            #endregion
            #region preverjanje priloge 8b

            // Same year split as attachment 5. Up to 2017 it follows att1d.E675; later it is
            // forbidden.
            if (ddd.PeriodStart.GetValueOrDefault().Year <= 2017) {
                if (NullToZero(att1d.E675) > 0) {
                    ddd.Att08b.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt08b && !OnlyMarkRequired) {
                        ddd.Att08b.AddObjectError(
                            "Če je vpisana 15.5, je obvezna oddaja priloge 8b.");
                    }
                } else {
                    ddd.Att08b.RequiredAttachment = false;
                }
            } else {
                ddd.Att08b.RequiredAttachment = false;
                ddd.Att08b.ForbiddenAttachment = true;
                if (ddd.EnclosedAtt08b && !OnlyMarkRequired) {
                    ddd.Att08b.AddObjectError("V obračunu za davčno obdobje od 1.1.2018 dalje ni dovoljena oddaja priloge 8b.");
                }
            }
            #endregion
            #region preverjanje priloge 9
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) {
                ddd.Att09.RequiredAttachment = false;
                ddd.Att09.ForbiddenAttachment = true;
                if (ddd.EnclosedAtt09 && !OnlyMarkRequired) {
                    ddd.Att09.AddObjectError(
                        "Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
                }
            } else {
                ddd.Att09.RequiredAttachment = false;
                ddd.Att09.ForbiddenAttachment = false;
                // Any one of the three amounts above zero is enough to require attachment 9.
                if (NullToZero(att1d.E700) > 0 || NullToZero(att1d.E720) > 0 || NullToZero(att1d.E751) > 0) {
                    ddd.Att09.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt09 && !OnlyMarkRequired) {
                        ddd.Att09.AddObjectError(
                            "Če je vpisana 15.6, 15.8 ali 15.14, je obvezna oddaja priloge 9.");
                    }
                } else {
                    ddd.Att09.RequiredAttachment = false;
                }

            }
            #endregion
            #region PREVERJANJE priloge 10

            // Attachment 10 is required when either E740 or E745 is above zero, for every method,
            // always read from att1d.
            if (NullToZero(att1d.E740) > 0 || NullToZero(att1d.E745) > 0) {
                ddd.Att10.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt10 && !OnlyMarkRequired) {
                    ddd.Att10.AddObjectError("Če je vpisana 15.10 ali 15.11, je obvezna oddaja priloge 10.");
                }
            } else {
                ddd.Att10.RequiredAttachment = false;
            }
            #endregion
            #region preverjanje priloge 11
            // Attachments 11 and 12 use the same rule under both methods. Only the source differs:
            // att1d for Dejanski, att1n for every other value.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski) {
                if (NullToZero(att1d.E790) > 0) {
                    ddd.Att11.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt11 && !OnlyMarkRequired) {
                        ddd.Att11.AddObjectError("Če je vpisana 21, je obvezna oddaja priloge 11.");
                    }
                } else {
                    ddd.Att11.RequiredAttachment = false;
                }
            } else { //normirani - tukaj pa ne rabimo gledati dobi 790 saj je to polje readonly za normirane
                // Any value other than Dejanski reads the N variant's E790.
                if (NullToZero(att1n.E790) > 0) {
                    ddd.Att11.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt11 && !OnlyMarkRequired) {
                        ddd.Att11.AddObjectError("Če je vpisana 21, je obvezna oddaja priloge 11.");
                    }
                } else {
                    ddd.Att11.RequiredAttachment = false;
                }

            }
            #endregion
            #region PREVERJANJE priloge 12
            // Same split as attachment 11, on E800.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski) {
                if (NullToZero(att1d.E800) > 0) {
                    ddd.Att12.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt12 && !OnlyMarkRequired) {
                        ddd.Att12.AddObjectError("Če je vpisana 22, je obvezna oddaja priloge 12.");
                    }
                } else {
                    ddd.Att12.RequiredAttachment = false;
                }
            } else {
                if (NullToZero(att1n.E800) > 0) {
                    ddd.Att12.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt12 && !OnlyMarkRequired) {
                        ddd.Att12.AddObjectError("Če je vpisana 22, je obvezna oddaja priloge 12.");
                    }
                } else {
                    ddd.Att12.RequiredAttachment = false;
                }
            }
            #endregion
            #region PREVERJANJE PRILOGE 13
            // Attachment 13 is forbidden under Normirani; otherwise it follows att1d.E768.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) {
                ddd.Att13.RequiredAttachment = false;
                ddd.Att13.ForbiddenAttachment = true;
                if (ddd.EnclosedAtt13 && !OnlyMarkRequired) {
                    ddd.Att13.AddObjectError(
                        "Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
                }
            } else {
                ddd.Att13.ForbiddenAttachment = false;
                if (NullToZero(att1d.E768) > 0) {
                    ddd.Att13.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt13 && !OnlyMarkRequired) {
                        ddd.Att13.AddObjectError("Če je vpisana vrstica 17.2, je obvezna oddaja priloge 13.");
                    }
                } else {
                    ddd.Att13.RequiredAttachment = false;
                }

                // Checked only outside Normirani and only when attachment 13 is enclosed,
                // regardless of E768. It is added as ErrorType.Critical and does not consult
                // OnlyMarkRequired. A non-resident who leaves 13 out while E768 is above zero gets
                // only the missing-attachment error.
                if (!ddd.TaxSubjectExt.Resident && root.Envelope.Body.DDD_DDD.EnclosedAtt13) {
                    ddd.Att13.AddObjectError("Uveljavljanje posebne olajšave za VDČ je dovoljeno samo rezidentom RS v skladu s 111. členom ZDoh-2 oz. rezidentom držav EU oz. EGP z dokazili po 116. členu ZDoh-2.", ErrorType.Critical);
                }



            }
            #endregion
            #region PREVERJANJE PRILOGE 13a
            // The branches are tested in order and the first match wins. Normirani forbids 13a
            // before residence of the farming flag is considered. Without NosilecKmtDej it is
            // forbidden. With both MannerChange flags it is required. Any remaining case leaves it
            // optional.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) {
                ddd.Att13a.ForbiddenAttachment = true;
                ddd.Att13a.RequiredAttachment = false;
                if (ddd.EnclosedAtt13a && !OnlyMarkRequired) {
                    ddd.Att13a.AddObjectError(
                        "Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
                }
            } else if (!ddd.TaxSubjectExt.NosilecKmtDej) {
                ddd.Att13a.ForbiddenAttachment = true;
                ddd.Att13a.RequiredAttachment = false;
                if (ddd.EnclosedAtt13a && !OnlyMarkRequired) {
                    ddd.Att13a.AddObjectError(
                        "Prilogo 13a lahko predložijo le zavezanci, ki so nosilci osnovne kmetijske in osnovne gozdarske dejavnosti-OKGD in so to označili v delu I. obrazca obračuna");
                }
            } else if (ddd.MannerChange.IsNotNormNextYear && ddd.MannerChange.IsPavsalKD) {
                // Both IsNotNormNextYear and IsPavsalKD must be set; either alone falls through to
                // the optional branch.
                ddd.Att13a.ForbiddenAttachment = false;
                ddd.Att13a.RequiredAttachment = true;
                if (!ddd.EnclosedAtt13a && !OnlyMarkRequired) {
                    ddd.Att13a.AddObjectError(
                        "Iz podatkov v obračunu izhaja, da zavezanec poleg OKGD opravlja tudi nekmetijske dejavnosti. Obvezna je predložitev Priloge 13a in razmejitev osnov v TABELI B");
                }
            } else {
                ddd.Att13a.RequiredAttachment = false;
                ddd.Att13a.ForbiddenAttachment = false;
            }


            #endregion
            #region PREVERJANJE PRILOGE 14a
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) {
                ddd.Att14a.RequiredAttachment = false;
                ddd.Att14a.ForbiddenAttachment = true;
                if (ddd.EnclosedAtt14a && !OnlyMarkRequired) {
                    ddd.Att14a.AddObjectError(
                        "Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
                }

            } else {
                // Outside Normirani, 14a is never forbidden by flag. The required rule and the
                // status-conflict rule below are checked separately, so both can apply in one run.
                ddd.Att14a.ForbiddenAttachment = false;

                //če je oznaka vrste obračuna 2 (prenehanje pri izbrisu), 4 (statusna sprememba) ali 5 (prenehanje s prenosom podjetja) je obvezna predložitev
                if (ddd.AssessmentOfTaxStatus.IsRegularTermination ||
                    ddd.AssessmentOfTaxStatus.IsStatusChange ||
                    ddd.AssessmentOfTaxStatus.IsCompanyTransfer) {
                    // Any one of the three status flags makes 14a required.
                    ddd.Att14a.RequiredAttachment = true;
                    if (!ddd.EnclosedAtt14a && !OnlyMarkRequired) {
                        ddd.Att14a.AddObjectError(
                            "Če oddajate davčni obračun pri prenehanju z izbrisom iz poslovnega registra, ob statusni spremembi vpisani v SRG ali ob prenehanju s prenosom podjetja (oznake vrste obračuna 2, 4 ali 5), je obvezna oddaja Priloge 14a.");

                    }
                } else {
                    ddd.Att14a.RequiredAttachment = false;
                }
                //če pa ni vpisan v Att12 v sekciji AssessmentOfTax 1, 2 ali 3(ja ni oznake regularna vrsta obračuna, ni pričetka postopka obvezne izločitve in ni DIN) ne sme biti izpolnjena priloga 14a

                if (ddd.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular ||
                    ddd.AssessmentOfTaxStatus.IsExtraordinaryTermination ||
                    ddd.AssessmentOfTaxStatus.IsDebtEnforcement) {
                    // Enclosing 14a under any of these three status flags adds an error even in
                    // mark-only runs, because OnlyMarkRequired is not consulted.
                    if (root.Envelope.Body.DDD_DDD.EnclosedAtt14a) {
                        ddd.Att14a.AddObjectError(
                            "Oddaja priloge 14a ni v skladu z izbrano oznako statusa davčnega obračuna. Preverite označeni status!");
                    }
                }


            }


            #endregion
            #region PREVERJANJE PRILOGE 14b
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) {
                ddd.Att14b.RequiredAttachment = false;
                ddd.Att14b.ForbiddenAttachment = true;
                if (ddd.EnclosedAtt14b && !OnlyMarkRequired) {
                    ddd.Att14b.AddObjectError(
                        "Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
                }
            } else {
                // Both flags are reset before the test, so a run where no source attachment
                // qualifies leaves 14b optional.
                ddd.Att14b.ForbiddenAttachment = false;
                ddd.Att14b.RequiredAttachment = false;

                //nov pogoj 15.8 pri 20.3.2017
                //check razširjen tudi na prilogo 8b in enako velja za 7a
                //check razširjen tudi na prilogo 10
                if ((ddd.EnclosedAtt06 && NullToZero(ddd.Att06.N.E25) > 0)
                    || (ddd.EnclosedAtt07a && NullToZero(ddd.Att07a.N.E70) > 0)
                    || (ddd.EnclosedAtt08a && NullToZero(ddd.Att08a.N.E40) > 0)
                    || ((ddd.EnclosedAtt08b) && (NullToZero(ddd.Att08b.E40Sum) > 0))
                    || ((ddd.EnclosedAtt10) && (NullToZero(ddd.Att10.TableB.N.E30) > 0))) {
                    // Each term is guarded by its Enclosed flag, and the && short-circuit avoids
                    // reading data from attachments that were not enclosed. For example,
                    // attachment 10 enclosed with TableB.N.E30 = 5 is enough on its own to require
                    // 14b.
                    ddd.Att14b.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt14b && !OnlyMarkRequired) {
                        ddd.Att14b.AddObjectError(
                            "Če je izpolnjeno: priloga 6, stolpec 4, obdobje N ali priloga 7a, stolpec 6, obdobje N ali priloga 8a, stolpec 5, obdobje N ali priloga 8b, stolpec 4, SKUPAJ ali priloga 10, tabela B stolpec 4, obdobje N, potem je obvezna predložitev Priloge 14b.");

                    }
                } else {
                    ddd.Att14b.RequiredAttachment = false;
                }


            }


            #endregion
            #region PREVERJANJE PRILOGE 15 - PRIGLSITEV
            // Attachment 15 follows MannerChange.IsNormNextYear alone. Without it, 15 is
            // forbidden; with it, 15 is required. The expense method plays no part.
            if (!ddd.MannerChange.IsNormNextYear) {
                ddd.Att15.ForbiddenAttachment = true;
                ddd.Att15.RequiredAttachment = false;
                if (ddd.EnclosedAtt15 && !OnlyMarkRequired) {
                    ddd.Att15.AddObjectError("Prilogo se oddaja le, če je označena VII.A Priglasitev.");

                }
            } else {
                ddd.Att15.ForbiddenAttachment = false;
                ddd.Att15.RequiredAttachment = true;
                if (!ddd.EnclosedAtt15 && !OnlyMarkRequired) {
                    ddd.Att15.AddObjectError("Če je označena VII.A Priglasitev, potem je obvezna predložitev Priloge 15");


                }

            }

            #endregion
            #region PREVERJANJE PRILOGA 1 PO RDP

            // The two ZSRR attachments follow the same shape. They are forbidden under Normirani;
            // otherwise att1d.E752 drives ZSRR1 and att1d.E753 drives ZSRR2.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) {
                ddd.AttZSRR1.RequiredAttachment = false;
                ddd.AttZSRR1.ForbiddenAttachment = true;
                if (ddd.EnclosedAttZSRR1 && !OnlyMarkRequired) {
                    ddd.AttZSRR1.AddObjectError(
                        "Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
                }
            } else {
                ddd.AttZSRR1.ForbiddenAttachment = false;
                ddd.AttZSRR1.RequiredAttachment = false;
                // Only a value above zero counts, so an empty or zero E752 leaves ZSRR1 optional.
                if (NullToZero(att1d.E752) > 0) {
                    ddd.AttZSRR1.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAttZSRR1 && !OnlyMarkRequired) {
                        ddd.AttZSRR1.AddObjectError(
                            "Če je izpolnjena 15.15, potem je obvezna predložitev PRILOGE 1 po Uredbi RDP - zaposlovanje");
                    }
                } else {
                    ddd.AttZSRR1.RequiredAttachment = false;
                }
            }

            #endregion
            #region PREVERJANJE PRILOGA 2 PO RDP
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) {
                ddd.AttZSRR2.RequiredAttachment = false;
                ddd.AttZSRR2.ForbiddenAttachment = true;
                if (ddd.EnclosedAttZSRR2 && !OnlyMarkRequired) {
                    ddd.AttZSRR2.AddObjectError(
                        "Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
                }
            } else {
                ddd.AttZSRR2.ForbiddenAttachment = false;
                // Only a value above zero counts, so an empty or zero E753 leaves ZSRR2 optional.
                if (NullToZero(att1d.E753) > 0) {
                    ddd.AttZSRR2.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAttZSRR2 && !OnlyMarkRequired) {
                        ddd.AttZSRR2.AddObjectError(
                            "Če je izpolnjena 15.16, potem je obvezna predložitev PRILOGA 2 - Uredbe RDP - investiranje");
                    }
                } else {
                    ddd.AttZSRR2.RequiredAttachment = false;
                }
            }

            #endregion
            #region PREVERJANJE PRILOGE Z DAVP-4
            // TypeOfDocument is compared with the == string operator, which is ordinal and
            // case-sensitive. Only exactly "I" makes AttZDavP4 required.
            if (ddd.TypeOfDocument == "I") {
                ddd.AttZDavP4.RequiredAttachment = true;
                ddd.AttZDavP4.ForbiddenAttachment = false;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAttZDavP4 && !OnlyMarkRequired) {
                    ddd.AttZDavP4.AddObjectError(
                        "Za izbrano vrsto obračuna je obvezna predložitev Obrazca Samoprijava-1po PZDavP, v katerem se označi predložitev obračuna po 55. oz. po 140.a členu ZDavP-2 in izračuna premalo obračunano obveznost s pripadajočimi obrestmi (3 oz. 5% letno), ki mora biti plačana hkrati s predložitvijo obračuna, sicer učinki samoprijave oz. predložitve obračuna davka po 140.a členu ne nastopijo.");

                }
            } else {
                // For any other document type an enclosed AttZDavP4 is reported without consulting
                // OnlyMarkRequired.
                if (root.Envelope.Body.DDD_DDD.EnclosedAttZDavP4)
                {
                    ddd.AttZDavP4.AddObjectError("Oddaja Obrazca Obrazca Samoprijava-1po PZDavP je možna le, če je za vrsto dokumenta izbran Obračun na podlagi samoprijave ali v postopku DIN (55. ali 140.a člen ZDavP-2)");
                }
                // The flags are set after the error check. The check reads only EnclosedAttZDavP4,
                // so this order does not change the result.
                ddd.AttZDavP4.RequiredAttachment = false;
                ddd.AttZDavP4.ForbiddenAttachment = true;

            }

            #endregion

        }




    }
}
