using System;
using System.Xml.Serialization;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Common
{
    /// <summary>
    /// Razred, ki vsebuje opis forme
    /// </summary>
    public class FormDescription
    {
        /// <summary>
        /// The _version number.
        /// </summary>
        private int _versionNumber;

        /// <summary>
        /// The _currency.
        /// </summary>
        private CurrencyTypeEnum _currency;

        /// <summary>
        /// The _application type.
        /// </summary>
        private FormTypeEnum _applicationType;

        /// <summary>
        /// The _version name.
        /// </summary>
        private string _versionName;

        /// <summary>
        /// The _cobol version.
        /// </summary>
        private string _cobolVersion;

        /// <summary>
        /// The _file name.
        /// </summary>
        private string _fileName;

        /// <summary>
        /// The _documents.
        /// </summary>
        private FormDocumentDescription[] _documents;



        //Složimo člen iz stringa ki bo predstavljal imenski prostor, ime razreda in del potrebnih parametrov konstruktorja
        //primer : "Quataza.AppsRS2K008.BLL.DDPO2008.Document,1"
        //-Quataza.AppsRS2K008 --> Imenski prostor/ime knjižnice
        //-BLL.DDPO2008.Document --> ime razreda znotraj imenskega prostora
        //-1 --> del potrebnih parametrov konstruktorja(poleg parametra reference na trenutni objekt)
        //      ki določajo verzijo obrazca


        /// <summary>
        /// The _root.
        /// </summary>
        private string _root;

        // Root prebran iz konfiguracije spremenimo v System.Type, da se izognemo nepotrebnim
        // konverzijam pri kreiranju objektov
        /// <summary>
        /// The _root type.
        /// </summary>
        private Type _rootType;

        //Složimo člen iz stringa ki bo predstavljal imenski prostor, ime razreda in del potrebnih parametrov konstruktorja
        //primer : "Quataza.Apps2004.BLL.DDPO2004.Validator,1"
        //-Quataza.Apps2004 --> Imenski prostor/ime knjižnice
        //-BLL.DDPO2004.Validator --> ime razreda znotraj imenskega prostora
        //-1 --> del potrebnih parametrov konstruktorja(poleg parametra reference na trenutni objekt)
        //      ki določajo verzijo obrazca

        /// <summary>
        /// The _validator.
        /// </summary>
        private string _validator;

        // Prebran validator iz konfiguracije spremenimo v System.Type, da se izognemo nepotrebnim
        // konverzijam pri kreiranju objektov
        /// <summary>
        /// The _validator type.
        /// </summary>
        private Type _validatorType;

        //Složimo člen iz stringa ki bo predstavljal imenski prostor, ime razreda in del potrebnih parametrov konstruktorja
        //primer : "Quataza.Apps2004.BLL.DDPO2004.Calculator,1"
        //-Quataza.Apps2004 --> Imenski prostor/ime knjižnice
        //-BLL.DDPO2004.Calculator --> ime razreda znotraj imenskega prostora
        //-1 --> del potrebnih parametrov konstruktorja(poleg parametra reference na trenutni objekt)
        //      ki določajo verzijo obrazca

        /// <summary>
        /// The _calculator.
        /// </summary>
        private string _calculator;

        // Prebran calculator iz konfiguracije spremenimo v System.Type, da se izognemo nepotrebnim
        // konverzijam pri kreiranju objektov
        /// <summary>
        /// The _calculator type.
        /// </summary>
        private Type _calculatorType;

        //Složimo člen iz stringa ki bo predstavljal imenski prostor, ime razreda in del potrebnih parametrov konstruktorja
        //primer : "Quataza.Apps2004.BLL.DDPO2004.Validator,1"
        //-Quataza.Apps2004 --> Imenski prostor/ime knjižnice
        //-BLL.DDPO2004.RequiredAttValidator --> ime razreda znotraj imenskega prostora
        //-1 --> del potrebnih parametrov konstruktorja(poleg parametra reference na trenutni objekt)
        //      ki določajo verzijo obrazca

        /// <summary>
        /// The _required att validator.
        /// </summary>
        private string _requiredAttValidator;

        // Prebran RequiredAttValidator iz konfiguracije spremenimo v System.Type, da se izognemo nepotrebnim
        // konverzijam pri kreiranju objektov
        /// <summary>
        /// The _required att validator type.
        /// </summary>
        private Type _requiredAttValidatorType;

        /// <summary>
        /// The _prefilled values setter.
        /// </summary>
        private string _prefilledValuesSetter;

        /// <summary>
        /// The _prefilled values setter type.
        /// </summary>
        private Type _prefilledValuesSetterType;

        /// <summary>
        /// The _serializer.
        /// </summary>
        private string _serializer;

        /// <summary>
        /// The _serializer type.
        /// </summary>
        private Type _serializerType;



        /// <summary>
        /// The _xslt for html.
        /// </summary>
        private string _xsltForHtml;

        /// <summary>
        /// Gets or sets the version number.
        /// </summary>
        public int VersionNumber
        {
            // Description of one form version. Its type-name strings are turned into System.Type
            // on first use and cached in the matching fields.
            get { return _versionNumber; }
            set { _versionNumber = value; }
        }

        /// <summary>
        /// Gets or sets the currency.
        /// </summary>
        public CurrencyTypeEnum Currency
        {
            get { return _currency; }
            set { _currency = value; }
        }

        /// <summary>
        /// Gets or sets the application type.
        /// </summary>
        public FormTypeEnum ApplicationType
        {
            get { return _applicationType; }
            set { _applicationType = value; }
        }

        /// <summary>
        /// Gets or sets the version name.
        /// </summary>
        public string VersionName
        {
            get { return _versionName; }
            set { _versionName = value; }
        }

        /// <summary>
        /// Gets or sets the cobol version.
        /// </summary>
        public string CobolVersion
        {
            get { return _cobolVersion; }
            set { _cobolVersion = value; }
        }

        /// <summary>
        /// Gets or sets the file name.
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        /// <summary>
        /// Gets or sets the Documents.
        /// </summary>
        public FormDocumentDescription[] Documents
        {
            get
            {
                return _documents;
            }

            set
            {
                _documents = value;
            }
        }

        /// <summary>
        /// Gets or sets the root.
        /// </summary>
        public string Root
        {
            get { return _root; }
            set { _root = value; }
        }

        /// <summary>
        /// Gets the root type.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Type RootType
        {
            get
            {
                if (_rootType == null)
                {
                    // Type.GetType returns null for an unknown name and the result is not cached.
                    // Every later read then tries the lookup again and may still return null.
                    _rootType = Type.GetType(Root);
                }

                return _rootType;
            }
        }

        /// <summary>
        /// Gets or sets the validator.
        /// </summary>
        public string Validator
        {
            get { return _validator; }
            set { _validator = value; }
        }

        /// <summary>
        /// The create validator.
        /// </summary>
        /// <returns>
        /// The quataza . common . interfaces . i validator.
        /// </returns>
        public IValidator CreateValidator()
        {
            try
            {
                if (_validatorType == null)
                {
                    // The resolved type is cached. Changing Validator after the first successful
                    // call has no effect on this instance.
                    _validatorType = Type.GetType(Validator);

                    if (_validatorType == null)
                    {
                        // This exception is caught just below and wrapped again. Callers therefore
                        // see "Napaka pri kreiranju" with this message as the InnerException.
                        throw new ApplicationException(string.Format("Nepoznan tip validatorja: '{0}'", Validator));
                    }
                }

                // The type needs a public parameterless constructor and must implement IValidator.
                // Every call returns a new instance.
                return (IValidator)Activator.CreateInstance(_validatorType);
            }
            catch (Exception ex)
            {
                throw new ApplicationException(string.Format("Napaka pri kreiranju validatorja '{0}'", Validator), ex);
            }
        }


        /// <summary>
        /// Gets or sets the value of the calculator.
        /// </summary>
        public string Calculator
        {
            get { return _calculator; }
            set { _calculator = value; }
        }

        /// <summary>
        /// The create calculator.
        /// </summary>
        /// <returns>
        /// The quataza . common . interfaces . i calculator.
        /// </returns>
        public ICalculator CreateCalculator()
        {
            try
            {
                if (_calculatorType == null)
                {
                    // The same caching rule applies: a later change to Calculator is ignored once
                    // the type has been resolved.
                    _calculatorType = Type.GetType(Calculator);

                    if (_calculatorType == null)
                    {
                        throw new ApplicationException(string.Format("Nepoznan tip kalkulatorja: '{0}'", Calculator));
                    }
                }

                // The type needs a public parameterless constructor and must implement
                // ICalculator. The bad cast from a wrong type is also wrapped.
                return (ICalculator)Activator.CreateInstance(_calculatorType);
            }
            catch (Exception ex)
            {
                throw new ApplicationException(string.Format("Napaka pri kreiranju kalkulatorja '{0}'", Calculator), ex);
            }
        }



        /// <summary>
        /// Gets or sets the required att validator.
        /// </summary>
        public string RequiredAttValidator
        {
            get { return _requiredAttValidator; }
            set { _requiredAttValidator = value; }
        }

        /// <summary>
        /// The create required att validator.
        /// </summary>
        /// <returns>
        /// The quataza . common . interfaces . i required att validator.
        /// </returns>
        public IRequiredAttValidator CreateRequiredAttValidator()
        {
            try
            {
                if (_requiredAttValidatorType == null)
                {
                    // The resolved type is cached on first success.
                    _requiredAttValidatorType = Type.GetType(RequiredAttValidator);

                    if (_requiredAttValidatorType == null)
                    {
                        throw new ApplicationException(string.Format("Nepoznan tip validatorja : '{0}'", RequiredAttValidator));
                    }
                }

                // The type needs a public parameterless constructor and must implement
                // IRequiredAttValidator.
                return (IRequiredAttValidator)Activator.CreateInstance(_requiredAttValidatorType);
            }
            catch (Exception ex)
            {
                throw new ApplicationException(string.Format("Napaka pri kreiranju validatorja '{0}'", RequiredAttValidator), ex);
            }
        }

        /// <summary>
        /// Gets or sets the prefilled values setter.
        /// </summary>
        public string PrefilledValuesSetter
        {
            get { return _prefilledValuesSetter; }
            set { _prefilledValuesSetter = value; }
        }

        /// <summary>
        /// The create prefilled values setter.
        /// </summary>
        /// <returns>
        /// The quataza . common . interfaces . i prefilled values setter.
        /// </returns>
        public IPrefilledValuesSetter CreatePrefilledValuesSetter()
        {
            // This is the only optional component. An empty or missing setting means no setter
            // object at all, so callers must handle null.
            if (PrefilledValuesSetter == null || PrefilledValuesSetter == "")
            {
                return null;
            }

            try
            {
                if (_prefilledValuesSetterType == null)
                {
                    _prefilledValuesSetterType = Type.GetType(PrefilledValuesSetter);

                    if (_prefilledValuesSetterType == null)
                    {
                        throw new ApplicationException(string.Format("Nepoznan razred za nastavljanje prevzetih vrednosti: '{0}'", PrefilledValuesSetter));
                    }
                }

                // A new instance is created on every call. Failures are wrapped in
                // ApplicationException in the same way as the other factories.
                return (IPrefilledValuesSetter)Activator.CreateInstance(_prefilledValuesSetterType);
            }
            catch (Exception ex)
            {
                throw new ApplicationException(string.Format("Napaka pri kreiranju objekta za nastavljanje prevzetih vrednosti '{0}'", PrefilledValuesSetter), ex);
            }
        }

        /// <summary>
        /// Gets or sets the serializer.
        /// </summary>
        public string Serializer
        {
            get { return _serializer; }
            set { _serializer = value; }
        }

        /// <summary>
        /// The create serializer.
        /// </summary>
        /// <returns>
        /// The quataza . common . interfaces . i serializer.
        /// </returns>
        public ISerializer CreateSerializer()
        {
            try
            {
                if (_serializerType == null)
                {
                    // A null or unknown Serializer name leaves the cache empty, so each call
                    // retries the lookup and throws again.
                    _serializerType = Type.GetType(Serializer);

                    if (_serializerType == null)
                    {
                        throw new ApplicationException(string.Format("Nepoznan tip serializatorja: '{0}'", Serializer));
                    }
                }

                // The type needs a public parameterless constructor and must implement
                // ISerializer.
                return (ISerializer)Activator.CreateInstance(_serializerType);
            }
            catch (Exception ex)
            {
                throw new ApplicationException(string.Format("Napaka pri kreiranju serializatorja '{0}'", Serializer), ex);
            }
        }



        /// <summary>
        /// Gets or sets the xslt for html.
        /// </summary>
        public string XsltForHtml
        {
            get { return _xsltForHtml; }
            set { _xsltForHtml = value; }
        }

        /// <summary>
        /// The to string.
        /// </summary>
        /// <returns>
        /// The System.String.
        /// </returns>
        public override string ToString()
        {
            // Used for display and contains only the version name and currency.
            return "Oznaka: " + this.VersionName + ", valuta: " + this.Currency;
        }
    }
}
