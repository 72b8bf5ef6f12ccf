using System.IO;

using Quataza.Classes.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Common
{
    /// <summary>
    /// Validates documents by schema or by business rules, optionally also rerunning the form's
    /// calculations in validation mode.
    /// </summary>
    public class MainValidator
    {

        /// <summary>
        /// Validates any xml file in form of an XmlTextReader.
        /// </summary>		
        public DocumentErrors ValidateSchema(TextReader textReader)
        {
            //NOTE: read the string, because TextReader could be read only once
            var xml = textReader.ReadToEnd();

            //V vhodni datoteki preberemo tip obrazca:
            TextReader tmp = new StringReader(xml);
            // The text is read twice, once to detect the form and once to validate it, so it is
            // buffered as a string first.
            FormDescription formDescription = FormsLoader.GetFormDescriptionFromXml(tmp);

            DocumentErrors result;
            //Najdi ustrezen serializator definiranega obrazca in deserializiraj dokument v XML:
            tmp = new StringReader(xml);
            result = formDescription.CreateSerializer().ValidateSchema(tmp);
            return result;
        }
                
        /// <summary>
        /// Validates any xml file in form of an XmlTextReader.
        /// </summary>
        /// <param name="textReader">The TextReader that provides access to the xml data to be validated.</param>
        /// <param name="validationMode">Mode in whitch the document is being validated.</param>
        /// <returns>DocumentErrors object with all errors in the xml file.</returns>
        public DocumentErrors Validate(TextReader textReader, ValidationMode validationMode)
        {
            return Validate(textReader, validationMode, null, null);
        }

        /// <summary>
        /// Validates any xml file in form of an XmlTextReader.
        /// </summary>       
        public DocumentErrors Validate(TextReader textReader, ValidationMode validationMode, ValidationExtraData validationExtraData)
        {
            return Validate(textReader, validationMode, validationExtraData, null);
        }
        
        /// <summary>
        /// Validates any xml file in form of an XmlTextReader.
        /// </summary>       
        public DocumentErrors Validate(TextReader textReader, ValidationMode validationMode, ValidationExtraData validationExtraData, ISimpleDocumentManager documentManager)
        {
            FormDescription formDescription;
            // The XML is fully deserialized before rule validation, so a document that fails to
            // deserialize throws here instead of returning errors.
            IRoot xmlRoot = MainSerializer.DeserializeAnyXmlAndGetFormDescription(textReader, out formDescription);
            IValidator validator = formDescription.CreateValidator();
            // This overload always runs the calculator; the IRoot overloads make it optional.
            ICalculator calculator = formDescription.CreateCalculator();
            return Validate(xmlRoot, validationMode, validator, calculator, validationExtraData, documentManager);
        }

        /// <summary>
        /// Validate a root
        /// </summary>
        public DocumentErrors Validate(IRoot root, Quataza.Classes.Common.ValidationMode validationMode, bool validateCalculations, ValidationExtraData validationExtraData)
        {
            return Validate(root, validationMode, validateCalculations, validationExtraData, null);
        }

        /// <summary>
        /// Validate a root
        /// </summary>
        public DocumentErrors Validate(IRoot root, Quataza.Classes.Common.ValidationMode validationMode, bool validateCalculations)
        {
            return Validate(root, validationMode, validateCalculations, null, null);
        }

        /// <summary>
        /// Validate a root
        /// </summary>
        public DocumentErrors Validate(IRoot root, Quataza.Classes.Common.ValidationMode validationMode, bool validateCalculations, ValidationExtraData validationExtraData, ISimpleDocumentManager documentManager)
        {
            FormDescription formDescription = FormsLoader.GetFormDescription(root);
            IValidator validator = formDescription.CreateValidator();
            // Null calculator means calculations are skipped in the core overload.
            ICalculator calculator = null;
            if (validateCalculations)
            {
                calculator = formDescription.CreateCalculator();
            }
            return Validate(root, validationMode, validator, calculator, validationExtraData, documentManager);
        }


        /// <summary>
        /// Validate a root
        /// </summary>
        public DocumentErrors Validate(IRoot root, Quataza.Classes.Common.ValidationMode validationMode, IValidator validator, ICalculator calculator, ValidationExtraData validationExtraData, ISimpleDocumentManager documentManager)
        {
            // The global calculator is cleared for the duration, presumably so that events raised
            // by validation do not trigger the application's live calculator; it is restored in
            // finally even if validation throws.
            ICalculator originalCalculator = CalculatorControler.GlobalCalculator;
            try
            {
                CalculatorControler.GlobalCalculator = null;
                validator.Validate(root, validationMode, validationExtraData, documentManager);
                if (calculator != null)
                {
                    // Events are wired only for the run and unwired afterwards so the root keeps
                    // no handlers from this calculator. The unwire is skipped if RunCalculator
                    // throws.
                    calculator.WireEvents(root, Quataza.Classes.Common.CalculateModeEnum.Validate, validationMode);
                    calculator.RunCalculator();
                    calculator.UnwireEvents(root, Quataza.Classes.Common.CalculateModeEnum.Validate, validationMode);
                }
                // Errors come from the validator, so calculator findings must be reported through
                // it to appear here.
                return validator.GetErrorsAndWarnings();
            }
            finally
            {
                CalculatorControler.GlobalCalculator = originalCalculator;
            }
        }

    }
}
