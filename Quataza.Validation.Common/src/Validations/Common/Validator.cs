/*
 * Abstract base for validators. Validate stores the root, mode, extra data and document manager in
 * fields, resets errors when the instance is an IRootValidator, and then runs the subclass's
 * ValidateInternal, which reads that state through the protected properties. GetErrorsAndWarnings
 * later walks the document from Root and builds a fresh DocumentErrors with per-type counts, using
 * the Caption helpers for short descriptions. Validate must therefore run first, since both rely
 * on Root.
 */
using System;
using System.Collections;
using System.Reflection;
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validations.Common
{
	/// <summary>
	/// Summary description for Validator.
	/// </summary>
	public abstract partial class Validator : IValidator
	{
		/// <summary>
		/// Replaced on every Validate call; the two-argument overload leaves this field and the
		/// document manager null.
		/// </summary>
		private ValidationExtraData _validationExtraData;
		private ISimpleDocumentManager _documentManager;
		private IRoot _root;
		private ValidationMode _validationMode;
		
		private DocumentErrors _documentErrors;
		private ArrayList _addedErrors;

		public abstract void ValidateInternal();

		protected ValidationExtraData ValidationExtraData
		{
			get { return _validationExtraData; }
		}
		
		protected ISimpleDocumentManager DocumentManager
		{
			get { return _documentManager; }
		}
		
		protected IRoot Root
		{
			get { return _root; }
		}
		
		/// <summary>
		/// Looked up again from Root on each read, so it needs Validate to have set Root first.
		/// </summary>
		protected FormDescription FormDescription
		{
			get { return FormsLoader.GetFormDescription(Root); }
		}

		protected ValidationMode ValidationMode
		{
			get { return _validationMode; }
		}
	
		public void Validate(IRoot rootInt, ValidationMode validationMode)
		{
			Validate(rootInt, validationMode, null, (ISimpleDocumentManager)null);
		}
		
		public void Validate(IRoot rootInt, ValidationMode validationMode, ValidationExtraData validationExtraData, ISimpleDocumentManager documentManager)
		{
			_validationExtraData = validationExtraData;
			_documentManager = documentManager;
			_root = rootInt;
			this._validationMode = validationMode;

			// clear errors on parents of the main validator
			if (this is IRootValidator)
			{
				// Other validators leave existing errors in place, so several of them can add to
				// the same root without removing each other's errors.
				ClearErrors();
			}
			ValidateInternal();
		}
		
		private void ClearErrors()
		{
			ClearErrors(Root);
		}
		/// <summary>
		/// Should be represented as error when validatation mode is submit,
		/// Should be represented as warning when validation mode is backend.
		/// (witch ==> IsTrue = Warning, False = Error)
		/// </summary>
		protected ErrorType WarningForBackEndAndErrorForOther
		{
			get 
			{
				// BackEnd gives NonCritical; every other mode gives Critical.
				if (ValidationMode == ValidationMode.BackEnd)
				{
					return ErrorType.NonCritical;
				}
				else
				{
					return ErrorType.Critical;
				}
			}
		}
		
		public DocumentErrors GetErrorsAndWarnings()
		{
			// Each call starts new result and tracking lists; the tracking list lives only for the
			// walk and is nulled afterwards.
			_documentErrors = new DocumentErrors();
			_addedErrors = new ArrayList();
			GetErrorsAndWarnings(Root, new ArrayList(), null, Root.GetDocument());
			_addedErrors = null;
			return _documentErrors;
		}
		
		private void AddErrorToDocumentErrors(DocumentErrorsError documentErrorsError, DocumentBaseClass documentBaseClass)
		{
			// Types other than the three listed still raise Total; each error goes both to the
			// flat list and to the given object's summary.
			switch (documentErrorsError.Type)
			{
				case ErrorType.Critical: _documentErrors.Summary.Critical++;break;
				case ErrorType.NonCritical: _documentErrors.Summary.NonCritical++;break;
				case ErrorType.PrefilledMismatch: _documentErrors.Summary.PrefilledMismatch++;break;
			}
			_documentErrors.Summary.Total++;
			_documentErrors.Error.Add(documentErrorsError);
			documentBaseClass.AddSummaryError(documentErrorsError);
		}

		
		private string GetObjectShortDoc(IDataObject obj)
		{
			// Returns the Caption of the first CaptionAttribute, inherited ones included, whose
			// ShortDoc is set; if there is none, it returns null.
			object[] attributes = obj.GetType().GetCustomAttributes(typeof(CaptionAttribute), true);
			if (attributes != null)
			{
				foreach (CaptionAttribute attr in attributes)
				{
					if (attr.ShortDoc) return attr.Caption;
				}
			}
			return null;
		}

		private string GetObjectShortDoc(PropertyInfo property)
		{
			object[] attributes = property.GetCustomAttributes(typeof(CaptionAttribute), true);
			if (attributes != null)
			{
				foreach (CaptionAttribute attr in attributes)
				{
					if (attr.ShortDoc) return attr.Caption;
				}
			}
			return null;
		}
		
		private string GetPropertyShortDoc(string propertyName, object obj)
		{
			PropertyInfo property = obj.GetType().GetProperty(propertyName);
			// A property name that does not exist on the object's runtime type throws here instead
			// of returning null.
			if (property == null) throw new ApplicationException(String.Format("Razred '{0}' nima propertija '{1}'. Napaka v validacijskem razredu.", obj.ToString(), propertyName));
			object[] attributes = property.GetCustomAttributes(typeof(CaptionAttribute), true);
			if (attributes != null)
			{
				foreach (CaptionAttribute attr in attributes)
				{
					if (attr.ShortDoc) return attr.Caption;
				}
			}
			return null;
		}
		
		public bool HasErrors()
		{
			return false;
		}

		public bool HasWarnings()
		{
			return false;
		}
		protected decimal NullToZero(decimal? dec)
		{
			// A null value becomes 0; otherwise the value is returned unchanged.
			if (dec == null) return 0m;
			return dec.Value;
		}

		protected decimal NullToZero(int? i)
		{
			if (i == null) return 0m;
			return i.Value;
		}

	}
}
