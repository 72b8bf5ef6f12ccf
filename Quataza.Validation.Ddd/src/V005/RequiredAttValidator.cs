/*
 * Decides which attachments of the DDD_DDD return are required and reports those that are missing
 * or not allowed. ValidateInternal walks the attachments in a fixed order. For each one it takes
 * the deciding condition from main-form amounts, the StatementSendToDradetro flag, residency,
 * TypeOfDocument or totals inside other attachments. It then writes that attachment's
 * RequiredAttachment flag. When the attachment is required but not enclosed, it also adds an
 * object error. Each RequiredAttachment flag is written on every run, so a stale true from an
 * earlier run does not survive. Att13a is the exception and is always set to false.
 */
#region Using directives
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V005;
using Quataza.Common;
using Quataza.Common.Interfaces;
#endregion Using directives
namespace Quataza.Validation.Ddd.V005
{
    class RequiredAttValidator : Quataza.Validations.Common.RequiredAttValidator
    {
        /// <summary>
        /// Every "required but missing" error is added only when OnlyMarkRequired is false, so with
        /// it set the method only writes the flags. The checks for attachments that are not allowed
        /// (StatementSendToDradetro, the non-resident Att13 and ZDavP4 outside type "I") ignore
        /// OnlyMarkRequired and always report.
        /// </summary>
        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;
            // The same DDD_DDD object is also reached as root.Envelope.Body.DDD_DDD in the tests
            // below, so the Enclosed* flags and the amounts come from one object.
            DDD_DDD ddddata = root.Envelope.Body.DDD_DDD;

