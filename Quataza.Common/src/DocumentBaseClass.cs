/*
 * Adds to the base data object a separate list of document-wide summary errors, which feeds an
 * error icon and a combined message, and requires each document to provide a CobolId. Summary
 * errors are kept apart from object and property errors, so ErrorIcon and SummaryErrors ignore
 * those.
 */
using System;
using System.Collections.Generic;
using Quataza.Common.Interfaces;
using System.Xml.Serialization;
using Quataza.Common.Enumerators;

namespace Quataza.Common
{
    [XmlType(IncludeInSchema = false)]
    public abstract class DocumentBaseClass : BaseClass, IDataObject
    {
        private List<DocumentErrorsError> summaryErrors = new List<DocumentErrorsError>();
        [XmlIgnore]
        public Quataza.Common.Enumerators.ErrorIconEnum ErrorIcon
        {
            get
            {
                if (summaryErrors.Count == 0)
                {
                    return Quataza.Common.Enumerators.ErrorIconEnum.None;
                }

                foreach (DocumentErrorsError error in summaryErrors)
                {
                    if (error.Type == ErrorType.Critical)
                    {
                        return Quataza.Common.Enumerators.ErrorIconEnum.Critical;
                    }
                }
                return Quataza.Common.Enumerators.ErrorIconEnum.NonCritical;

            }
        }

        public string SummaryErrors
        {
            get
            {
                // Formatted like the IDataErrorInfo messages; null when there are no critical or
                // non-critical summary errors.
                return GetMessageFromErrors(summaryErrors.ToArray());
            }
        }

        public void AddSummaryError(DocumentErrorsError documentErrorsError)
        {
            summaryErrors.Add(documentErrorsError);
        }

        public override void ClearErrors()
        {
            base.ClearErrors();
            summaryErrors.Clear();
        }

        /// <summary>
        /// Returns the live list, so additions made through it change ErrorIcon and SummaryErrors.
        /// </summary>
        public List<DocumentErrorsError> GetSummaryErrors()
        {
            return this.summaryErrors;
        }

        [XmlIgnore]
        public abstract string CobolId
        {
            get;
        }
    }
}
