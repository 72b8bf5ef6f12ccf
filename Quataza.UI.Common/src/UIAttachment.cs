/*
 * Wraps one document form control, created by reflection from the type name in a
 * FormDocumentDescription, and answers questions about its document. The document is reached
 * through GetAttachmentControl, which requires the control to implement IDocumentContainerControl.
 * GetAttachmentBaseClass further requires an AttachmentBaseClass document, and either check throws
 * ApplicationException on failure. The main form answers Enclosed and Required with true and
 * Forbidden with false without touching its document.
 */
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Common
{
	using System;
	using System.Windows.Forms;
	using Quataza.Common;
	using Quataza.UI.Common;

	using Quataza.Common.Enumerators;

	public class UIAttachment
	{
		bool _main;

		public bool Main
		{
			get { return _main; }
			set { _main = value; }		
		}


		public string ErrorMessage
		{
			get
			{
				IDocumentContainerControl ac = GetAttachmentControl();                
				return ac.Document.SummaryErrors;
			}
		}

		public DocumentBaseClass GetDocumentBaseClass()
		{
			IDocumentContainerControl ac = GetAttachmentControl();
            return ac.Document;
		}

		public AttachmentBaseClass GetAttachmentBaseClass()
		{
			IDocumentContainerControl ac = GetAttachmentControl();
            if (!(ac.Document is AttachmentBaseClass))
            {
                throw new ApplicationException(string.Format("Kontrola '{0}' ne deduje iz 'AttachmentBaseClass'.", ac.Document.GetType().ToString()));                 
            }
            return (AttachmentBaseClass) ac.Document;
		}

		public bool Enclosed
		{
			get
			{
				if (Main)
				{
					return true; // can't be disabled
				}
				AttachmentBaseClass ac = this.GetAttachmentBaseClass();
				return UIControler.UIDocumentControler.Root.IsAttachmentEnclosed(ac);
			}
		}

		public UIAttachment(FormDocumentDescription formDocumentDescription)
		{
			string control = formDocumentDescription.Control;
			// Type.GetType needs an assembly-qualified name unless the type lives in the calling
			// assembly or mscorlib; a null result becomes an ApplicationException naming the type.
			Type type = Type.GetType(control);
			if (type == null)
			{
				throw new ApplicationException(string.Format("Razred '{0}' ne obstaja.", control));
			}
			// Activator.CreateInstance needs a public parameterless constructor, and the cast
			// throws if the type is not a BaseFormControl.
			this._baseFormControl = (BaseFormControl) Activator.CreateInstance(type);      
			this._name = formDocumentDescription.FormDocumentName;         
		}

		public bool IsTheSame(FormDocumentDescription formDocumentDescription)
		{
			// An unresolvable type name gives null, which never equals the control's type, so the
			// answer is false.
			if (Type.GetType(formDocumentDescription.Control) == Control.GetType())
			{
				return true;
			}
			return false;			
		}
        
		/// <summary>
		/// List controls that display items through ToString show the attachment name.
		/// </summary>
		public override string ToString()
		{			
			return Name;
		}

		/// <summary>
		/// Only the display name changes; the existing control instance is kept.
		/// </summary>
		public void RefreshName(FormDocumentDescription formDocumentDescription)
		{
			_name = formDocumentDescription.FormDocumentName;
		}		

		BaseFormControl _baseFormControl;
		string _name;

		public BaseFormControl Control
		{
			get { return _baseFormControl; }			
		}

		public string Name
		{
			get { return _name; }			
		}

		public ErrorIconEnum ErrorIcon
		{
			get
			{
				
				IDocumentContainerControl ac = GetAttachmentControl();
                return ac.Document.ErrorIcon;
			}
		}

		public IDocumentContainerControl GetAttachmentControl()
		{
            if (!(Control is IDocumentContainerControl))
            {                
				throw new ApplicationException(string.Format("Kontrola '{0}' ne implementira interfaca 'IAttachmentControl'.", Control.GetType().ToString()));                 
            }
            return (IDocumentContainerControl) Control;
		}

        public bool Required
		{
			get
			{
				if (Main)
				{
					return true;
				}
				AttachmentBaseClass ac = GetAttachmentBaseClass();
				return ac.RequiredAttachment;
			}
		}

        public bool Forbidden
		{
			get
			{
				if (Main)
				{
					return false; // can't be forbidden
				}
				AttachmentBaseClass ac = GetAttachmentBaseClass();
				return ac.ForbiddenAttachment;
			}
		}
	}	
}