            // Without the statement, attachments 3 and 4 both become required, and each gets its
            // own error if it is not enclosed.
            if (ddddata.StatementSendToDradetro == false)
            {
                ddddata.Att03.RequiredAttachment = true;
                ddddata.Att04.RequiredAttachment = true;

                // The error needs both conditions. The attachment is not enclosed, and the run is
                // not limited to marking.
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt03 && !OnlyMarkRequired)
                {
                    ddddata.Att03.AddObjectError("Če ni izjave o predložitvi podatkov DRADETRO, je obvezna oddaja priloge 3.", WarningForBackEndAndErrorForOther);
                }
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt04 && !OnlyMarkRequired)
                {
                    ddddata.Att04.AddObjectError("Če ni izjave o predložitvi podatkov DRADETRO, je obvezna oddaja priloge 4.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                // With the statement set, the error fires only when 3 and 4 are both enclosed.
                // Enclosing just one of them gives no error, and both flags are cleared either
                // way.
                if (root.Envelope.Body.DDD_DDD.EnclosedAtt03 && root.Envelope.Body.DDD_DDD.EnclosedAtt04)
                    ddddata.AddPropertyError("StatementSendToDradetro", "Če oddajate prilogi 3 in 4 v sklopu obračuna, izjava da ne prilagate podatkov ne drži. Prekličite (odznačite) izjavo!", WarningForBackEndAndErrorForOther);

                ddddata.Att03.RequiredAttachment = false;
                ddddata.Att04.RequiredAttachment = false;
            }
            // Amounts pass through NullToZero before the test, so only a positive value makes the
            // attachment required. Example: E50 = 0 and E210 = 120 gives 0 > 0 false and 120 > 0
            // true, so Att05 is required.
            if (NullToZero(ddddata.E50) > 0 || NullToZero(ddddata.E210) > 0)
            {
                ddddata.Att05.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt05 && !OnlyMarkRequired)
                {
                    ddddata.Att05.AddObjectError("Če sta vpisana 2.2 ali 6.7, je obvezna oddaja priloge 5.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddddata.Att05.RequiredAttachment = false;
            }

            // The blocks that follow share one shape. A positive amount sets RequiredAttachment to
            // true and may add the missing error, and anything else sets it to false.
            if (NullToZero(ddddata.E660) > 0)
            {
                ddddata.Att06.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt06 && !OnlyMarkRequired)
                {
                    ddddata.Att06.AddObjectError("Če je vpisana 15.2, je obvezna oddaja priloge 6.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddddata.Att06.RequiredAttachment = false;
            }

            if (NullToZero(ddddata.E663) > 0)
            {
                ddddata.Att07.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt07 && !OnlyMarkRequired)
                {
                    ddddata.Att07.AddObjectError("Če je vpisana 15.3, je obvezna oddaja priloge 7.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddddata.Att07.RequiredAttachment = false;
            }
            if (NullToZero(ddddata.E655) > 0)
            {
                ddddata.Att07a.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt07a && !OnlyMarkRequired)
                {
                    ddddata.Att07a.AddObjectError("Če je vpisana 15.1, je obvezna oddaja priloge 7a.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddddata.Att07a.RequiredAttachment = false;
            }

            if (NullToZero(ddddata.E666) > 0)
            {
                ddddata.Att08a.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt08a && !OnlyMarkRequired)
                {
                    ddddata.Att08a.AddObjectError("Če je vpisana 15.4, je obvezna oddaja priloge 8a.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddddata.Att08a.RequiredAttachment = false;
            }

            // The trigger here is a value inside attachment 8a (Att08a.N.E10), not a main-form
            // field. It is read whether or not EnclosedAtt08a is set, so a value left in Att08a
            // still counts.
            if (NullToZero(ddddata.Att08a.N.E10) > 0)
            {
                ddddata.Att08a1.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt08a1 && !OnlyMarkRequired)
                {
                    ddddata.Att08a1.AddObjectError("Če je znesek v stolpcu 2 vrstice n v prilogi 8a (20% zneska vlaganj v raziskave in razvoj tekočega obdobja) večji od 0, potem je obvezna predložitev Priloge po Pravilniku - vlaganja v RR.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddddata.Att08a1.RequiredAttachment = false;
            }

            if (NullToZero(ddddata.E675) > 0)
            {
                ddddata.Att08b.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt08b && !OnlyMarkRequired)
                {
                    ddddata.Att08b.AddObjectError("Če je vpisana 15.5, je obvezna oddaja priloge 8b.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddddata.Att08b.RequiredAttachment = false;
            }

            // Att08b1 follows the same rule, keyed on the N.E10 value inside Att08b rather than on
            // a main-form amount.
            if (NullToZero(ddddata.Att08b.N.E10) > 0)
            {
                ddddata.Att08b1.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt08b1 && !OnlyMarkRequired)
                {
                    ddddata.Att08b1.AddObjectError("Če je znesek v stolpcu 2 vrstice n v prilogi 8b (10 oziroma 20 % zneska vlaganj v raziskave in razvoj tekočega obdobja) večji od 0, potem je obvezna predložitev Priloge po Uredbi RRR.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddddata.Att08b1.RequiredAttachment = false;
            }
            // Both branches below assign the flag again, so its final value depends only on E700
            // and E720.
            ddddata.Att09.RequiredAttachment = false;
            if (NullToZero(ddddata.E700) > 0 || NullToZero(ddddata.E720) > 0)
            {
                ddddata.Att09.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt09 && !OnlyMarkRequired)
                {
                    ddddata.Att09.AddObjectError("Če je vpisana 15.6 ali 15.8, je obvezna oddaja priloge 9.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddddata.Att09.RequiredAttachment = false;
            }
            // Any one of E740, E745 or E750 above zero is enough to require attachment 10.
            if (NullToZero(ddddata.E740) > 0 || NullToZero(ddddata.E745) > 0 || NullToZero(ddddata.E750) > 0)
            {
                ddddata.Att10.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt10 && !OnlyMarkRequired)
                {
                    ddddata.Att10.AddObjectError("Če je vpisana 15.10, 15.11 ali 15.12, je obvezna oddaja priloge 10.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddddata.Att10.RequiredAttachment = false;
            }
            if (NullToZero(ddddata.E790) > 0)
            {
                ddddata.Att11.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt11 && !OnlyMarkRequired)
                {
                    ddddata.Att11.AddObjectError("Če je vpisana 21, je obvezna oddaja priloge 11.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddddata.Att11.RequiredAttachment = false;
            }
            if (NullToZero(ddddata.E800) > 0)
            {
                ddddata.Att12.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt12 && !OnlyMarkRequired)
                {
                    ddddata.Att12.AddObjectError("Če je vpisana 22, je obvezna oddaja priloge 12.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddddata.Att12.RequiredAttachment = false;
            }
            if (NullToZero(ddddata.E768) > 0)
            {
                ddddata.Att13.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt13 && !OnlyMarkRequired)
                {
                    ddddata.Att13.AddObjectError("Če je vpisana vrstica 18, je obvezna oddaja priloge 13.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddddata.Att13.RequiredAttachment = false;
            }

            // The residency check runs only when Resident compares equal to false and Att13 is
            // enclosed. It always uses ErrorType.Critical and does not depend on the required flag
            // set just above.
            if (ddddata.TaxSubjectExt.Resident == false && root.Envelope.Body.DDD_DDD.EnclosedAtt13)
            { 
                ddddata.Att13.AddObjectError("Uveljavljanje posebne olajšave za VDČ je dovoljeno samo rezidentom RS v skladu s 111. členom ZDoh-2 oz. rezidentom držav EU oz. EGP z dokazili po 116. členu ZDoh-2.", ErrorType.Critical);
            }

            // Att13a is never marked required by this validator.
            ddddata.Att13a.RequiredAttachment = false;

            // Each term counts a total from another attachment only when that attachment is
            // enclosed. Example: Att07.E50Sum = 500 with EnclosedAtt07 false adds nothing, so
            // Att14 stays not required unless another term holds.
            if ((ddddata.EnclosedAtt07 && NullToZero(ddddata.Att07.E50Sum) > 0)
                    || (ddddata.EnclosedAtt08a && NullToZero(ddddata.Att08a.E40Sum) > 0)
                    || (ddddata.EnclosedAtt08b && NullToZero(ddddata.Att08b.E40Sum) > 0)
                    || (ddddata.EnclosedAtt07a && NullToZero(ddddata.Att07a.E70Sum) > 0)
                    || (ddddata.EnclosedAtt10 && NullToZero(ddddata.Att10.TableB.N.E30) > 0)
                )
            {
                ddddata.Att14.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt14 && !OnlyMarkRequired)
                {
                    ddddata.Att14.AddObjectError("Če vsota v stolpcu 5 priloge 7, 8a ali 8b ali vsota v stolpcu 6 priloge 7a ali kolona 4 vrstice n v tabeli B priloge 10 večja od 0, je obvezna oddaja priloge 14.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddddata.Att14.RequiredAttachment = false;
            }

            // TypeOfDocument must equal the string "I" exactly, which is an ordinal,
            // case-sensitive comparison. Only then is AttZDavP4 required.
            if (ddddata.TypeOfDocument == "I")
            {
                ddddata.AttZDavP4.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAttZDavP4 && !OnlyMarkRequired)
                {
                    ddddata.AttZDavP4.AddObjectError("Za vrsto dokumenta \"SAMOPRIJAVA – pri zvišanju (po 55. čl. ZDavP-2)\" je obvezna oddaja Priloge 4 Pravilnika o izvajanju ZDavP", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                // For any other document type, enclosing AttZDavP4 is reported even when
                // OnlyMarkRequired is set, and the flag is then cleared.
                if (root.Envelope.Body.DDD_DDD.EnclosedAttZDavP4)
                {
                    ddddata.AttZDavP4.AddObjectError("Oddaja Priloge 4 Pravilnika o izvajanju ZDavP-2 je možna le, če je za vrsto dokumenta izbrana Samoprijava", WarningForBackEndAndErrorForOther);
                }
                ddddata.AttZDavP4.RequiredAttachment = false;
            }

        }
    }
}
