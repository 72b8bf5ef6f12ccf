/*
 * Decides, for a V009 DDPO return, which attachments must be submitted and which may not be, using
 * amounts, the period start, the cost method and a few yes/no fields on the main return. For each
 * attachment it writes RequiredAttachment and, for attachments that can be forbidden,
 * ForbiddenAttachment on that attachment's object. It then compares the outcome with the matching
 * Enclosed flag on the main return. A required attachment that is missing, or a forbidden one that
 * is enclosed, gets a Critical error on the attachment object. RootValidator runs this check right
 * after the main return validator and before any per-attachment validator.
 */
using Quataza;
using Quataza.Common;
using Quataza.Classes;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009 
{
    /// <summary>
    /// The base class has the same simple name in Quataza.Validations.Common, so the base is
    /// written with its full namespace. Code in this V009 namespace, such as RootValidator,
    /// resolves the unqualified name to this class, because a type in the enclosing namespace wins
    /// over one brought in by a using directive.
    /// </summary>
    public class RequiredAttValidator : Quataza.Validations.Common.RequiredAttValidator
    {
        /// <summary>
        /// Each attachment gets its RequiredAttachment and, where relevant, its ForbiddenAttachment
        /// flag set on every run, whatever the mode. An error is added only when OnlyMarkRequired
        /// is false. So the flags can be refreshed without reporting anything. Amounts go through
        /// NullToZero, so an empty field counts as 0 and never makes an attachment required.
        /// </summary>
        public override void ValidateInternal()
        {

            // The cast only succeeds for a V009 root. Any other root type throws
            // InvalidCastException here, before any flag is set.
            Quataza.Classes.Ddpo.V009.Root r = (Quataza.Classes.Ddpo.V009.Root)this.Root;

            // body is the same object as r.Envelope.Body.DOD_DDPO. The checks below still spell
            // that path out when they read Enclosed flags, and both paths read the same fields.
            var body = r.Envelope.Body.DOD_DDPO;

            //12.7
            if (NullToZero(body.E763) >0)
            {
                // Only a strictly positive E763 counts. For example, 0.01 makes attachment 3a
                // required, while -100 leaves it not required. Attachment 3a has no forbidden
                // state, so its ForbiddenAttachment is never touched here.
                body.Att03a.RequiredAttachment = true;
                // The error needs both conditions: the attachment is required and its Enclosed
                // flag is false. An enclosed attachment that is not required gets no error here.
                // The same pattern repeats for every required check below.
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt03a && !OnlyMarkRequired)
                    body.Att03a.AddObjectError("Če je znesek v 12.7 večji od 0, je obvezna oddaja priloge 3a", Quataza.Common.ErrorType.Critical);
            }
            else           
                body.Att03a.RequiredAttachment = false;  

            // While PeriodStart is empty, no period condition below is met. Year > 2017 means a
            // period starting on 1.1.2018 or later. For example, a start of 31.12.2017 still falls
            // under the amount rule in the else branch.
            if (body.PeriodStart != null && body.PeriodStart.Value.Year > 2017)
            {
                // The period test comes first and wins over the amounts. For example, a period
                // starting 1.1.2018 with E90 = 500 leaves attachment 4 not required and marks it
                // forbidden.
                body.Att04.RequiredAttachment = false;
                body.Att04.ForbiddenAttachment = true;
                // For a forbidden attachment the test is inverted: the error fires when the
                // attachment is enclosed, not when it is missing. Every forbidden branch below
                // works the same way.
                if (r.Envelope.Body.DOD_DDPO.EnclosedAtt04 && !OnlyMarkRequired)
                    body.Att04.AddObjectError("V obračunu za davčno obdobje od 1.1.2018 dalje ni dovoljena oddaja priloge 4.", Quataza.Common.ErrorType.Critical);                
            }
            //2.9 ALI 6.11
            else if (NullToZero(body.E90) > 0 || NullToZero(body.E280) >0)
            {
                // This branch is reached only for a period starting in 2017 or earlier, or with no
                // PeriodStart. Either amount is enough: E90 = 0 and E280 = 10 still make
                // attachment 4 required.
                body.Att04.RequiredAttachment = true;                
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt04 && !OnlyMarkRequired)
                    body.Att04.AddObjectError("Če je znesek v 2.9 ali 6.11 večji od 0, je obvezna oddaja priloge 4.", Quataza.Common.ErrorType.Critical);
            }
            else
                body.Att04.RequiredAttachment = false;
            
            //14 ALI 15.3
            if (NullToZero(body.E790) > 0 || NullToZero(body.E820) > 0)
            {
                // Attachment 5 needs E790 or E820 above 0. This rule has no period or cost-method
                // condition.
                body.Att05.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt05 && !OnlyMarkRequired)
                    body.Att05.AddObjectError("Če je znesek v 14 ali 15.3 večji od 0, je obvezna oddaja priloge 5.", Quataza.Common.ErrorType.Critical);
            }
            else
                body.Att05.RequiredAttachment = false;

            //15.8
            if (NullToZero(body.E853) > 0)
            {
                // Attachment 6a depends on E853 alone.
                body.Att06a.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt06a && !OnlyMarkRequired)
                    body.Att06a.AddObjectError("Če je znesek v 15.8 večji od 0, je obvezna oddaja priloge 6a.", Quataza.Common.ErrorType.Critical);
            }
            else            
                body.Att06a.RequiredAttachment = false;            
         
            //15.6
            if (NullToZero(body.E843) > 0)
            {
                // Attachment 7a depends only on E843. The 7a1 rule below reads an amount inside
                // 7a, not this RequiredAttachment flag.
                body.Att07a.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt07a && !OnlyMarkRequired)
                    body.Att07a.AddObjectError("Če je znesek v 15.6 večji od 0, je obvezna oddaja priloge 7a.", Quataza.Common.ErrorType.Critical);
            }
            else            
                body.Att07a.RequiredAttachment = false;

            //15.6
            if (body.UgotavljanjeNorm.VrstaOdhodkov == Classes.Ddpo.V009.DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                // Under normirani odhodki the 7a1 amount test is skipped entirely, so even a
                // positive value in 7a cannot make 7a1 required.
                body.Att07a1.RequiredAttachment = false;
                body.Att07a1.ForbiddenAttachment = true;
                if (r.Envelope.Body.DOD_DDPO.EnclosedAtt07a1 && !OnlyMarkRequired)
                    body.Att07a1.AddObjectError("Za obračun po normiranih stroških priloga ne sme biti izpolnjena", Quataza.Common.ErrorType.Critical);                
            }
            else
            {
                // The forbidden flag is cleared here so that switching away from normirani odhodki
                // on a later run does not leave 7a1 marked forbidden.
                body.Att07a1.ForbiddenAttachment = false;
                // This reads an amount inside attachment 7a, not whether 7a is enclosed. So 7a1
                // can become required from a value in 7a alone. It is evaluated only when the cost
                // method is not normirani odhodki, because that method forbids 7a1 outright.
                if (NullToZero(body.Att07a.N.E10) > 0)
                {
                    // Example: with a cost method other than normirani odhodki and Att07a.N.E10 =
                    // 200, 7a1 becomes required. If EnclosedAtt07a1 is false, it also gets the
                    // error.
                    body.Att07a1.RequiredAttachment = true;
                    if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt07a1 && !OnlyMarkRequired)
                        body.Att07a1.AddObjectError("Če je znesek v Prilogi 7a v stolpcu 2 vrstice n večji od 0, je obvezna oddaja Priloge 7a po Pravilniku", Quataza.Common.ErrorType.Critical);
                }
                else
                    body.Att07a1.RequiredAttachment = false;
            }
            

            //15.7
            if (body.PeriodStart != null && body.PeriodStart.Value.Year > 2017)
            {
                // This uses the same 2018 cut-off as attachment 4. From 2018 on, 7b is forbidden
                // even when E846 is positive.
                body.Att07b.RequiredAttachment = false;
                body.Att07b.ForbiddenAttachment = true;
                if (r.Envelope.Body.DOD_DDPO.EnclosedAtt07b && !OnlyMarkRequired)
                    body.Att07b.AddObjectError("V obračunu za davčno obdobje od 1.1.2018 dalje ni dovoljena oddaja priloge 7b.", Quataza.Common.ErrorType.Critical);                
            }
            else if (NullToZero(body.E846) > 0)
            {
                // This branch is reached only for a period starting in 2017 or earlier, or with no
                // PeriodStart. A positive E846 then makes 7b required.
                body.Att07b.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt07b && !OnlyMarkRequired)
                    body.Att07b.AddObjectError("Če je znesek v 15.7 večji od 0, je obvezna oddaja priloge 7b.", Quataza.Common.ErrorType.Critical);  
            }
            else
                body.Att07b.RequiredAttachment = false;

            // Under normirani odhodki, attachment 8 is forbidden even if E880, E860 or E932 are
            // positive, because the amount test is never reached.
            if (body.UgotavljanjeNorm.VrstaOdhodkov == Classes.Ddpo.V009.DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                body.Att08.RequiredAttachment = false;
                body.Att08.ForbiddenAttachment = true;
                if (r.Envelope.Body.DOD_DDPO.EnclosedAtt08 && !OnlyMarkRequired)
                    body.Att08.AddObjectError("Za obračun po normiranih stroških priloga ne sme biti izpolnjena", Quataza.Common.ErrorType.Critical);                
            }
            else
            {
                // Outside normirani odhodki, attachment 8 is not forbidden. Any one of E880, E860
                // or E932 above 0 makes it required, for example E932 = 1 with the other two
                // empty.
                body.Att08.ForbiddenAttachment = false;
                //15.10 ali 15.11 ali 15.18
                if (NullToZero(body.E880) > 0 || NullToZero(body.E860) > 0 || NullToZero(body.E932) >0)
                {
                    body.Att08.RequiredAttachment = true;
                    if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt08 && !OnlyMarkRequired)
                        body.Att08.AddObjectError("Če je znesek v 15.10, 15.11 ali 15.18 večji od 0, je obvezna oddaja priloge 8.", Quataza.Common.ErrorType.Critical);

                }
                else
                    body.Att08.RequiredAttachment = false;
            }

            //15.13, 15.14 ali 15.15 - DO 2015
            if (body.PeriodStart != null && body.PeriodStart.Value.Year < 2015)
            {
                // Periods starting before 2015 also count E910. From 2015 on, only E900 and E903
                // make attachment 9 required, so E910 alone is ignored for 2015 and later.
                if (NullToZero(body.E900) > 0 || NullToZero(body.E903) > 0 || NullToZero(body.E910) > 0)
                {
                    // Example: a period starting in 2014 with only E910 = 10 makes attachment 9
                    // required.
                    body.Att09.RequiredAttachment = true;
                    if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt09 && !OnlyMarkRequired)
                        body.Att09.AddObjectError("Če je znesek v 15.13, 15.14 ali 15.15 večji od 0, je obvezna oddaja priloge 9.", Quataza.Common.ErrorType.Critical);

                }
                else
                    body.Att09.RequiredAttachment = false;   
            }
            //15.13, 15.14 - OD 2015
            else
            {
                // A return with no PeriodStart also lands in this branch, so it is judged by the
                // 2015-and-later rule.
                if (NullToZero(body.E900) > 0 || NullToZero(body.E903) > 0)
                {
                    body.Att09.RequiredAttachment = true;
                    if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt09 && !OnlyMarkRequired)
                        body.Att09.AddObjectError("Če je znesek v 15.13 ali 15.14 večji od 0, je obvezna oddaja priloge 9.", Quataza.Common.ErrorType.Critical);

                }
                else
                    body.Att09.RequiredAttachment = false;             
            }
       
           

            //18
            if (NullToZero(body.E960) > 0)
            {
                // Attachment 10 depends on E960 alone, with no period or cost-method condition.
                body.Att10.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt10 && !OnlyMarkRequired)
                    body.Att10.AddObjectError("Če je znesek v 18 večji od 0, je obvezna oddaja priloge 10.", Quataza.Common.ErrorType.Critical);

            }
            else
                body.Att10.RequiredAttachment = false; 


            //19
            if (!(NullToZero(body.E970) == 0))
            {
                // Unlike most rules here, the test is for any nonzero value. A negative E970 such
                // as -5 also makes attachment 11 required.
                body.Att11.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt11 && !OnlyMarkRequired)
                    body.Att11.AddObjectError("Če je znesek v 19 različen od 0, je obvezna oddaja priloge 11.", Quataza.Common.ErrorType.Critical);

            }
            else
                body.Att11.RequiredAttachment = false; 

            //12 za obdobja do vključno 2013
            body.Att12.RequiredAttachment = false;           
            // Attachment 12 is never required. It is only forbidden or allowed. Periods starting
            // in 2014 or later forbid it, and 2013 and earlier allow it.
            if (body.PeriodStart != null && body.PeriodStart.Value.Year > 2013)
            {          
                // With no PeriodStart the else branch runs and attachment 12 stays allowed.
                // RequiredAttachment is already false, so a missing attachment 12 never gets an
                // error.
                body.Att12.ForbiddenAttachment = true;
                if (r.Envelope.Body.DOD_DDPO.EnclosedAtt12 && !OnlyMarkRequired)
                    body.Att12.AddObjectError("Za obračune s pričetkom obdobja od 1.1.2014 dalje oddaja priloge 12 ni dovoljena.", Quataza.Common.ErrorType.Critical);
            }
            else
            body.Att12.ForbiddenAttachment = false;
           
            

            //13
            if (!(NullToZero(body.E50) == 0 && NullToZero(body.E60) == 0 && NullToZero(body.E236) == 0 && NullToZero(body.E590) == 0))
            {
                // The condition is written as "not all four are zero", so any nonzero E50, E60,
                // E236 or E590 makes attachment 13 required. For example, E236 = -3 with the rest
                // empty still requires it.
                body.Att13.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt13 && !OnlyMarkRequired)
                    body.Att13.AddObjectError("Če je znesek v 2.2, 2.3, 6.6 ali 7.1 večji od 0, je obvezna oddaja priloge 13.", Quataza.Common.ErrorType.Critical);

            }
            else
                body.Att13.RequiredAttachment = false;

            
            //18 Sheme subvencioniranja z državnimi pomocmi
            if (!(NullToZero(body.E579) == 0 && NullToZero(body.E648) == 0 && NullToZero(body.E870) == 0))
            {
                // This uses the same not-all-zero form as attachment 13, over E579, E648 and E870,
                // so a negative value also counts.
                body.Att18.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt18 && !OnlyMarkRequired)
                    body.Att18.AddObjectError("Če je znesek v 6.43, 7.12 ali v 15.9 različen od 0, je obvezna oddaja priloge 18.", Quataza.Common.ErrorType.Critical);

            }
            else
                body.Att18.RequiredAttachment = false;

            //19
            if (body.PeriodStart != null && body.PeriodStart.Value.Year >2017)
           {
                // This uses the same 2018 cut-off as attachments 4 and 7b, and it is tested before
                // the amounts.
                body.Att19.RequiredAttachment = false;
                body.Att19.ForbiddenAttachment = true;
                if (r.Envelope.Body.DOD_DDPO.EnclosedAtt19 && !OnlyMarkRequired)
                    body.Att19.AddObjectError("V obračunu za davčno obdobje od 1.1.2018 dalje ni dovoljena oddaja priloge 19.", Quataza.Common.ErrorType.Critical);

            }
            else if (NullToZero(body.E83) > 0 || NullToZero(body.E550) > 0)
            {
                // Here only positive values count. E83 = -5 with E550 empty leaves attachment 19
                // not required.
                body.Att19.RequiredAttachment = true;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt19 && !OnlyMarkRequired)
                    body.Att19.AddObjectError("Če je znesek v 2.7 ali 6.36 različen od 0, je obvezna oddaja priloge 19.", Quataza.Common.ErrorType.Critical);

            }
            else
                body.Att19.RequiredAttachment = false;

            //20 - nov pogoj 2017 dalje z upošteva normirane stroške naprej
            if (body.UgotavljanjeNorm.IsNormNextYear)
            {
                // Attachment 20 follows IsNormNextYear alone. Both flags are written in each
                // branch, so no value from an earlier run survives.
                body.Att20.ForbiddenAttachment = false;
                body.Att20.RequiredAttachment = true; 
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAtt20 && !OnlyMarkRequired)
                    body.Att20.AddObjectError("Če je v obračunu označena priglasitev ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov v naslednjem davčnem obdobju, je obvezna oddaja priloge 20.", Quataza.Common.ErrorType.Critical);
            }
            else
            {
                body.Att20.ForbiddenAttachment = true;
                body.Att20.RequiredAttachment = false; 
                // Enclosing attachment 20 while IsNormNextYear is not set is an error.
                if (r.Envelope.Body.DOD_DDPO.EnclosedAtt20 && !OnlyMarkRequired)
                    body.Att20.AddObjectError("Prilogo 20 izpolnjujejo le zavezanci, ki imajo v obračunu označeno priglasitev ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov v naslednjem davčnem obdobju.", Quataza.Common.ErrorType.Critical);
            }


            //v tej verziji pomurje ni več dovoljena
            body.AttPomur1.RequiredAttachment = false;
            // Both Pomur attachments are made not required and forbidden in every case, whatever
            // the period, amounts or cost method.
            body.AttPomur2.RequiredAttachment = false;
            body.AttPomur1.ForbiddenAttachment = true;
            body.AttPomur2.ForbiddenAttachment = true;

            // As a result, each enclosed Pomur attachment gets its own error.
            if (r.Envelope.Body.DOD_DDPO.EnclosedAttPomur1 && !OnlyMarkRequired)
                body.AttPomur1.AddObjectError("Oddaja priloge Pomurje (zaposlovanje) na tej verziji ni več dovoljena. Podatke vpišite v prilogo Uredba RDP (zaposlovanje)", Quataza.Common.ErrorType.Critical);
            if (r.Envelope.Body.DOD_DDPO.EnclosedAttPomur2 && !OnlyMarkRequired)
                body.AttPomur2.AddObjectError("Oddaja priloge Pomurje (investiranje) na tej verziji ni več dovoljena. Podatke vpišite v prilogo Uredba RDP (investiranje)", Quataza.Common.ErrorType.Critical);

            //21.a - 15.19
            body.AttZSRR1.RequiredAttachment = false;
            // ZSRR1's RequiredAttachment is reset to false just above. When E934 is not positive,
            // the else path below therefore needs no assignment of its own.
            if (body.UgotavljanjeNorm.VrstaOdhodkov == Classes.Ddpo.V009.DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                body.AttZSRR1.RequiredAttachment = false;
                body.AttZSRR1.ForbiddenAttachment = true;
                if (r.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1 && !OnlyMarkRequired)
                    body.AttZSRR1.AddObjectError("Za obračun po normiranih stroških priloga ne sme biti izpolnjena", Quataza.Common.ErrorType.Critical);                
            }
            else
            {
                body.AttZSRR1.ForbiddenAttachment = false;
                // Only a positive E934 counts. A negative value leaves ZSRR1 not required and adds
                // no error.
                if (NullToZero(body.E934) > 0)
                {
                    body.AttZSRR1.RequiredAttachment = true;
                    if (!r.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1 && !OnlyMarkRequired)
                        body.AttZSRR1.AddObjectError("Če je znesek v 15.19 različen od 0, je obvezna oddaja priloge Uredba RDP (zaposlovanje)", Quataza.Common.ErrorType.Critical);
                }
            }

            //21.b - 15.20
            body.AttZSRR2.RequiredAttachment = true;
            // The true written just above is overwritten on every path below: by false under
            // normirani odhodki, or by the E936 test otherwise.
            if (body.UgotavljanjeNorm.VrstaOdhodkov == Classes.Ddpo.V009.DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                body.AttZSRR2.RequiredAttachment = false;
                body.AttZSRR2.ForbiddenAttachment = true;
                if (r.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2 && !OnlyMarkRequired)
                    body.AttZSRR2.AddObjectError("Za obračun po normiranih stroških priloga ne sme biti izpolnjena", Quataza.Common.ErrorType.Critical);
            }
            else
            {
                body.AttZSRR2.ForbiddenAttachment = false;
                // Required here depends only on E936 > 0 when the cost method is not normirani
                // odhodki. Under normirani odhodki it is forced false and the attachment is
                // forbidden.
                if (NullToZero(body.E936) > 0)
                {
                    body.AttZSRR2.RequiredAttachment = true;
                    if (!r.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2 && !OnlyMarkRequired)
                        body.AttZSRR2.AddObjectError("Če je znesek v 15.20 različen od 0, je obvezna oddaja priloge Uredba RDP (investicije)", Quataza.Common.ErrorType.Critical);
                }
                else
                    body.AttZSRR2.RequiredAttachment = false;
            }

            //CbCR
            if (body.IsTaxPayerForCbCR)
            {
                // CbCR is always either required or forbidden, never neither. IsTaxPayerForCbCR
                // alone decides, with no amount or period test.
                body.AttCbCR.RequiredAttachment = true;
                body.AttCbCR.ForbiddenAttachment = false;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAttCbCR && !OnlyMarkRequired)
                    body.AttCbCR.AddObjectError("Obvezna je oddaja priloge Obvestilo CbCR", Quataza.Common.ErrorType.Critical);                
            }
            else
            {
                body.AttCbCR.RequiredAttachment = false;
                body.AttCbCR.ForbiddenAttachment = true;
                if (r.Envelope.Body.DOD_DDPO.EnclosedAttCbCR && !OnlyMarkRequired)
                    body.AttCbCR.AddObjectError("Oddaja priloge Obvestilo CbCR ni dovoljena", Quataza.Common.ErrorType.Critical);
            }
            //Obrazec Samoprijava-1po PZDavP
            if (body.TypeOfDocument == "I")
            {
                // The == comparison is an exact, case-sensitive string match. A null or lowercase
                // TypeOfDocument takes the else branch and makes the form forbidden.
                body.AttZDavP4.RequiredAttachment = true;
                body.AttZDavP4.ForbiddenAttachment = false;
                if (!r.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 && !OnlyMarkRequired)
                    body.AttZDavP4.AddObjectError("Za izbrano vrsto obračuna je obvezna predložitev Obrazca Samoprijava-1po PZDavP, v katerem se označi predložitev obračuna po 55. oz. po 140.a členu ZDavP-2 in izračuna premalo obračunano obveznost s pripadajočimi obrestmi (3 oz. 5% letno), ki mora biti plačana hkrati s predložitvijo obračuna, sicer učinki samoprijave oz. predložitve obračuna davka po 140.a členu ne nastopijo.", Quataza.Common.ErrorType.Critical);                
            }
            else
            {
                // This error is added only when OnlyMarkRequired is false, like the other
                // branches. It fires whenever the form is enclosed for a type other than "I".
                if (r.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 && !OnlyMarkRequired)
                    body.AttZDavP4.AddObjectError("Oddaja Obrazca Obrazca Samoprijava-1po PZDavP je možna le, če je za vrsto dokumenta izbran Obračun na podlagi samoprijave ali v postopku DIN (55. ali 140.a člen ZDavP-2)", Quataza.Common.ErrorType.Critical);  
                // The flags are written after the error check in this branch. That check reads
                // only EnclosedAttZDavP4 and OnlyMarkRequired, so writing the flags later does not
                // change whether the error is added.
                body.AttZDavP4.RequiredAttachment = false;
                body.AttZDavP4.ForbiddenAttachment = true;
            }
        }
    }
}
