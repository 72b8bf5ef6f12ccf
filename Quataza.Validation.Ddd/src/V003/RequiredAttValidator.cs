/*
 * Decides which attachments of the return are required. Unless OnlyMarkRequired is set, it also
 * reports each required attachment that is not enclosed. Every rule sets RequiredAttachment to
 * true or false on every run, so a flag from an earlier run never remains. Most rules test whether
 * one or more amounts on the main form are above zero. Because NullToZero treats empty fields as
 * zero, negative or empty amounts never make an attachment required. Errors use
 * WarningForBackEndAndErrorForOther as their severity.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddd.V003
{
    class RequiredAttValidator : Validations.Common.RequiredAttValidator
    {
        /// <summary>
        /// The root is cast to the V003 Root type, so this validator only works with returns of
        /// that version.
        /// </summary>
        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            DDD_DDD ddd_ddd = root.Envelope.Body.DDD_DDD;

            // Attachments 3 and 4 depend on the DRADETRO statement flag, not on amounts. When the
            // statement is not marked as sent, both are required.
            if (!ddd_ddd.StatementSendToDradetro)
            {
                ddd_ddd.Att03.RequiredAttachment = true;
                ddd_ddd.Att04.RequiredAttachment = true;
                // When OnlyMarkRequired is set, the flags are still updated but no error is added.
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt03 && !OnlyMarkRequired)
                    ddd_ddd.Att03.AddObjectError("Če ni izjave o predložitvi podatkov DRADETRO, je obvezna oddaja priloge 3.", WarningForBackEndAndErrorForOther);
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt04 && !OnlyMarkRequired)
                    ddd_ddd.Att04.AddObjectError("Če ni izjave o predložitvi podatkov DRADETRO, je obvezna oddaja priloge 4.", WarningForBackEndAndErrorForOther);
            }
            else
            {
                ddd_ddd.Att03.RequiredAttachment = false;
                ddd_ddd.Att04.RequiredAttachment = false;
            }

            // For example, E50 of 500 with E210 empty makes attachment 5 required, while both
            // empty or zero leave it optional.
            if (NullToZero(ddd_ddd.E50) > 0 || NullToZero(ddd_ddd.E210) > 0)
            {
                ddd_ddd.Att05.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt05 && !OnlyMarkRequired)
                    ddd_ddd.Att05.AddObjectError("Če sta vpisana 2.2 ali 6.7, je obvezna oddaja priloge 5.", WarningForBackEndAndErrorForOther);
            }
            else
                ddd_ddd.Att05.RequiredAttachment = false;

            // Attachments 6, 7, 8a and 8b each depend on one amount: E660, E663, E666 and E675 in
            // that order.
            if (NullToZero(ddd_ddd.E660) > 0)
            {
                ddd_ddd.Att06.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt06 && !OnlyMarkRequired)
                    ddd_ddd.Att06.AddObjectError("Če je vpisana 15.2, je obvezna oddaja priloge 6.", WarningForBackEndAndErrorForOther);
            }
            else
                ddd_ddd.Att06.RequiredAttachment = false;

            if (NullToZero(ddd_ddd.E663) > 0)
            {
                ddd_ddd.Att07.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt07 && !OnlyMarkRequired)
                    ddd_ddd.Att07.AddObjectError("Če je vpisana 15.3, je obvezna oddaja priloge 7.", WarningForBackEndAndErrorForOther);
            }
            else
                ddd_ddd.Att07.RequiredAttachment = false;

            if (NullToZero(ddd_ddd.E666) > 0)
            {
                ddd_ddd.Att08a.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt08a && !OnlyMarkRequired)
                    ddd_ddd.Att08a.AddObjectError("Če je vpisana 15.4, je obvezna oddaja priloge 8a.", WarningForBackEndAndErrorForOther);
            }
            else
                ddd_ddd.Att08a.RequiredAttachment = false;

            if (NullToZero(ddd_ddd.E675) > 0)
            {
                ddd_ddd.Att08b.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt08b && !OnlyMarkRequired)
                    ddd_ddd.Att08b.AddObjectError("Če je vpisana 15.5, je obvezna oddaja priloge 8b.", WarningForBackEndAndErrorForOther);
            }
            else
                ddd_ddd.Att08b.RequiredAttachment = false;

            ddd_ddd.Att09.RequiredAttachment = false;
            // Attachment 9 becomes required when any of four amounts is positive.
            if (NullToZero(ddd_ddd.E680) > 0 || NullToZero(ddd_ddd.E690) > 0 || NullToZero(ddd_ddd.E700) > 0 || NullToZero(ddd_ddd.E720) > 0)
            {
                ddd_ddd.Att09.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt09 && !OnlyMarkRequired)
                    ddd_ddd.Att09.AddObjectError("Če je vpisana 15.6, 15.7, 15.8 ali 15.10, je obvezna oddaja priloge 9.", WarningForBackEndAndErrorForOther);
            }
            else
                ddd_ddd.Att09.RequiredAttachment = false;

            // Any one of E740, E745 or E750 above zero requires attachment 10.
            if (NullToZero(ddd_ddd.E740) > 0 || NullToZero(ddd_ddd.E745) > 0 || NullToZero(ddd_ddd.E750) > 0)
            {
                ddd_ddd.Att10.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt10 && !OnlyMarkRequired)
                    ddd_ddd.Att10.AddObjectError("Če je vpisana 15.12, 15.13 ali 15.14, je obvezna oddaja priloge 10.", WarningForBackEndAndErrorForOther);
            }
            else
                ddd_ddd.Att10.RequiredAttachment = false;

            // Attachments 11, 12 and 13 each depend on a single amount: E790, E800 and E768 in
            // that order.
            if (NullToZero(ddd_ddd.E790) > 0)
            {
                ddd_ddd.Att11.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt11 && !OnlyMarkRequired)
                    ddd_ddd.Att11.AddObjectError("Če je vpisana 21, je obvezna oddaja priloge 11.", WarningForBackEndAndErrorForOther);
            }
            else
                ddd_ddd.Att11.RequiredAttachment = false;

            if (NullToZero(ddd_ddd.E800) > 0)
            {
                ddd_ddd.Att12.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt12 && !OnlyMarkRequired)
                    ddd_ddd.Att12.AddObjectError("Če je vpisana 22, je obvezna oddaja priloge 12.", WarningForBackEndAndErrorForOther);
            }
            else
                ddd_ddd.Att12.RequiredAttachment = false;

            if (NullToZero(ddd_ddd.E768) > 0)
            {
                ddd_ddd.Att13.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt13 && !OnlyMarkRequired)
                    ddd_ddd.Att13.AddObjectError("Če je vpisana vrstica 18, je obvezna oddaja priloge 13.", WarningForBackEndAndErrorForOther);
            }
            else
                ddd_ddd.Att13.RequiredAttachment = false;

            // Attachment 14 depends on column sums inside attachments 7, 8a and 8b, not on the
            // main form. A sum counts only when its attachment is enclosed, so a positive E50Sum
            // in an attachment 7 that is not enclosed does not require attachment 14.
            if (((ddd_ddd.EnclosedAtt07 && NullToZero(ddd_ddd.Att07.E50Sum) > 0) || (ddd_ddd.EnclosedAtt08a && NullToZero(ddd_ddd.Att08a.E40Sum) > 0) || (ddd_ddd.EnclosedAtt08b && NullToZero(ddd_ddd.Att08b.E40Sum) > 0)))
            {
                ddd_ddd.Att14.RequiredAttachment = true;
                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt14 && !OnlyMarkRequired)
                    ddd_ddd.Att14.AddObjectError("Če vsota v stolpcu 5 priloge 7, 8a ali 8b večja od 0, je obvezna oddaja priloge 14.", WarningForBackEndAndErrorForOther);
            }
            else
                ddd_ddd.Att14.RequiredAttachment = false;
        }
    }
}
