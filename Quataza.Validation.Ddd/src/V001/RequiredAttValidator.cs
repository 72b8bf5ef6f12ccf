/*
 * Decides for each attachment whether the main form requires it, and records the answer in
 * RequiredAttachment. The decision rests on the DRADETRO statement flag, on entered rows, and on
 * attachment 7's column total. When a required attachment is not marked enclosed, an error is
 * added on that attachment, unless OnlyMarkRequired is set, in which case only the flags change.
 * Each flag is written in both branches, so a flag set earlier is cleared once its condition no
 * longer holds.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V001
{
    class RequiredAttValidator : Validations.Common.RequiredAttValidator
    {
        public override void ValidateInternal()
        {
            var r = (Root)this.Root;
            var ddd = r.Envelope.Body.DDD_DDD;
            //PRILOGA 3
            if (!ddd.StatementSendToDradetro)
            {
                ddd.Att03.RequiredAttachment = true;
                ddd.Att04.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt03 && !OnlyMarkRequired)
                {
                    ddd.Att03.AddObjectError("Če ni izjave o predložitvi podatkov DRADETRO, je obvezna oddaja priloge 3.", WarningForBackEndAndErrorForOther);
                }

                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt04 && !OnlyMarkRequired)
                {
                    ddd.Att04.AddObjectError("Če ni izjave o predložitvi podatkov DRADETRO, je obvezna oddaja priloge 4.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddd.Att03.RequiredAttachment = false;
                ddd.Att04.RequiredAttachment = false;
            }

            //PRILOGA 5
            if (NullToZero(ddd.E50) > 0 || NullToZero(ddd.E210) > 0)
            {
                ddd.Att05.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt05 && !OnlyMarkRequired)
                {
                    ddd.Att05.AddObjectError("Če sta vpisana 2.2 ali 6.6, je obvezna oddaja priloge 5.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddd.Att05.RequiredAttachment = false;
            }
            //PRILOGA 6
            if (NullToZero(ddd.E660) > 0)
            {
                ddd.Att06.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt06 && !OnlyMarkRequired)
                {
                    ddd.Att06.AddObjectError("Če je vpisana 15.1, je obvezna oddaja priloge 6.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddd.Att06.RequiredAttachment = false;
            }
            //PRILOGA 7
            if (NullToZero(ddd.E670) > 0)
            {
                ddd.Att07.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt07 && !OnlyMarkRequired)
                {
                    ddd.Att07.AddObjectError("Če je vpisana 15.2, je obvezna oddaja priloge 7.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddd.Att07.RequiredAttachment = false;
            }
            //PRILOGA 8
            if (NullToZero(ddd.E680) > 0 || NullToZero(ddd.E690) > 0 || NullToZero(ddd.E700) > 0)
            {
                ddd.Att08.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt08 && !OnlyMarkRequired)
                {
                    ddd.Att08.AddObjectError("Če je vpisana 15.3, 15.4 ali 15.5, je obvezna oddaja priloge 8.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddd.Att08.RequiredAttachment = false;
            }
            //PRILOGA 9
            ddd.Att09.RequiredAttachment = false;
            if (NullToZero(ddd.E740) > 0 || NullToZero(ddd.E750) > 0)
            {
                ddd.Att09.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt09 && !OnlyMarkRequired)
                {
                    ddd.Att09.AddObjectError("Če je vpisana 15.9 ali 15.10, je obvezna oddaja priloge 9.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddd.Att09.RequiredAttachment = false;
            }
            //PRILOGA 10
            if (NullToZero(ddd.E790) > 0)
            {
                ddd.Att10.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt10 && !OnlyMarkRequired)
                {
                    ddd.Att10.AddObjectError("Če je vpisana 18, je obvezna oddaja priloge 10.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddd.Att10.RequiredAttachment = false;
            }
            //PRILOGA 11
            if (NullToZero(ddd.E800) > 0)
            {
                ddd.Att11.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt11 && !OnlyMarkRequired)
                {
                    ddd.Att11.AddObjectError("Če je vpisana 19, je obvezna oddaja priloge 11.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddd.Att11.RequiredAttachment = false;
            }
            //PRILOGA 12
            ddd.Att12.RequiredAttachment = false;

            //PRILOGA 13
            if (NullToZero(ddd.Att07.E50Sum) > 0)
            {
                ddd.Att13.RequiredAttachment = true;
                if (!r.Envelope.Body.DDD_DDD.EnclosedAtt13 && !OnlyMarkRequired)
                {
                    ddd.Att13.AddObjectError("Če je stolpec 6 v prilogi 7 večji od 0, je obvezna oddaja priloge 13.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                ddd.Att13.RequiredAttachment = false;
            }
        }
    }
}
