/*
 * Marks which attachments of a DOD_DDPO form are required, based on amounts entered or derived on
 * it, and reports a required attachment that is not enclosed. Each block sets RequiredAttachment
 * on one attachment object, true when any of its trigger amounts is above zero. A block adds an
 * object error with the WarningForBackEndAndErrorForOther setting only when its Enclosed flag is
 * false and OnlyMarkRequired is off. Att12 through Att16 are always marked not required. E790 is
 * assigned in DdpoCalculator, so the Att05 check sees whatever that calculation last stored.
 */
namespace Quataza.Validation.Ddpo.V001
{
    public class RequiredAttValidator : Quataza.Validations.Common.RequiredAttValidator
    {
        public override void ValidateInternal()
        {
            // The cast assumes base.Root holds a V001 Root; any other type makes the cast throw
            // InvalidCastException.
            Quataza.Classes.Ddpo.V001.Root root = (Quataza.Classes.Ddpo.V001.Root) base.Root;
            Quataza.Classes.Ddpo.V001.DOD_DDPO doddpo = root.Envelope.Body.DOD_DDPO;

            #region Att03a
            // The tests are strictly greater than zero, so a zero or negative amount never makes
            // an attachment required.
            if (NullToZero(doddpo.E690) > 0 || NullToZero(doddpo.E700) > 0)
            {
                doddpo.Att03a.RequiredAttachment = true;
                // root.Envelope.Body.DOD_DDPO is the same object as doddpo. When OnlyMarkRequired
                // is true, the flag above is still set but no error is added; the message cites
                // form items 11.1 and 11.2 and attachment 3a.
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt03a & (!OnlyMarkRequired))
                    doddpo.Att03a.AddObjectError("če sta vpisana 11.1 ali 11.2, je obvezna oddaja priloge 3a", WarningForBackEndAndErrorForOther);
            }
            else
            {
                // Each else branch resets the flag to false, so a flag left true from an earlier
                // run is cleared once the amounts no longer trigger it.
                doddpo.Att03a.RequiredAttachment = false;
            }
            #endregion

            #region Att04
            if (NullToZero(doddpo.E90) > 0 || NullToZero(doddpo.E280) > 0)
            {
                doddpo.Att04.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt04 & (!OnlyMarkRequired))
                    doddpo.Att04.AddObjectError("Če je znesek v 2.6 ali 6.9 večji od 0, je obvezna oddaja priloge 4.", WarningForBackEndAndErrorForOther);
            }
            else
            {
                doddpo.Att04.RequiredAttachment = false;
            }
            #endregion Att04

            #region Att05
            // Att05 is triggered by E820 alone, or by E790 only when AssessmentOfTaxType is
            // Individual. The calculator makes E790 non-zero only when its net E660 − E670 + E680
            // + E740 is negative.
            if (NullToZero(doddpo.E820) > 0 || (NullToZero(doddpo.E790) > 0 && doddpo.AssessmentOfTaxType == Quataza.Classes.Ddpo.V001.DOD_DDPO.AssessmentOfTaxTypeEnum.Individual)) 
            {
                doddpo.Att05.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt05 & (!OnlyMarkRequired))
                    doddpo.Att05.AddObjectError("Če je znesek v 14 ali 15.2 večji od 0, je obvezna oddaja priloge 5.", WarningForBackEndAndErrorForOther);
            }
            else
            {
                doddpo.Att05.RequiredAttachment = false;
            }
            #endregion Att05

            #region Att06
            // Att06, Att07a and Att07b each depend on a single amount from the E800 group.
            if (NullToZero(doddpo.E830) > 0)
            {
                doddpo.Att06.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt06 & (!OnlyMarkRequired))
                    doddpo.Att06.AddObjectError("Če je znesek v 15.3 večji od 0, je obvezna oddaja priloge 6.", WarningForBackEndAndErrorForOther);
            }
            else
            {
                doddpo.Att06.RequiredAttachment = false;
            }
            #endregion Att06

            #region Att07a
            if (NullToZero(doddpo.E840) > 0)
            {
                doddpo.Att07a.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt07a & (!OnlyMarkRequired))
                    doddpo.Att07a.AddObjectError("Če je znesek v 15.4 večji od 0, je obvezna oddaja priloge 7a.", WarningForBackEndAndErrorForOther);
            }
            else
            {
                doddpo.Att07a.RequiredAttachment = false;
            }
            #endregion Att07a

            #region Att07b
            if (NullToZero(doddpo.E850) > 0)
            {
                doddpo.Att07b.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt07b & (!OnlyMarkRequired))
                    doddpo.Att07b.AddObjectError("Če je znesek v 15.5 večji od 0, je obvezna oddaja priloge 7b.", WarningForBackEndAndErrorForOther);
            }
            else
            {
                doddpo.Att07b.RequiredAttachment = false;
            }
            #endregion Att07b

            #region Att08
            // Any one of the three amounts is enough to require Att08.
            if (NullToZero(doddpo.E860) > 0 || NullToZero(doddpo.E870) > 0 || NullToZero(doddpo.E880) > 0)
            {
                doddpo.Att08.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt08 & (!OnlyMarkRequired))
                    doddpo.Att08.AddObjectError("Če je znesek v 15.6, 15.7 ali 15.8 večji od 0, je obvezna oddaja priloge 8.", WarningForBackEndAndErrorForOther);
            }
            else
            {
                doddpo.Att08.RequiredAttachment = false;
            }

            #endregion Att08

            #region Att09
            if (NullToZero(doddpo.E900) > 0 || NullToZero(doddpo.E910) > 0)
            {
                doddpo.Att09.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt09 & (!OnlyMarkRequired))
                    doddpo.Att09.AddObjectError("Če je znesek v 15.10 ali 15.11 večji od 0, je obvezna oddaja priloge 9.", WarningForBackEndAndErrorForOther);
            }
            else
            {
                doddpo.Att09.RequiredAttachment = false;
            }
            #endregion Att09

            #region Att10
            // E960 and E970 are the terms subtracted and added in the calculator's E980, and each
            // alone requires its own attachment.
            if (NullToZero(doddpo.E960) > 0)
            {
                doddpo.Att10.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt10 & (!OnlyMarkRequired))
                    doddpo.Att10.AddObjectError("Če je znesek v 18 večji od 0, je obvezna oddaja priloge 10.", WarningForBackEndAndErrorForOther);
            }
            else
            {
                doddpo.Att10.RequiredAttachment = false;
            }
            #endregion Att10

            #region Att11
            if (NullToZero(doddpo.E970) > 0)
            {
                doddpo.Att11.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt11 & (!OnlyMarkRequired))
                    doddpo.Att11.AddObjectError("Če je znesek v 19 večji od 0, je obvezna oddaja priloge 11.", WarningForBackEndAndErrorForOther);
            }
            else
            {
                doddpo.Att11.RequiredAttachment = false;
            }
            #endregion Att11


            // These five flags are cleared whatever the amounts, so this validator never raises an
            // error for Att12 through Att16.
            doddpo.Att12.RequiredAttachment = false;

            doddpo.Att13.RequiredAttachment = false;

            doddpo.Att14.RequiredAttachment = false;

            doddpo.Att15.RequiredAttachment = false;

            doddpo.Att16.RequiredAttachment = false;
        }
    }
}
