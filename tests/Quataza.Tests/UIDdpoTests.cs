/*
 * Repeats the open-and-type check for Pelias returns. Here the documents are listed from the main
 * document's attachment-typed properties instead of a root method. Pelias is started per test and
 * stopped in Dispose, which xUnit calls after each test. UIControler's private static controler
 * and document manager are cleared before and after each test, so one program's controler is not
 * reused by the other. The test stores the Pelias manager in _documentManager before it makes the
 * return.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Quataza.BLL.Common.Interfaces;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.UI.Common;
using Quataza.UI.Common.Enumerators;
using Quataza.UI.Common.Forms;
using Xunit;

namespace Quataza.Tests
{
	public class UIDdpoTests : IDisposable
	{
		public UIDdpoTests()
		{
			Pelias.Start();
			// Progress windows and EndEdit need the main window; it is made as RunApplication makes
			// it, without its message loop.
			FieldInfo mainForm = typeof(UIControler).GetField("_mainForm", BindingFlags.NonPublic | BindingFlags.Static);
			if (mainForm.GetValue(null) == null)
				mainForm.SetValue(null, new MainForm());
			ResetControler();
		}

		public void Dispose()
		{
			// The reset comes after Stop, so a later test of the other program builds its own
			// controler.
			Pelias.Stop();
			ResetControler();
		}

		/// <summary>The controler is made once per program, with that program's info bar.</summary>
		static void ResetControler()
		{
			typeof(UIControler).GetField("_UIDocumentControler", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			typeof(UIControler).GetField("_documentManager", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		}

		[Theory]
		[InlineData(9, "E10", "1234,56", "1234.56")]
		[InlineData(1, "E40", "98765", "98765")]
		public void ControlerOpensTheReturnWithEachAttachmentBoundToIt(int version, string field, string typed, string stored)
		{
			// Each row types text and expects its invariant value in the document, e.g. "1234,56"
			// stored as 1234.56.
			IDocumentManager manager = Pelias.Manager();
			// as MainForm_Load makes it: the main form of a new Pelias return stores it as it loads
			typeof(UIControler).GetField("_documentManager", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, manager);
			IRoot root = Pelias.NewReturn(manager, version);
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
				Assert.Equal(form.Documents.Select(d => d.FormDocumentName), controler.UIAttachments.Select(a => a.Name));
				MainDocumentBaseClass main = root.GetDocument();
				// Collects each public property whose type derives from AttachmentBaseClass, plus
				// the main document. Every attachment's document must be one of these.
				object[] documents = main.GetType().GetProperties()
					.Where(p => typeof(AttachmentBaseClass).IsAssignableFrom(p.PropertyType))
					.Select(p => p.GetValue(main, null)).Concat(new object[] { main }).ToArray();
				foreach (UIAttachment uiAttachment in controler.UIAttachments)
				{
					Assert.Same(root, uiAttachment.Control.Root);
					Assert.Contains(uiAttachment.GetDocumentBaseClass(), documents);
				}
				// The first attachment is the active one after opening.
				Assert.Same(controler.UIAttachments[0], controler.ActiveUIAttachment);

				UIAttachment typedInto = controler.UIAttachments[0];
				Binding binding = UIDddTests.FindBinding(typedInto.Control, field);
				Assert.NotNull(binding);
				TypeDescriptor.GetProperties(binding.Control)[binding.PropertyName].SetValue(binding.Control, typed);
				binding.WriteValue();
				object document = typedInto.GetDocumentBaseClass();
				Assert.Equal(decimal.Parse(stored, CultureInfo.InvariantCulture), document.GetType().GetProperty(field).GetValue(document, null));
			}
			finally
			{
				// Closed and hidden even when an assertion fails, so the next test finds no open
				// return.
				controler.Close(true);
				UIControler.MainForm.Hide();
			}
		}
	}
}
