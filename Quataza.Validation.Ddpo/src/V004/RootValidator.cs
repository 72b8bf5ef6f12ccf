/*
 * Validates a whole V004 return in a fixed sequence. First it requires ValidationExtraData, then
 * runs the main-form validator, then the required-attachment rules. After that it runs one
 * validator for each attachment whose Enclosed flag is set, and in two modes a previous-period
 * validator last. Every step gets the same Root, ValidationMode, ValidationExtraData and
 * DocumentManager, so all of them read and mark one shared document. Because the
 * required-attachment step runs before the attachment validators, the RequiredAttachment flags are
 * already set when those run.
 */
using System;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V004;
using Quataza.Validations.Common;
using Quataza.Common.Interfaces;
using Quataza.Validation.Ddpo.V004;
namespace Quataza.Validation.Ddpo.V004
{
	/// <summary>
	/// Validates the main return, then the attachment requirements, then each enclosed attachment.
	/// The previous-period check runs last.
	/// </summary>
	internal class RootValidator : Validator, IRootValidator
	{
		
        /// <summary>
        /// Only missing extra data is turned into an exception here. Exceptions from sub-validators
        /// pass through, and whatever earlier validators already marked on the document stays.
        /// </summary>
        public override void ValidateInternal()
		{
			// The cast needs Root to be the V004 Root type. Any other type throws
			// InvalidCastException before the extra-data check.
			var root = (Root)Root;
						
            // Extra data is mandatory here, and the validators below receive it. Without it,
            // validation stops with an exception.
            if (ValidationExtraData == null) //ja izpred V003 ne potrebuje dodatnih podatkov
            {
                throw new ApplicationException("Niso določeni dodatni podatki za validacijo (občina, ali gre za PDU).");
            }
			
			var ddpoValidator = new DdpoValidator();
			// Nothing returned from this step is used, so attachment validation goes on even when
			// the main form has errors.
			ddpoValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			
			// Required-attachment checks run after the main validator. They only read main-form
			// amounts and the values of attachments 7a and 7b.
			var reqAttvalidator = new RequiredAttValidator(); // izpred V003 ni potrebno predati dodatnih podatkov
			// This step adds errors to attachment objects even when the attachment is not
			// enclosed. The enclosed-only validators below skip those attachments, so a missing
			// attachment is reported here rather than by its own validator.
			reqAttvalidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);


			// Unlike the calculator, attachment validators run only for enclosed attachments,
			// whatever the validation mode.
			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt03a)
			{
                // The Enclosed flag is the only gate. A required but missing attachment is not
                // validated, while an enclosed attachment that is not required still is.
                var att03aValidator = new Att03aValidator();
                att03aValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}



			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt04)
			{
                var att04Validator = new Att04Validator();
                att04Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}



			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt05)
			{
                var att05Validator = new Att05Validator();
                att05Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}



			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt06)
			{
                var att06Validator = new Att06Validator();
                att06Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}



			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt06a)
			{
                var att06aValidator = new Att06aValidator();
                att06aValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}



			// Attachments 7a and 7b are validated after the required-attachment step that already
			// read their row N values.
			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt07a)
			{
                var att07aValidator = new Att07aValidator();
                att07aValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}



			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1)
			{
                var att07a1Validator = new Att07a1Validator();
                att07a1Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}



			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt07b)
			{
                var att07bValidator = new Att07bValidator();
                att07bValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}



			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt07b1)
			{
                var att07b1Validator = new Att07b1Validator();
                att07b1Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}



			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt08)
			{
                var att08Validator = new Att08Validator();
                att08Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}



			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt09)
			{
                var att09Validator = new Att09Validator();
                att09Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}



			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt10)
			{
                var att10Validator = new Att10Validator();
                att10Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}



			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt11)
			{
                var att11Validator = new Att11Validator();
                att11Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}



			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt12)
			{
                var att12Validator = new Att12Validator();
                att12Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}



			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt13)
			{
                var att13Validator = new Att13Validator();
                att13Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}



			// Attachments 14 to 17 have validators here but no rule in RequiredAttValidator, so
			// they are checked only when enclosed.
			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt14)
			{
                var att14Validator = new Att14Validator();
                att14Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}



			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt15)
			{
                var att15Validator = new Att15Validator();
                att15Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}



			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt16)
			{
                var att16Validator = new Att16Validator();
                att16Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}



			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt17)
			{
                var att17Validator = new Att17Validator();
                att17Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}



			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt18)
			{
                var att18Validator = new Att18Validator();
                att18Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}



			if(root.Envelope.Body.DOD_DDPO.EnclosedAtt19)
			{
                var att19Validator = new Att19Validator();
                att19Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}

			if(root.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4)
			{
                // This runs for any enclosed ZDavP4 attachment. That includes a document type
                // other than "I", where the required-attachment step may already have added an
                // error for enclosing it.
                var attZDavP4Validator = new AttZDavP4Validator();
                attZDavP4Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
			}

            // The previous-period comparison is skipped in modes other than Standard and Full.
            if (ValidationMode == ValidationMode.FrontEnd || ValidationMode == ValidationMode.BackEnd)
            {
                // Created only when ValidationMode is FrontEnd or BackEnd. It runs after every
                // attachment validator, so it sees the document with all their marks.
                var previousPeriodValidator = new PreviousPeriodValidator();
                previousPeriodValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

   		}
	}
}
