/*
 * Decides which attachments the return must include from the return's own entries and records the
 * result in each attachment's RequiredAttachment flag. Every block follows one rule: a triggering
 * condition sets the flag true and, if the attachment is not enclosed, adds an object error to it
 * unless OnlyMarkRequired asks for flags only. When the condition does not hold, the flag is set
 * false. The error's severity comes from WarningForBackEndAndErrorForOther.
 */
using Quataza.Classes.Ddd.V002;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V002
{
    class RequiredAttValidator : Quataza.Validations.Common.RequiredAttValidator
    {
        /// <summary>
        /// Each block writes the flag in both branches, so running the validator again after the
        /// entries change clears requirements that no longer apply.
        /// </summary>
        public override void ValidateInternal()
        {
            var root = (Root)Root;
            var ddd = root.Envelope.Body.DDD_DDD;
            #region ATTACHMENT 03

            // Attachments 3 and 4 go together: both are required exactly when the return does not
            // declare that the data were submitted to DRADETRO, and each one that is not enclosed
            // gets its own error.
            if (!ddd.StatementSendToDradetro)
            {
                ddd.Att03.RequiredAttachment = true;
                ddd.Att04.RequiredAttachment = true;

                // OnlyMarkRequired suppresses only the error; the RequiredAttachment flag above is
                // set either way.
                if (!((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt03 && !OnlyMarkRequired)
                {
                    ddd.Att03.AddObjectError("Če ni izjave o predložitvi podatkov DRADETRO, je obvezna oddaja priloge 3.", WarningForBackEndAndErrorForOther);
                }
                if (!((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt04 && !OnlyMarkRequired)
                {
                    ddd.Att04.AddObjectError("Če ni izjave o predložitvi podatkov DRADETRO, je obvezna oddaja priloge 4.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddd.Att03.RequiredAttachment = false;
                ddd.Att04.RequiredAttachment = false;
            }

            #endregion

            #region ATTACHMENT 05

            // Only positive amounts trigger a requirement. For example, E50 of 0 and E210 of 15
            // make attachment 5 required, while zero or negative values in both leave it optional.
            if (NullToZero(ddd.E50) > 0 || NullToZero(ddd.E210) > 0)
            {
                ddd.Att05.RequiredAttachment = true;
                if (!((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt05 && !OnlyMarkRequired)
                {
                    ddd.Att05.AddObjectError("Če sta vpisana 2.2 ali 6.7, je obvezna oddaja priloge 5.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddd.Att05.RequiredAttachment = false;
            }

            #endregion

            #region ATTACHMENT 06

            // Attachment 6 depends on line E660 alone; attachments 7, 8a and 8b below use the same
            // one-field rule with E663, E666 and E675.
            if (NullToZero(ddd.E660) > 0)
            {
                ddd.Att06.RequiredAttachment = true;
                if (!((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt06 && !OnlyMarkRequired)
                {
                    ddd.Att06.AddObjectError("Če je vpisana 15.2, je obvezna oddaja priloge 6.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddd.Att06.RequiredAttachment = false;
            }

            #endregion

            #region ATTACHMENT 07

            if (NullToZero(ddd.E663) > 0)
            {
                ddd.Att07.RequiredAttachment = true;
                if (!((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt07 && !OnlyMarkRequired)
                {
                    ddd.Att07.AddObjectError("Če je vpisana 15.3, je obvezna oddaja priloge 7.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddd.Att07.RequiredAttachment = false;
            }

            #endregion

            #region ATTACHMENT 08a

            if (NullToZero(ddd.E666) > 0)
            {
                ddd.Att08a.RequiredAttachment = true;
                if (!((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt08a && !OnlyMarkRequired)
                {
                    ddd.Att08a.AddObjectError("Če je vpisana 15.4, je obvezna oddaja priloge 8a.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddd.Att08a.RequiredAttachment = false;
            }

            #endregion

            #region ATTACHMENT 08b

            if (NullToZero(ddd.E675) > 0)
            {
                ddd.Att08b.RequiredAttachment = true;
                if (!((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt08b && !OnlyMarkRequired)
                {
                    ddd.Att08b.AddObjectError("Če je vpisana 15.5, je obvezna oddaja priloge 8b.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddd.Att08b.RequiredAttachment = false;
            }

            #endregion

            #region ATTACHMENT 09

            ddd.Att09.RequiredAttachment = false;
            // Any one of four positive amounts, E680, E690, E700 or E720, is enough to require
            // attachment 9.
            if (NullToZero(ddd.E680) > 0 || NullToZero(ddd.E690) > 0 || NullToZero(ddd.E700) > 0 || NullToZero(ddd.E720) > 0)
            {
                ddd.Att09.RequiredAttachment = true;
                if (!((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt09 && !OnlyMarkRequired)
                {
                    ddd.Att09.AddObjectError("Če je vpisana 15.6, 15.7, 15.8 ali 15.10, je obvezna oddaja priloge 9.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddd.Att09.RequiredAttachment = false;
            }

            #endregion

            #region ATTACHMENT 10

            // Attachment 10 is required by a positive E740, E745 or E750.
            if (NullToZero(ddd.E740) > 0 || NullToZero(ddd.E745) > 0 || NullToZero(ddd.E750) > 0)
            {
                ddd.Att10.RequiredAttachment = true;
                if (!((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt10 && !OnlyMarkRequired)
                {
                    ddd.Att10.AddObjectError("Če je vpisana 15.12, 15.13 ali 15.14, je obvezna oddaja priloge 10.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddd.Att10.RequiredAttachment = false;
            }

            #endregion

            #region ATTACHMENT 11

            // Attachments 11, 12 and 13 each hang on a single line of the return: E790, E800 and
            // E768 respectively.
            if (NullToZero(ddd.E790) > 0)
            {
                ddd.Att11.RequiredAttachment = true;
                if (!((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt11 && !OnlyMarkRequired)
                {
                    ddd.Att11.AddObjectError("Če je vpisana 21, je obvezna oddaja priloge 11.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddd.Att11.RequiredAttachment = false;
            }

            #endregion

            #region ATTACHMENT 12

            if (NullToZero(ddd.E800) > 0)
            {
                ddd.Att12.RequiredAttachment = true;
                if (!((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt12 && !OnlyMarkRequired)
                {
                    ddd.Att12.AddObjectError("Če je vpisana 22, je obvezna oddaja priloge 12.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddd.Att12.RequiredAttachment = false;
            }

            #endregion

            #region ATTACHMENT 13

            if (NullToZero(ddd.E768) > 0)
            {
                ddd.Att13.RequiredAttachment = true;
                if (!((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt13 && !OnlyMarkRequired)
                {
                    ddd.Att13.AddObjectError("Če je vpisana vrstica 18, je obvezna oddaja priloge 13.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddd.Att13.RequiredAttachment = false;
            }

            #endregion

            #region ATTACHMENT 14

            // Because && binds tighter than ||, each clause pairs an attachment's enclosed flag
            // with its own column sum, so a sum counts only when that attachment is actually
            // enclosed. The sums are read as they are stored at call time.
            if (ddd.EnclosedAtt07 && NullToZero(ddd.Att07.E50Sum) > 0 ||
                ddd.EnclosedAtt08a && NullToZero(ddd.Att08a.E40Sum) > 0 ||
                ddd.EnclosedAtt08b && NullToZero(ddd.Att08b.E40Sum) > 0)
            {
                // For example, attachment 7 enclosed with an E50Sum of 40 requires attachment 14
                // even when 8a and 8b are absent.
                ddd.Att14.RequiredAttachment = true;
                if (!((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt14 && !OnlyMarkRequired)
                {
                    ddd.Att14.AddObjectError("Če vsota v stolpcu 5 priloge 7, 8a ali 8b večja od 0, je obvezna oddaja priloge 14.", WarningForBackEndAndErrorForOther);
                    return;
                }
            }
            else
            {
                ddd.Att14.RequiredAttachment = false;
            }

            #endregion
        }
    }
}
