/*
 * Decides, for each attachment of a self-employed income tax return, whether it is required,
 * forbidden or optional, and records errors or warnings where the enclosed attachments contradict
 * that decision. ValidateInternal runs a series of independent sections, one per attachment or per
 * group of attachments, and each section writes the RequiredAttachment and ForbiddenAttachment
 * flags on the attachment objects it owns. The main switch is VrstaOdhodkov: N forbids most
 * attachments outright, while the other value lets reported amounts from the D part of attachment
 * 1 decide what is required. A few sections use other data: PeriodStart, StatementSendToDradetro,
 * AssessmentOfTaxStatus, MannerChange, TypeOfDocument, residency, and values inside other enclosed
 * attachments. When OnlyMarkRequired is set, most error calls are skipped, so the run mainly
 * updates the flags.
 */
namespace Quataza.Validation.Ddd.V009 {
    using Quataza.Classes.Ddd.V009;
    using Quataza.Common;

    /// <summary>
    /// Class that defines validation bussiness logic for required attachments and forbidden
    /// </summary>
    internal class RequiredAttValidator : Quataza.Validations.Common.RequiredAttValidator {
        /// <summary>
        /// Works in one pass over a single document, with no state kept between calls. Every
        /// section assigns its own flags, so running it again overwrites the results of an earlier
        /// run instead of adding to them. Errors are attached to the attachment object they concern
        /// through AddObjectError, or to a document property through AddPropertyError. The
        /// ErrorType.NonCritical argument marks the few findings that are reported as warnings and not
        /// as errors.
        /// </summary>
        public override void ValidateInternal() {
            // The base Root is cast to this version's Root to reach Envelope.Body.DDD_DDD. An
            // explicit cast throws InvalidCastException if the object is of another type, so this
            // validator expects documents of this version only.
            var root = (Root)this.Root;
            var doc = root.Envelope.Body.DDD_DDD;
            /*********************************************************************************/
            // Priloga 1    
            var att1d = doc.Att01d;
            // att1d and att1n are the two alternative parts of attachment 1. Amount rules for
            // attachments 5, 11 and 12 read the part that matches VrstaOdhodkov. Most other amount
            // rules read att1d under both expense methods.
            var att1n = doc.Att01n;
            // The two parts of attachment 1 exclude each other. N requires Att01n and forbids
            // Att01d. Every other value of VrstaOdhodkov falls into the else branch and does the
            // opposite, so that branch covers more than D alone.
            if (doc.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) {
                doc.Att01d.RequiredAttachment = false;
                doc.Att01d.ForbiddenAttachment = true;
                // Each branch checks both directions. Enclosing the forbidden part is an error,
                // and leaving out the required part is a separate error, so one return can receive
                // both.
                if (doc.EnclosedAtt01d && !this.OnlyMarkRequired) {
                    doc.Att01d.AddObjectError(
                        "Izpolnitev tega dela ni dovoljena, če je v delu I. Priloge 1 označeno 'N'");
                }
                doc.Att01n.RequiredAttachment = true;
                doc.Att01n.ForbiddenAttachment = false;
                if (!doc.EnclosedAtt01n && !this.OnlyMarkRequired) {
                    doc.Att01n.AddObjectError(
                        "Zavezanci, ki davčno osnovo od dohodka iz dejavnosti ugotavljajo na podlagi dejanskih prihodkov in normiranih odhodkov, v delu I. Priloge 1 označijo N-normirani in so dolžni izpolniti VI. del Priloge 1.");
                }
            } else {
                doc.Att01n.RequiredAttachment = false;
                doc.Att01n.ForbiddenAttachment = true;
                if (doc.EnclosedAtt01n && !this.OnlyMarkRequired) {
                    doc.Att01n.AddObjectError(
                        "Izpolnitev tega dela ni dovoljena, če je v delu I. Priloge 1 označeno 'D'");
                }
                doc.Att01d.RequiredAttachment = true;
                doc.Att01d.ForbiddenAttachment = false;
                if (!doc.EnclosedAtt01d && !this.OnlyMarkRequired) {
                    doc.Att01d.AddObjectError(
                        "Zavezanci, ki davčno osnovo od dohodka iz dejavnosti ugotavljajo na podlagi dejanskih prihodkov in dejanskih odhodkov, v delu I. Priloge 1 označijo D-dejanski in so dolžni izpolniti V. del Priloge 1.");
                }
            }
            /*********************************************************************************/
            // Priloga 3, 4    
            if (doc.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) {
                // Under the N method attachments 3 and 4 are both forbidden and not required. Each
                // one that is enclosed gets its own error with the same text.
                doc.Att03.RequiredAttachment = false;
                doc.Att03.ForbiddenAttachment = true;
                doc.Att04.RequiredAttachment = false;
                doc.Att04.ForbiddenAttachment = true;
                if (doc.EnclosedAtt03 && !this.OnlyMarkRequired) {
                    doc.Att03.AddObjectError(
                        "Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
                }
                if (doc.EnclosedAtt04 && !this.OnlyMarkRequired) {
                    doc.Att04.AddObjectError(
                        "Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
                }
            } else if (doc.PeriodStart.GetValueOrDefault().Year > 2015) {
                //obvezen zajem v eDavkih za leto 2016						
                //te prilogi nista več dovoljeni
                doc.Att03.ForbiddenAttachment = true;
                doc.Att04.ForbiddenAttachment = true;
                // This branch covers the other expense methods when the tax period starts in 2016
                // or later. For example, a PeriodStart in 2016 gives a year above 2015 and lands
                // here. An empty PeriodStart counts as year 1 and does not. Both attachments are
                // marked forbidden on this form.
                if (!this.OnlyMarkRequired) {
                    // The outer test decides which finding is reported. If either attachment is
                    // enclosed, each enclosed one gets its own error and the statement is not
                    // checked. Only when neither is enclosed does StatementSendToDradetro decide
                    // whether a warning is needed.
                    if (root.Envelope.Body.DDD_DDD.EnclosedAtt03 || root.Envelope.Body.DDD_DDD.EnclosedAtt04) {
                        if (root.Envelope.Body.DDD_DDD.EnclosedAtt03) {
                            doc.Att03.AddObjectError(
                                "Oddaja Priloge 3 na tem obrazcu ni dovoljena. Predložiti jo morate v skladu z veljavnim obrazcem obračuna DohDej (Ur.l.RS št. 100/15) preko eDavkov kot prilogo k temu obračunu (lahko .pdf) na FURS.");
                        }
                        if (root.Envelope.Body.DDD_DDD.EnclosedAtt04) {
                            doc.Att04.AddObjectError(
                                "Oddaja Priloge 4 na tem obrazcu ni dovoljena. Predložiti jo morate v skladu z veljavnim obrazcem obračuna DohDej (Ur.l.RS št. 100/15) preko eDavkov kot prilogo k temu obračunu (lahko .pdf) na FURS.");
                        }
                    }
                    else if(doc.StatementSendToDradetro == false) {
                        // A single warning covers both attachments 3 and 4, and it is attached to
                        // Att03 only. It is raised when neither attachment is enclosed and the
                        // statement in attachment 1 is not marked.
                        doc.Att03.AddObjectError(

                            "Če ste podatke iz Priloge 3 in Priloge 4 predložili DRADETRO, označite izjavo v Prilogi 1, del VII. V nasprotnem primeru morate predložiti obe prilogi v skladu z veljavnim obrazcem obračuna DohDej (Ur.l.RS št. 100/15) preko eDavkov kot prilogi k temu obračunu (lahko .pdf) na FURS.", ErrorType.NonCritical);
                    }    
                }
            } else {
                // Periods starting in 2015 or earlier under the non-N method come here. For
                // example, a year of 2015 is not above 2015. Both attachments are allowed, and the
                // statement decides whether they are required.
                doc.Att03.ForbiddenAttachment = false;
                doc.Att04.ForbiddenAttachment = false;
                // With the statement not marked, attachments 3 and 4 are both required. Each one
                // that is missing gets its own error, so leaving out both gives two errors.
                if (doc.StatementSendToDradetro == false) {
                    doc.Att03.RequiredAttachment = true;
                    doc.Att04.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt03 && !this.OnlyMarkRequired) {
                        doc.Att03.AddObjectError("Če ni izjave o predložitvi podatkov DRADETRO, je obvezna oddaja priloge 3.");
                    }
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt04 && !this.OnlyMarkRequired) {
                        doc.Att04.AddObjectError("Če ni izjave o predložitvi podatkov DRADETRO, je obvezna oddaja priloge 4.");
                    }
                } else {
                    // Marking the statement while enclosing both attachments 3 and 4 contradicts
                    // the statement. That error goes on the document's StatementSendToDradetro
                    // property, not on an attachment. Enclosing only one of the two raises nothing
                    // here.
                    if (root.Envelope.Body.DDD_DDD.EnclosedAtt03 && root.Envelope.Body.DDD_DDD.EnclosedAtt04) {
                        doc.AddPropertyError("StatementSendToDradetro","Če oddajate prilogi 3 in 4 v sklopu obračuna, izjava da ne prilagate podatkov ne drži. Prekličite (odznačite) izjavo!");
                    }
                    // With the statement marked, neither attachment is required. The forbidden
                    // flag keeps the false value assigned at the start of this branch.
                    doc.Att03.RequiredAttachment = false;
                    doc.Att04.RequiredAttachment = false;
                }
            }
            /*********************************************************************************/
            // Priloga 5
            if (doc.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski) {
                // For the D method, attachment 5 is required when E50 or E210 of part D is above
                // zero after NullToZero. For example, E50 = 0 and E210 = 120 makes it required.
                // For the other method only E50 of part N counts.
                if (this.NullToZero(att1d.E50) > 0 || this.NullToZero(att1d.E210) > 0) {
                    doc.Att05.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt05 && !this.OnlyMarkRequired) {
                        doc.Att05.AddObjectError("Če sta vpisana 2.2 ali 6.7, je obvezna oddaja priloge 5.");
                    }
                } else {
                    doc.Att05.RequiredAttachment = false;
                }
            } else {
                if (this.NullToZero(att1n.E50) > 0) {
                    doc.Att05.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt05 && !this.OnlyMarkRequired) {
                        doc.Att05.AddObjectError("Če je vpisana 2.2, je obvezna oddaja priloge 5.");
                    }
                } else {
                    doc.Att05.RequiredAttachment = false;
                }
            }
            /*********************************************************************************/
            // Priloga 6    
            if (this.NullToZero(att1d.E660) > 0 || this.NullToZero(att1d.E640) > 0) {
                // Attachment 6 depends on E660 and E640 of part D under both expense methods. If
                // it is missing, each positive amount adds its own error. For example, E660 = 10
                // and E640 = 5 with no attachment gives two errors. This section only ever sets
                // the required flag.
                doc.Att06.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt06 && !this.OnlyMarkRequired) {
                    if (this.NullToZero(att1d.E660) > 0) {
                        doc.Att06.AddObjectError("Če je vpisana 15.2, je obvezna oddaja priloge 6.");
                    }
                    if (this.NullToZero(att1d.E640) > 0) {
                        doc.Att06.AddObjectError("Če je izkazana davčna izguba, je Priloga 6 obvezna.");
                    }
                }
            } else {
                doc.Att06.RequiredAttachment = false;
            }
            /*********************************************************************************/
            // Priloga 7a    
            if (this.NullToZero(att1d.E655) > 0) {
                // Attachment 7a is required exactly when E655 of part D is positive. Otherwise the
                // required flag is cleared.
                doc.Att07a.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt07a && !this.OnlyMarkRequired) {
                    doc.Att07a.AddObjectError("Če je vpisana 15.1, je obvezna oddaja priloge 7a.");
                }
            } else {
                doc.Att07a.RequiredAttachment = false;
            }
            /*********************************************************************************/
            // Priloga 8a    
            if (this.NullToZero(att1d.E666) > 0) {
                // Attachment 8a follows the same pattern, driven by E666 of part D.
                doc.Att08a.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt08a && !this.OnlyMarkRequired) {
                    doc.Att08a.AddObjectError("Če je vpisana 15.4, je obvezna oddaja priloge 8a.");
                }
            } else {
                doc.Att08a.RequiredAttachment = false;
            }
            // Att08a1 is forbidden under N. Otherwise it depends on attachment 8a. The
            // EnclosedAtt08a test comes first, and && short-circuits, so Att08a.N.E10 is read only
            // when 8a is enclosed. For example, 8a enclosed with N.E10 = 300 makes Att08a1
            // required. 8a not enclosed leaves it not required, whatever E10 holds.
            if (doc.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) {
                doc.Att08a1.RequiredAttachment = false;
                doc.Att08a1.ForbiddenAttachment = true;
                if (doc.EnclosedAtt08a1 && !this.OnlyMarkRequired) {
                    doc.Att08a1.AddObjectError(
                        "Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
                }
            } else {
                doc.Att08a1.ForbiddenAttachment = false;
                if (root.Envelope.Body.DDD_DDD.EnclosedAtt08a &&
                    this.NullToZero(root.Envelope.Body.DDD_DDD.Att08a.N.E10) > 0) {
                    doc.Att08a1.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt08a1 && !this.OnlyMarkRequired) {
                        doc.Att08a1.AddObjectError(
                            "Če je oddana priloga 8a in je v njej izpolnjen podatek o uveljavljanju olajšave za tekoče leto (v vrstici n stolpca 2), je obvezna tudi oddaja priloge 1 po Pravilniku RR (UL RS 75/12)");
                    }
                } else {
                    doc.Att08a1.RequiredAttachment = false;
                }
            }
            /*********************************************************************************/
            // Priloga 8b    
            if (this.NullToZero(att1d.E675) > 0) {
                // Attachment 8b is required exactly when E675 of part D is positive.
                doc.Att08b.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt08b && !this.OnlyMarkRequired) {
                    doc.Att08b.AddObjectError("Če je vpisana 15.5, je obvezna oddaja priloge 8b.");
                }
            } else {
                doc.Att08b.RequiredAttachment = false;
            }
            // Attachment 9 is forbidden under N. Otherwise both flags are first cleared, and the
            // attachment is required when any of E700, E720 or E751 of part D is positive. For
            // example, only E751 = 40 is enough.
            if (doc.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) {
                doc.Att09.RequiredAttachment = false;
                doc.Att09.ForbiddenAttachment = true;
                if (doc.EnclosedAtt09 && !this.OnlyMarkRequired) {
                    doc.Att09.AddObjectError(
                        "Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
                }
            } else {
                doc.Att09.RequiredAttachment = false;
                doc.Att09.ForbiddenAttachment = false;
                if (this.NullToZero(att1d.E700) > 0 || this.NullToZero(att1d.E720) > 0 ||
                    this.NullToZero(att1d.E751) > 0) {
                    doc.Att09.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt09 && !this.OnlyMarkRequired) {
                        doc.Att09.AddObjectError("Če je vpisana 15.6, 15.8 ali 15.14, je obvezna oddaja priloge 9.");
                    }
                } else {
                    doc.Att09.RequiredAttachment = false;
                }
            }
            /*********************************************************************************/
            if (this.NullToZero(att1d.E740) > 0 || this.NullToZero(att1d.E745) > 0 || this.NullToZero(att1d.E750) > 0) {
                // Attachment 10 has no method switch. Any positive value among E740, E745 and E750
                // of part D makes it required, and one combined error reports it as missing.
                doc.Att10.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt10 && !this.OnlyMarkRequired) {
                    doc.Att10.AddObjectError("Če je vpisana 15.10, 15.11 ali 15.12, je obvezna oddaja priloge 10.");
                }
            } else {
                doc.Att10.RequiredAttachment = false;
            }
            /*********************************************************************************/
            // Priloga 11
            if (doc.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski) {
                // Attachment 11 reads E790 from the part of attachment 1 that matches the expense
                // method. Both branches use the same error text.
                if (this.NullToZero(att1d.E790) > 0) {
                    doc.Att11.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt11 && !this.OnlyMarkRequired) {
                        doc.Att11.AddObjectError("Če je vpisana 21, je obvezna oddaja priloge 11.");
                    }
                } else {
                    doc.Att11.RequiredAttachment = false;
                }
            } else {
                if (this.NullToZero(att1n.E790) > 0) {
                    doc.Att11.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt11 && !this.OnlyMarkRequired) {
                        doc.Att11.AddObjectError("Če je vpisana 21, je obvezna oddaja priloge 11.");
                    }
                } else {
                    doc.Att11.RequiredAttachment = false;
                }
            }
            /*********************************************************************************/
            // Priloga 12
            if (doc.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski) {
                // Attachment 12 mirrors attachment 11, reading E800 from the part that matches the
                // expense method.
                if (this.NullToZero(att1d.E800) > 0) {
                    doc.Att12.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt12 && !this.OnlyMarkRequired) {
                        doc.Att12.AddObjectError("Če je vpisana 22, je obvezna oddaja priloge 12.");
                    }
                } else {
                    doc.Att12.RequiredAttachment = false;
                }
            } else {
                if (this.NullToZero(att1n.E800) > 0) {
                    doc.Att12.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt12 && !this.OnlyMarkRequired) {
                        doc.Att12.AddObjectError("Če je vpisana 22, je obvezna oddaja priloge 12.");
                    }
                } else {
                    doc.Att12.RequiredAttachment = false;
                }
            }
            // Attachment 13 is forbidden under N. Otherwise it is required when E768 of part D is
            // positive.
            if (doc.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) {
                doc.Att13.RequiredAttachment = false;
                doc.Att13.ForbiddenAttachment = true;
                if (doc.EnclosedAtt13 && !this.OnlyMarkRequired) {
                    doc.Att13.AddObjectError(
                        "Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
                }
            } else {
                doc.Att13.ForbiddenAttachment = false;
                if (this.NullToZero(att1d.E768) > 0) {
                    doc.Att13.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt13 && !this.OnlyMarkRequired) {
                        doc.Att13.AddObjectError("Če je vpisana vrstica 17.2, je obvezna oddaja priloge 13.");
                    }
                } else {
                    doc.Att13.RequiredAttachment = false;
                }
                // This residency check is separate from the required check. A non-resident who
                // encloses attachment 13 receives a warning even when E768 makes the attachment
                // required. The warning depends on TaxSubjectExt.Resident.
                if (!doc.TaxSubjectExt.Resident && root.Envelope.Body.DDD_DDD.EnclosedAtt13) {
                    doc.Att13.AddObjectError(
                        "Uveljavljanje posebne olajšave za VDČ je dovoljeno samo rezidentom RS v skladu s 111. členom ZDoh-2 oz. rezidentom držav EU oz. EGP z dokazili po 116. členu ZDoh-2.",
                        ErrorType.NonCritical);
                }
            }
            // Attachment 13a is never required in this method. Only the expense method decides
            // whether it is forbidden.
            doc.Att13a.RequiredAttachment = false;
            if (doc.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) {
                doc.Att13a.ForbiddenAttachment = true;
                if (doc.EnclosedAtt13a && !this.OnlyMarkRequired) {
                    doc.Att13a.AddObjectError(
                        "Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
                }
            } else {
                doc.Att13a.ForbiddenAttachment = false;
            }
            // Attachment 14a is forbidden under N. Otherwise it depends on the status flags of
            // AssessmentOfTaxStatus.
            if (doc.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) {
                doc.Att14a.RequiredAttachment = false;
                doc.Att14a.ForbiddenAttachment = true;
                if (doc.EnclosedAtt14a && !this.OnlyMarkRequired) {
                    doc.Att14a.AddObjectError(
                        "Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
                }
            } else {
                doc.Att14a.ForbiddenAttachment = false;
                // Regular termination, status change or company transfer makes attachment 14a
                // required, and it is an error to leave it out.
                if (doc.AssessmentOfTaxStatus.IsRegularTermination || doc.AssessmentOfTaxStatus.IsStatusChange ||
                    (doc.AssessmentOfTaxStatus.IsCompanyTransfer)) {
                    doc.Att14a.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt14a && !this.OnlyMarkRequired) {
                        doc.Att14a.AddObjectError(
                            "Če oddajate davčni obračun pri prenehanju z izbrisom iz poslovnega registra, ob statusni spremembi vpisani v SRG ali ob prenehanju s prenosom podjetja (oznake vrste obračuna 2, 4 ali 5), je obvezna oddaja Priloge 14a.");
                    }
                } else {
                    doc.Att14a.RequiredAttachment = false;
                }
                // A second, independent check covers the opposite case. For a regular assessment,
                // an extraordinary termination or debt enforcement, enclosing 14a does not fit the
                // chosen status and is reported as an error.
                if (doc.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular ||
                    doc.AssessmentOfTaxStatus.IsExtraordinaryTermination ||
                    (doc.AssessmentOfTaxStatus.IsDebtEnforcement)) {
                    if (root.Envelope.Body.DDD_DDD.EnclosedAtt14a) {
                        doc.Att14a.AddObjectError(
                            "Oddaja priloge 14a ni v skladu z izbrano oznako statusa davčnega obračuna. Preverite označeni status!");
                    }
                }
            }
            // Attachment 14b is forbidden under N. Otherwise it starts as not required and is
            // decided by amounts inside other attachments.
            if (doc.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) {
                doc.Att14b.RequiredAttachment = false;
                doc.Att14b.ForbiddenAttachment = true;
                if (doc.EnclosedAtt14b && !this.OnlyMarkRequired) {
                    doc.Att14b.AddObjectError(
                        "Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
                }
            } else {
                doc.Att14b.ForbiddenAttachment = false;
                doc.Att14b.RequiredAttachment = false;
                // Each term reads the N-period column of another attachment and is guarded by that
                // attachment's Enclosed flag, so values from an attachment that is not enclosed
                // are ignored. Only Enclosed flags and amounts are used here, not the required
                // flags set earlier, so the order of sections does not change this result. For
                // example, 8b enclosed with E40Sum = 500 makes 14b required.
                if ((doc.EnclosedAtt06 && this.NullToZero(doc.Att06.N.E25) > 0) ||
                    (doc.EnclosedAtt07a && this.NullToZero(doc.Att07a.N.E70) > 0) ||
                    (doc.EnclosedAtt08a && this.NullToZero(doc.Att08a.N.E40) > 0) ||
                    (doc.EnclosedAtt08b && this.NullToZero(doc.Att08b.E40Sum) > 0) ||
                    (doc.EnclosedAtt10 && this.NullToZero(doc.Att10.TableB.N.E30) > 0)) {
                    doc.Att14b.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAtt14b && !this.OnlyMarkRequired) {
                        doc.Att14b.AddObjectError(
                            "Če je izpolnjeno: priloga 6, stolpec 4, obdobje N ali priloga 7a, stolpec 6, obdobje N ali priloga 8a, stolpec 5, obdobje N ali priloga 8b, stolpec 4, SKUPAJ ali priloga 10, tabela B stolpec 4, obdobje N, potem je obvezna predložitev Priloge 14b.");
                    }
                } else {
                    doc.Att14b.RequiredAttachment = false;
                }
            }
            /*********************************************************************************/
            // Priloga 15     
            doc.Att15.RequiredAttachment = false;
            // Attachment 15 is never left optional. When MannerChange.IsNormNextYear is set, the
            // attachment is required. When it is not set, the attachment is forbidden. Either
            // mismatch is reported as an error.
            if (!doc.MannerChange.IsNormNextYear) {
                doc.Att15.ForbiddenAttachment = true;
                if (doc.EnclosedAtt15 && !this.OnlyMarkRequired) {
                    doc.Att15.AddObjectError("Prilogo se oddaja le, če je označena VII.A Priglasitev.");
                }
            } else {
                doc.Att15.ForbiddenAttachment = false;
                doc.Att15.RequiredAttachment = true;
                if (!doc.EnclosedAtt15 && !this.OnlyMarkRequired) {
                    doc.Att15.AddObjectError("Če je označena VII.A Priglasitev, potem je obvezna predložitev Priloge 15");
                }
            }
            /*********************************************************************************/
            // Priloga Pomur1
            //Priloga PomurJE ni več možna !!!
            doc.AttPomur1.RequiredAttachment = false;
            // Both Pomurje attachments are always forbidden and never required, whatever the other
            // data holds. Each one that is enclosed gets its own error.
            doc.AttPomur2.RequiredAttachment = false;
            doc.AttPomur1.ForbiddenAttachment = true;
            doc.AttPomur2.ForbiddenAttachment = true;
            if (doc.EnclosedAttPomur1 && !this.OnlyMarkRequired) {
                doc.AttPomur1.AddObjectError("Oddaja priloge Pomurje (zaposlovanje) na tej verziji ni več dovoljena. Davčno olajšavo za zaposlovanje po 5. členu ZRPPR1015 lahko uveljavljate v okviru Priloge 1 po Uredbi RDP.");
            }
            if (doc.EnclosedAttPomur2 && !this.OnlyMarkRequired) {
                doc.AttPomur2.AddObjectError("Oddaja priloge Pomurje (investiranje) na tej verziji ni več dovoljena. Davčno olajšavo za investiranje po 6. členu ZRPPR1015 lahko uveljavljate v okviru Priloge 2 po Uredbi RDP.");
            }
            // AttZSRR1 is forbidden under N. Otherwise it is required when E752 of part D is
            // positive.
            if (doc.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) {
                doc.AttZSRR1.RequiredAttachment = false;
                doc.AttZSRR1.ForbiddenAttachment = true;
                if (doc.EnclosedAttZSRR1 && !this.OnlyMarkRequired) {
                    doc.AttZSRR1.AddObjectError(
                        "Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
                }
            }
            else {
                doc.AttZSRR1.ForbiddenAttachment = false;
                doc.AttZSRR1.RequiredAttachment = false;
                if (this.NullToZero(att1d.E752) > 0) {
                    doc.AttZSRR1.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAttZSRR1 && !this.OnlyMarkRequired) {
                        doc.AttZSRR1.AddObjectError(
                            "Če je izpolnjena 15.15, potem je obvezna predložitev PRILOGE 1 po Uredbi RDP - zaposlovanje");
                    }
                } else {
                    doc.AttZSRR1.RequiredAttachment = false;
                }
            }
            /*********************************************************************************/
            // Priloga ZSRR2
            if (doc.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani) {
                // AttZSRR2 follows the same pattern as AttZSRR1, using E753 of part D.
                doc.AttZSRR2.RequiredAttachment = false;
                doc.AttZSRR2.ForbiddenAttachment = true;
                if (doc.EnclosedAttZSRR2 && !this.OnlyMarkRequired) {
                    doc.AttZSRR2.AddObjectError(
                        "Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
                }
            }
            else {
                doc.AttZSRR2.ForbiddenAttachment = false;
                if (this.NullToZero(att1d.E753) > 0) {
                    doc.AttZSRR2.RequiredAttachment = true;
                    if (!root.Envelope.Body.DDD_DDD.EnclosedAttZSRR2 && !this.OnlyMarkRequired) {
                        doc.AttZSRR2.AddObjectError(
                            "Če je izpolnjena 15.16, potem je obvezna predložitev PRILOGA 2 - Uredbe RDP - investiranje");
                    }
                } else {
                    doc.AttZSRR2.RequiredAttachment = false;
                }
            }
            /*********************************************************************************/
            // Priloga ZDavP4
            if (doc.TypeOfDocument == "I") {
                // A TypeOfDocument of "I" makes AttZDavP4 required. The comparison uses C# string
                // equality, which is ordinal and case-sensitive, so only an exact "I" matches.
                doc.AttZDavP4.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAttZDavP4 && !this.OnlyMarkRequired) {
                    doc.AttZDavP4.AddObjectError(
                        "Za vrsto dokumenta \"SAMOPRIJAVA – pri zvišanju (po 55. čl. ZDavP-2)\" je obvezna oddaja Priloge 4 Pravilnika o izvajanju ZDavP");
                }
            }
            else {
                // For any type other than "I", enclosing AttZDavP4 is an error unless the type is
                // "A". The attachment is never required in this branch, and its forbidden flag is
                // not set here.
                if (doc.TypeOfDocument != "A" && root.Envelope.Body.DDD_DDD.EnclosedAttZDavP4) {
                    doc.AttZDavP4.AddObjectError(
                        "Oddaja Priloge 4 Pravilnika o izvajanju ZDavP-2 je možna le, če je za vrsto dokumenta izbrana Samoprijava ali Analitični popravek");
                }
                doc.AttZDavP4.RequiredAttachment = false;
            }
        }
    }
}
