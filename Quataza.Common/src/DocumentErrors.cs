using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Quataza.Classes.Common.Enumerators;
using Config = Quataza.Common.Config;
namespace Quataza.Common
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://edavki.durs.si/WebServices/SoapPortal/Schemas/DocumentErrors_1.xsd")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlRoot(Namespace = "http://edavki.durs.si/WebServices/SoapPortal/Schemas/DocumentErrors_1.xsd", IsNullable = false)]
    public class DocumentErrors
    {
        private DocumentErrorsSummary summaryField = new DocumentErrorsSummary();

        private System.Collections.Generic.List<DocumentErrorsError> errorField = new List<DocumentErrorsError>();

        public DocumentErrorsSummary Summary
        {
            get
            {
                return this.summaryField;
            }
            set
            {
                this.summaryField = value;
            }
        }

        [XmlElement("Error")]
        public System.Collections.Generic.List<DocumentErrorsError> Error
        {
            get
            {
                return this.errorField;
            }
            set
            {
                this.errorField = value;
            }
        }

        public static DocumentErrors Merge(DocumentErrors firstErrors, DocumentErrors secondErrors)
        {
            DocumentErrors errors = null;
            if (firstErrors == null && secondErrors != null)
                errors = secondErrors;
            if (firstErrors != null && secondErrors == null)
                errors = firstErrors;
            if (firstErrors != null && secondErrors != null)
            {
                errors = new DocumentErrors();
                foreach (DocumentErrorsError error in firstErrors.Error)
                {
                    errors.AddError(error);
                }
                foreach (DocumentErrorsError error in secondErrors.Error)
                {
                    errors.AddError(error);
                }
            }
            return errors;
        }
        public void AddError(DocumentErrorsError documentErrorsError)
        {
            switch (documentErrorsError.Type)
            {
                case ErrorType.Critical:
                    Summary.Critical++;
                    break;
                case ErrorType.NonCritical:
                    Summary.NonCritical++;
                    break;
                case ErrorType.PrefilledMismatch:
                    Summary.PrefilledMismatch++;
                    break;
            }
            Summary.Total++;
            Error.Add(documentErrorsError);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://edavki.durs.si/WebServices/SoapPortal/Schemas/DocumentErrors_1.xsd")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DocumentErrorsError
    {

        private ErrorType typeField;

        private string codeField;

        private string messageField;

        private string cobolIdField;

        public ErrorType Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        public string Message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }

        [XmlIgnore]
        public string CobolId
        {
            get
            {
                return this.cobolIdField;
            }
            set
            {
                this.cobolIdField = value;
            }
        }

        /// <summary>The error of an object that this listed error was copied from, if any.</summary>
        [XmlIgnore]
        public DocumentErrorsError Source { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://edavki.durs.si/WebServices/SoapPortal/Schemas/DocumentErrors_1.xsd")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DocumentErrorsSummary
    {

        private int totalField;

        private int criticalField;

        private int nonCriticalField;

        private int prefilledMismatchField;

        public DocumentErrorsSummary()
        {
        }

        public int Total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
            }
        }

        public int Critical
        {
            get
            {
                return this.criticalField;
            }
            set
            {
                this.criticalField = value;
            }
        }

        public int NonCritical
        {
            get
            {
                return this.nonCriticalField;
            }
            set
            {
                this.nonCriticalField = value;
            }
        }

        public int PrefilledMismatch
        {
            get
            {
                return this.prefilledMismatchField;
            }
            set
            {
                this.prefilledMismatchField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://edavki.durs.si/WebServices/SoapPortal/Schemas/DocumentErrors_1.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://edavki.durs.si/WebServices/SoapPortal/Schemas/DocumentErrors_1.xsd", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DocumentErrorsReport
    {
        private DocumentErrors _errors;
        private string _perionStart;
        private string _perionEnd;
        private string _taxNumber;

		public DocumentErrors Errors
		{
		    get { return _errors; }
		    set { _errors = value; }
		}

		public string PeriodStart
		{
		    get { return _perionStart; }
		    set { _perionStart = value; }
		}

		public string PeriodEnd
		{
		    get { return _perionEnd; }
		    set { _perionEnd = value; }
		}

		public string TaxNumber
		{
		    get { return _taxNumber; }
		    set { _taxNumber = value; }
		}

    }

}
