/*
 * Checks that UIDocumentControler opens a Fineus return with one UIAttachment per document of its
 * form description, each bound to that return. It also checks that text typed into a bound control
 * reaches the document as a decimal, and that a radio button change on a V008 attachment keeps its
 * due date. The constructor starts Fineus and, if none is there yet, puts an unshown MainForm into
 * UIControler's private _mainForm field. Each test closes the controler in finally, so the next
 * test finds no open return. FindBinding is shared with UIDdpoTests.
 */
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.UI.Common;
using Quataza.UI.Common.Enumerators;
using Quataza.UI.Common.Forms;
using Xunit;

namespace Quataza.Tests
{
	public class UIDddTests
	{
		public UIDddTests()
		{
			Fineus.Start();
			// Progress windows and EndEdit need the main window; it is made as RunApplication makes
			// it, without its message loop.
			FieldInfo mainForm = typeof(UIControler).GetField("_mainForm", BindingFlags.NonPublic | BindingFlags.Static);
			if (mainForm.GetValue(null) == null)
				mainForm.SetValue(null, new MainForm());
		}

		/// <summary>The first binding of the field on a control that takes typing (labels only show it).</summary>
		internal static Binding FindBinding(Control control, string field)
		{
			// A control's own bindings are checked before its children, depth first. A Label's own
			// bindings are skipped, but its children are still searched. Returns null when no
			// control is bound to the field.
			if (!(control is Label))
				foreach (Binding binding in control.DataBindings)
					if (binding.BindingMemberInfo.BindingField == field)
						return binding;
			foreach (Control child in control.Controls)
			{
				Binding found = FindBinding(child, field);
				if (found != null)
					return found;
			}
			return null;
		}

		[Theory]
		[InlineData(10, "SocialSecurityType1Amount", "1234,56", "1234.56")]
		[InlineData(1, "E40", "98765", "98765")]
		public void ControlerOpensTheReturnWithEachAttachmentBoundToIt(int version, string field, string typed, string stored)
		{
			// Each row types comma-decimal text and expects the invariant value in the document,
			// e.g. "1234,56" stored as 1234.56.
			IRoot root = Fineus.NewReturn(Fineus.Manager(), version);
			UIDocumentControler controler = UIControler.UIDocumentControler;
			controler.OpenDocument(root);
			// the rest of UIControler.OpenDocumentInternal: the view goes into the shown main window
			UIControler.UIState = UIStateEnum.DocumentView;
			UIControler.MainForm.SetMainControl(controler.DocumentViewControl);
			UIControler.MainForm.Show();
			Application.DoEvents();
			try
			{
				FormDescription form = FormsLoader.GetFormDescription(root);
				Assert.Same(root, controler.Root);
				// Attachment names must match the form description's documents, in the same order.
				Assert.Equal(form.Documents.Select(d => d.FormDocumentName), controler.UIAttachments.Select(a => a.Name));
				// GetAllDocuments is called by reflection on the concrete root type. Each
				// attachment's document must be one of the results.
				object[] documents = (object[])root.GetType().GetMethod("GetAllDocuments").Invoke(root, null);
				foreach (UIAttachment uiAttachment in controler.UIAttachments)
				{
					Assert.Same(root, uiAttachment.Control.Root);
					Assert.Contains(uiAttachment.GetDocumentBaseClass(), documents);
				}
				// The first attachment is the active one after opening.
				Assert.Same(controler.UIAttachments[0], controler.ActiveUIAttachment);

				UIAttachment typedInto = controler.UIAttachments[0];
				Binding binding = FindBinding(typedInto.Control, field);
				Assert.NotNull(binding);
				// The bound property is set through TypeDescriptor, and WriteValue pushes it to
				// the document straight away.
				TypeDescriptor.GetProperties(binding.Control)[binding.PropertyName].SetValue(binding.Control, typed);
				binding.WriteValue();
				object document = typedInto.GetDocumentBaseClass();
				Assert.Equal(decimal.Parse(stored, CultureInfo.InvariantCulture), document.GetType().GetProperty(field).GetValue(document, null));
			}
			finally
			{
				// Closed and hidden even when an assertion fails, so the next test finds no open
				// return and a hidden window.
				controler.Close(true);
				UIControler.MainForm.Hide();
			}
		}

		[Fact]
		public void AReceivedReturnSwitchedToNotReceivedKeepsItsDueDate()
		{
			// The attachment starts out received, with a due date. Pressing its private No radio
			// button must clear the received flag and keep the date.
			Quataza.Classes.Ddd.V008.Root root = (Quataza.Classes.Ddd.V008.Root)Fineus.NewReturn(Fineus.Manager(), 8);
			root.Envelope.Body.DDD_DDD.AttZDavP4.DueDate = new System.DateTime(2017, 7, 30);
			root.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived = true;
			UIDocumentControler controler = UIControler.UIDocumentControler;
			controler.OpenDocument(root);
			try
			{
				Control control = controler.UIAttachments.Single(a => a.Control is Quataza.UI.Ddd.V008.AttZDavP4).Control;
				((RadioButton)control.GetType().GetField("radioButtonNo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control)).PerformClick();
			}
			finally
			{
				controler.Close(true);
			}

			// Checked after Close, so these are the values the closed return keeps.
			Assert.False(root.Envelope.Body.DDD_DDD.AttZDavP4.WasReceived);
			Assert.Equal(new System.DateTime(2017, 7, 30), root.Envelope.Body.DDD_DDD.AttZDavP4.DueDate);
		}
	}
}
