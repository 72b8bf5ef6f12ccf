/*
 * Decides which attachments the return must include and flags those that are required but not
 * enclosed. Attachments 3 and 4 follow a statement field of the main form. Attachments 5 to 13
 * follow positive amounts in given main-form fields. Attachment 14 follows column sums of
 * attachments 7, 8a and 8b. When OnlyMarkRequired is set, only the RequiredAttachment flags
 * change. Otherwise each required attachment that is missing also gets an object error, with the
 * severity given by WarningForBackEndAndErrorForOther.
 */
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V004
{
    class RequiredAttValidator : Quataza.Validations.Common.RequiredAttValidator
    {

        public override void ValidateInternal()
        {
            Quataza.Classes.Ddd.V004.Root root = (Quataza.Classes.Ddd.V004.Root)this.Root;
            Quataza.Classes.Ddd.V004.DDD_DDD ddd = root.Envelope.Body.DDD_DDD;

            #region Att03

            // Attachments 3 and 4 are required together, exactly when StatementSendToDradetro is
            // false. Each one that is missing gets its own error.
            if (!ddd.StatementSendToDradetro)
            {
                ddd.Att03.RequiredAttachment = true;
                ddd.Att04.RequiredAttachment = true;

                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt03)
                {
                    // With OnlyMarkRequired set, the flag above is still written but no error is
                    // added. The same holds for every attachment below.
                    if (!this.OnlyMarkRequired)
                        ddd.Att03.AddObjectError("Če ni izjave o predložitvi podatkov DRADETRO, je obvezna oddaja priloge 3.", this.WarningForBackEndAndErrorForOther);
                }

                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt04)
                {
                    if (!this.OnlyMarkRequired)
                        ddd.Att04.AddObjectError("Če ni izjave o predložitvi podatkov DRADETRO, je obvezna oddaja priloge 4.", this.WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                // Clearing both flags here means a flag set by an earlier run is replaced whenever
                // the statement is present. Every attachment below also writes its flag in both
                // branches.
                ddd.Att03.RequiredAttachment = false;
                ddd.Att04.RequiredAttachment = false;
            }

            #endregion

            #region Att05

            // NullToZero counts an empty field as 0, and only amounts strictly above 0 require the
            // attachment. For example, E50 of -10 with E210 empty leaves attachment 5 not
            // required.
            if (this.NullToZero(ddd.E50) > 0 || this.NullToZero(ddd.E210) > 0)
            {
                ddd.Att05.RequiredAttachment = true;

                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt05)
                {
                    if (!this.OnlyMarkRequired)
                        ddd.Att05.AddObjectError("Če sta vpisana 2.2 ali 6.7, je obvezna oddaja priloge 5.", this.WarningForBackEndAndErrorForOther);
                }
            }
            else
                ddd.Att05.RequiredAttachment = false;

            #endregion

            #region Att06

            // Attachments 6, 7, 8a and 8b each depend on a single field, E660, E663, E666 and E675
            // respectively.
            if (this.NullToZero(ddd.E660) > 0)
            {
                ddd.Att06.RequiredAttachment = true;

                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt06)
                {
                    if (!this.OnlyMarkRequired)
                        ddd.Att06.AddObjectError("Če je vpisana 15.2, je obvezna oddaja priloge 6.", this.WarningForBackEndAndErrorForOther);
                }
            }
            else
                ddd.Att06.RequiredAttachment = false;

            #endregion

            #region Att07

            if (this.NullToZero(ddd.E663) > 0)
            {
                ddd.Att07.RequiredAttachment = true;

                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt07)
                {
                    if (!this.OnlyMarkRequired)
                        ddd.Att07.AddObjectError("Če je vpisana 15.3, je obvezna oddaja priloge 7.", this.WarningForBackEndAndErrorForOther);
                }
            }
            else
                ddd.Att07.RequiredAttachment = false;

            #endregion

            #region Att08a

            if (this.NullToZero(ddd.E666) > 0)
            {
                ddd.Att08a.RequiredAttachment = true;

                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt08a)
                {
                    if (!this.OnlyMarkRequired)
                        ddd.Att08a.AddObjectError("Če je vpisana 15.4, je obvezna oddaja priloge 8a.", this.WarningForBackEndAndErrorForOther);
                }
            }
            else
                ddd.Att08a.RequiredAttachment = false;

            #endregion

            #region Att08b

            if (this.NullToZero(ddd.E675) > 0)
            {
                ddd.Att08b.RequiredAttachment = true;

                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt08b)
                {
                    if (!this.OnlyMarkRequired)
                        ddd.Att08b.AddObjectError("Če je vpisana 15.5, je obvezna oddaja priloge 8b.", this.WarningForBackEndAndErrorForOther);
                }
            }
            else
                ddd.Att08b.RequiredAttachment = false;

            #endregion

            #region Att09

            // Both branches below assign the flag again, so after this block it reflects only the
            // four fields tested.
            ddd.Att09.RequiredAttachment = false;

            // Any one of the four fields above 0 is enough. For example, E680 empty, E690 0, E700
            // 0 and E720 1 still requires attachment 9.
            if (this.NullToZero(ddd.E680) > 0 || this.NullToZero(ddd.E690) > 0 ||
                this.NullToZero(ddd.E700) > 0 || this.NullToZero(ddd.E720) > 0)
            {
                ddd.Att09.RequiredAttachment = true;

                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt09)
                {
                    if (!this.OnlyMarkRequired)
                        ddd.Att09.AddObjectError("Če je vpisana 15.6, 15.7, 15.8 ali 15.10, je obvezna oddaja priloge 9.", this.WarningForBackEndAndErrorForOther);
                }
            }
            else
                ddd.Att09.RequiredAttachment = false;

            #endregion

            #region Att10

            // Any of E740, E745 or E750 above 0 requires attachment 10.
            if (this.NullToZero(ddd.E740) > 0 || this.NullToZero(ddd.E745) > 0 ||
                this.NullToZero(ddd.E750) > 0)
            {
                ddd.Att10.RequiredAttachment = true;

                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt10)
                {
                    if (!this.OnlyMarkRequired)
                        ddd.Att10.AddObjectError("Če je vpisana 15.12, 15.13 ali 15.14, je obvezna oddaja priloge 10.", this.WarningForBackEndAndErrorForOther);
                }
            }
            else
                ddd.Att10.RequiredAttachment = false;

            #endregion

            #region Att11

            // Attachments 11 and 12 each follow one field, E790 and E800. Neither has any other
            // condition.
            if (this.NullToZero(ddd.E790) > 0)
            {
                ddd.Att11.RequiredAttachment = true;

                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt11)
                {
                    if (!this.OnlyMarkRequired)
                        ddd.Att11.AddObjectError("Če je vpisana 21, je obvezna oddaja priloge 11.", this.WarningForBackEndAndErrorForOther);
                }
            }
            else
                ddd.Att11.RequiredAttachment = false;

            #endregion

            #region Att12

            if (this.NullToZero(ddd.E800) > 0)
            {
                ddd.Att12.RequiredAttachment = true;

                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt12)
                {
                    if (!this.OnlyMarkRequired)
                        ddd.Att12.AddObjectError("Če je vpisana 22, je obvezna oddaja priloge 12.", this.WarningForBackEndAndErrorForOther);
                }
            }
            else
                ddd.Att12.RequiredAttachment = false;

            #endregion

            #region Att13

            // Attachment 13 follows E768 alone.
            if (this.NullToZero(ddd.E768) > 0)
            {
                ddd.Att13.RequiredAttachment = true;

                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt13)
                {
                    if (!this.OnlyMarkRequired)
                        ddd.Att13.AddObjectError("Če je vpisana vrstica 18, je obvezna oddaja priloge 13.", this.WarningForBackEndAndErrorForOther);
                }
            }
            else
                ddd.Att13.RequiredAttachment = false;

            // Attachment 13a is marked as not required in every case, and no error is ever raised
            // for it.
            ddd.Att13a.RequiredAttachment = false;

            #endregion

            #region Att14

            // Attachment 14 depends on other attachments, not on the main form. A column sum
            // counts only when its attachment is enclosed, so a sum left in an attachment that is
            // not enclosed never makes attachment 14 required.
            if (((ddd.EnclosedAtt07 && this.NullToZero(ddd.Att07.E50Sum) > 0) ||
                (ddd.EnclosedAtt08a && this.NullToZero(ddd.Att08a.E40Sum) > 0) ||
                (ddd.EnclosedAtt08b && this.NullToZero(ddd.Att08b.E40Sum) > 0)))
            {
                ddd.Att14.RequiredAttachment = true;

                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt14)
                {
                    if (!this.OnlyMarkRequired)
                        ddd.Att14.AddObjectError("Če vsota v stolpcu 5 priloge 7, 8a ali 8b večja od 0, je obvezna oddaja priloge 14.", this.WarningForBackEndAndErrorForOther);
                }
            }
            else
                ddd.Att14.RequiredAttachment = false;

            #endregion
        }

    }
}
