/*
 * Drives the Fineus main window without a message loop and checks how UIControler switches
 * screens, turns commands on and off by screen and by open return, and handles the check window
 * that appears when a new return is made. FineusWindow sets the window up and skips that setup
 * while UIControler already holds a document manager. The test constructor puts the window back on
 * the select screen before each test. Modal check windows are answered by a Windows Forms timer
 * that ticks inside their own message loop. Two tests print controls through PdfPrint and read the
 * written file back with iTextSharp.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.UserSettings;
using Quataza.DAL;
using Quataza.UI.Common;
using Quataza.UI.Common.Controls;
using Quataza.UI.Common.Enumerators;
using Quataza.UI.Common.Forms;
using Quataza.UI.Common.PdfPrint;
using Xunit;
using V010 = Quataza.Classes.Ddd.V010;

namespace Quataza.Tests
{
	/// <summary>The Fineus main window as UIControler.RunApplication opens it, without its message loop.</summary>
	internal static class FineusWindow
	{
		/// <summary>
		/// The form is stored in UIControler's private _mainForm field before Show, so that
		/// UIControler.MainForm already returns it while its Load and Shown handlers run.
		/// </summary>
		internal static void Open()
		{
			Fineus.Start();
			new FormsManager();
			// Closes any return an earlier test left open; it runs before the early return, so
			// every call starts with no open document.
			UIControler.CloseDocument(true);
			// A document manager already held by UIControler means an earlier call set the window
			// up, so no second MainForm is made.
			if (UIControler.DocumentManager != null)
				return;
			// Assembly-qualified type names of the select control and the tax subject manager the
			// program is to load.
			Config.DocumentSelectControl = "Quataza.UI.Common.Controls.DocumentSelectBaseControl, Quataza.UI.Common";
			Config.TaxSubjectManager = "Quataza.DAL.Xml.TaxSubjectsXml, Quataza.DAL.Xml";
			MainForm mainForm = new MainForm();
			typeof(UIControler).GetField("_mainForm", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, mainForm);
			// Handlers of one event run in the order they were added, so the welcome setting below
			// is set after MainForm_Load has run.
			mainForm.Load += Handler("MainForm_Load");
			// the user has ticked "do not show this window again" in the welcome dialog
			mainForm.Load += delegate { UserSettingsManager.UserSettings.FrmWelcomeUserSettings.CbTegaOknaNeKaziVec_Checked = true; };
			mainForm.Shown += Handler("MainForm_Shown");
			// Show raises Load before it returns, but Shown is posted to the message queue, so
			// DoEvents is needed to deliver it when there is no message loop.
			mainForm.Show();
			Application.DoEvents();
		}

		/// <summary>
		/// Binds a private static method of UIControler as an EventHandler; CreateDelegate throws
		/// when no method of that name exists.
		/// </summary>
		static EventHandler Handler(string name)
		{
			return (EventHandler)Delegate.CreateDelegate(typeof(EventHandler),
				typeof(UIControler).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static));
		}

		/// <summary>The control the main window shows in its panel.</summary>
		internal static Control Shown()
		{
			// Single throws unless the panel holds exactly one control, so every caller also
			// checks that the new screen replaced the old one.
			Control panel = (Control)typeof(MainForm).GetField("mainPanel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(UIControler.MainForm);
			return panel.Controls.Cast<Control>().Single();
		}

		/// <summary>Stores the return as a draft and opens it as the document list does.</summary>
		internal static IRoot OpenSaved(IRoot root)
		{
			// The draft is reopened by its key, so the result is the root UIControler holds after
			// loading, which need not be the object passed in.
			UIControler.Save(root);
			UIControler.OpenDocument(root.GetDocumentKey());
			// Pumps pending messages, since there is no message loop, before the open root is
			// read.
			Application.DoEvents();
			return UIControler.UIDocumentControler.Root;
		}
	}

	public class UICommonTests
	{
		/// <summary>
		/// xUnit makes a new instance for each test, so every test starts with the window on the
		/// select screen and no return open.
		/// </summary>
		public UICommonTests()
		{
			FineusWindow.Open();
			UIControler.OpenSelectControl();
		}

		/// <summary>
		/// Runs the action and answers the new-document check window that it opens with the given
		/// button (Close when that button is not offered). Returns whether Continue was offered,
		/// or null when no such window opened.
		/// </summary>
		static bool? AnswerChecks(DialogResult button, Action action)
		{
			// Stays null when the action returns before the timer has seen a visible check window.
			bool? continueOffered = null;
			// A Windows Forms timer ticks on the UI thread, and it keeps ticking while the modal
			// check window runs its own loop inside action. This is how the window is found and
			// answered while action is still blocked.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				// Polled every 50 ms until a visible check window appears.
				FrmValidationErrors dialog = Application.OpenForms.OfType<FrmValidationErrors>().FirstOrDefault(f => f.Visible);
				if (dialog == null)
					return;
				// Stopped first, so the window is answered only once.
				timer.Stop();
				continueOffered = dialog.ContinueVisible;
				// Buttons are looked for only among the children of the window's direct child
				// controls. Single throws when no button, or more than one, carries the wanted
				// result. Without Continue, the button with No is pressed whatever button was
				// asked for.
				Button pressed = dialog.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>()
					.Single(b => b.DialogResult == (dialog.ContinueVisible ? button : DialogResult.No));
				pressed.PerformClick();
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				// Disposed even when the action throws, so no timer keeps ticking into the next
				// test.
				timer.Dispose();
			}
			return continueOffered;
		}

		/// <summary>
		/// Ends the first history entry of the first activity at a fixed date. The warnings test
		/// uses this person to get checks that offer Continue.
		/// </summary>
		static NaturalTaxSubject PersonWithoutActivityIn2016()
		{
			NaturalTaxSubject person = Fineus.Person();
			person.TaxSubjectActivities[0].TaxSubjectActivityHistory[0].PeriodEnd = new DateTime(2010, 12, 31);
			return person;
		}

		static readonly Period Year2016 = Fineus.PeriodOf(10);

		[Fact]
		public void OpenControlShowsTheScreenAndClosesTheOpenReturn()
		{
			// Counts StateChanged raises. It is reset after the saved return opens, so only the
			// switch to the list is counted.
			int stateChanges = 0;
			SimpleEventHandler count = delegate { stateChanges++; };
			UIControler.StateChanged += count;
			try
			{
				// The constructor has left the select screen shown.
				Assert.IsAssignableFrom<DocumentSelectBaseControl>(FineusWindow.Shown());
				FineusWindow.OpenSaved(SerializationDddTests.MadeReturn(10));
				Assert.Equal(UIStateEnum.DocumentView, UIControler.UIState);
				stateChanges = 0;

				// Leaving the document view for the list closes the open return and raises
				// StateChanged exactly once.
				Assert.True(UIControler.OpenListControl());
				Assert.Equal(UIStateEnum.DocumentList, UIControler.UIState);
				Assert.IsType<DocumentListControl>(FineusWindow.Shown());
				Assert.Null(UIControler.UIDocumentControler.Root);
				Assert.Equal(1, stateChanges);

				Assert.True(UIControler.OpenImportControl());
				Assert.IsType<DocumentImportControl>(FineusWindow.Shown());
				Assert.Equal(UIStateEnum.DocumentImport, UIControler.UIState);

				// The document view cannot be opened through OpenControl, and the failed call
				// leaves the import screen in place.
				Assert.Throws<ApplicationException>(() => UIControler.OpenControl(UIStateEnum.DocumentView));
				Assert.Equal(UIStateEnum.DocumentImport, UIControler.UIState);
			}
			finally
			{
				// StateChanged is static, so the handler is removed to stop it counting in later
				// tests.
				UIControler.StateChanged -= count;
			}
		}

		[Fact]
		public void EachScreenDisablesOnlyItsOwnCommand()
		{
			// Each screen turns off only the command that opens that screen; the others stay on.
			UIControler.OpenSelectControl();
			Assert.False(UIControler.AllowDocumentSelect);
			Assert.True(UIControler.AllowDocumentList);
			Assert.True(UIControler.AllowDocumentImport);
			Assert.True(UIControler.AllowReports);

			UIControler.OpenListControl();
			Assert.True(UIControler.AllowDocumentSelect);
			Assert.False(UIControler.AllowDocumentList);

			UIControler.OpenImportControl();
			Assert.False(UIControler.AllowDocumentImport);

			UIControler.OpenReportsControl();
			Assert.False(UIControler.AllowReports);
			Assert.True(UIControler.AllowDocumentImport);
		}

		[Fact]
		public void DocumentCommandsNeedAnOpenReturnAndFollowItsState()
		{
			// With no return open, every document command is off.
			UIControler.OpenListControl();
			Assert.False(UIControler.AllowPrint);
			Assert.False(UIControler.AllowValidate);
			Assert.False(UIControler.AllowSave);
			Assert.False(UIControler.AllowSend);
			Assert.False(UIControler.AllowEdit);

			// A new, unsaved return allows print, validate, save and send, but none of the
			// commands that need a stored return.
			UIControler.CreateOrOpenDocument(Year2016, EconomicZoneEnum.NoZone, Fineus.Person());
			Assert.True(UIControler.UIDocumentControler.IsNewDocument);
			Assert.True(UIControler.AllowPrint);
			Assert.True(UIControler.AllowValidate);
			Assert.True(UIControler.AllowSave);
			Assert.True(UIControler.AllowSend);
			Assert.False(UIControler.AllowEdit);
			Assert.False(UIControler.AllowDelete);
			Assert.False(UIControler.AllowReversal);
			Assert.False(UIControler.AllowDeleteAttachmnet);

			UIControler.CloseDocument(true);
			// Once the return is stored and reopened, save turns off and delete turns on.
			FineusWindow.OpenSaved(SerializationDddTests.MadeReturn(10));
			Assert.False(UIControler.AllowSave);
			Assert.True(UIControler.AllowDelete);
			Assert.True(UIControler.AllowSend);
		}

		[Fact]
		public void TheClientShowsTaxSubjectsAndTheServerReversalImportAndReports()
		{
			// Config.AppType is static and shared by all tests. It is set explicitly here and put
			// back to FrontEnd in finally.
			Config.AppType = AppTypeEnum.FrontEnd;
			Assert.True(UIControler.ShowTaxSubject);
			Assert.False(UIControler.ShowReversal);
			Assert.False(UIControler.ShowDocumentImport);
			Assert.False(UIControler.ShowReports);
			Assert.True(UIControler.ShowDelete);

			Config.AppType = AppTypeEnum.BackEnd;
			try
			{
				Assert.False(UIControler.ShowTaxSubject);
				Assert.True(UIControler.ShowReversal);
				Assert.True(UIControler.ShowDocumentImport);
				Assert.True(UIControler.ShowReports);
				Assert.True(UIControler.ShowDelete);
			}
			finally
			{
				Config.AppType = AppTypeEnum.FrontEnd;
			}
		}

		[Fact]
		public void ANewReturnWithCriticalCheckErrorsIsNotCreated()
		{
			// start and end of the period in two years
			Period period = new Period(new DateTime(2015, 7, 1), new DateTime(2016, 6, 30));
			// This period draws a critical error. Continue is not offered (false rather than null,
			// so the window did open), Close is pressed, no return is made and the select screen
			// stays.
			bool? continueOffered = AnswerChecks(DialogResult.Yes,
				() => UIControler.CreateOrOpenDocument(period, EconomicZoneEnum.NoZone, Fineus.Person()));

			Assert.False(continueOffered);
			Assert.Equal(UIStateEnum.DocumentSelect, UIControler.UIState);
			Assert.Null(UIControler.UIDocumentControler.Root);
		}

		[Theory]
		[InlineData(DialogResult.Yes)]
		[InlineData(DialogResult.No)]
		public void ANewReturnWithCheckWarningsIsCreatedOnlyOnContinue(DialogResult pressed)
		{
			// This person draws warnings only, so Continue is offered. Yes creates the new return;
			// No leaves the select screen with no return.
			bool? continueOffered = AnswerChecks(pressed,
				() => UIControler.CreateOrOpenDocument(Year2016, EconomicZoneEnum.NoZone, PersonWithoutActivityIn2016()));

			Assert.True(continueOffered);
			if (pressed == DialogResult.Yes)
			{
				Assert.Equal(UIStateEnum.DocumentView, UIControler.UIState);
				// The tax number is the one Fineus.Person gives.
				Assert.Equal("12345679", UIControler.UIDocumentControler.Root.GetDocumentKey().TaxNo);
				Assert.True(UIControler.UIDocumentControler.IsNewDocument);
			}
			else
			{
				Assert.Equal(UIStateEnum.DocumentSelect, UIControler.UIState);
				Assert.Null(UIControler.UIDocumentControler.Root);
			}
		}

		[Fact]
		public void ReadingTheCheckedValuesReportsAnItemWithoutTheValueMember()
		{
			// CheckedValues is set to an empty list first. Once a plain string item is checked,
			// setting ValueMember to a member the string lacks makes reading CheckedValues throw.
			using (SilCheckedListBox box = new SilCheckedListBox())
			{
				box.CheckedValues = new List<string>();
				box.Items.Add("DDD");
				box.SetItemChecked(0, true);
				box.ValueMember = "Code";
				Assert.Throws<ApplicationException>(() => box.CheckedValues);
			}
		}

		[Fact]
		public void PrintingTheReturnWritesItsEnclosedAttachmentsToAPdfFile()
		{
			// Gives the main attachment and Att01d values whose printed text is looked for in the
			// file.
			V010.Root made = (V010.Root)SerializationDddTests.MadeReturn(10);
			V010.DDD_DDD ddd = made.Envelope.Body.DDD_DDD;
			ddd.Att03.E40.CurrentYear = 12345.67m;
			ddd.EnclosedAtt01d = true;
			// more rows than the grid of the main attachment shows at once
			for (int i = 1; i <= 8; i++)
			{
				V010.Att01d.AdvanceIncomeTaxRowData row = new V010.Att01d.AdvanceIncomeTaxRowData();
				row.E10 = 1000m * i;
				ddd.Att01d.AdvanceIncomeTax.Add(row);
			}
			// Enclosed attachments come from the reopened return. The active one is already on
			// screen in the main window, so it is not moved.
			FineusWindow.OpenSaved(made);
			UIDocumentControler controler = UIControler.UIDocumentControler;
			UIAttachment[] enclosed = controler.UIAttachments.Where(a => a.Enclosed).ToArray();

			// as FrmPdfPrintProgress prints the whole return: the attachments not on screen are
			// hosted in a panel of a shown window while they print
			PdfPrint pdf = new PdfPrint();
			// Every attachment except the active one goes into the shown host panel while it
			// prints. It is then removed, so the panel holds one control at a time.
			pdf.Create();
			using (Form host = new Form())
			{
				Panel panel = new Panel();
				panel.Size = new System.Drawing.Size(284, 228);
				host.Controls.Add(panel);
				host.Show();
				foreach (UIAttachment attachment in enclosed)
				{
					if (attachment != controler.ActiveUIAttachment)
						panel.Controls.Add(attachment.Control);
					pdf.FillPdfDocument(attachment.Control);
					panel.Controls.Clear();
				}
			}
			// Close finishes the file; its name is read from PdfPrintBase's private _fileName
			// field.
			pdf.Close();

			string file = (string)typeof(PdfPrintBase).GetField("_fileName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pdf);
			// Shown text sits in page content streams as parenthesised string literals, decoded
			// here with code page 1250. "(8.000,00)" is the last Att01d row, 8 × 1000, printed
			// with a dot between thousands and a comma before decimals. "(12.345,67)" is the value
			// set on Att03 E40.
			PdfReader reader = new PdfReader(file);
			// At least one page per enclosed attachment.
			Assert.True(reader.NumberOfPages >= enclosed.Length);
			string content = string.Concat(Enumerable.Range(1, reader.NumberOfPages)
				.Select(p => Encoding.GetEncoding(1250).GetString(reader.GetPageContent(p))));
			Assert.Contains("(8.000,00)", content);
			Assert.Contains("(Priloga 3", content);
			Assert.Contains("(12.345,67)", content);
			reader.Close();
		}

		/// <summary>
		/// An empty table of a form, whose first column is kept out of sight, is printed with the
		/// captions of its shown columns only.
		/// </summary>
		[Fact]
		public void AnEmptyGridIsPrintedWithTheCaptionsOfItsShownColumnsOnly()
		{
			// The grid is built the way designer code builds one: between BeginInit and EndInit of
			// source and grid, with one band of three columns whose first column is hidden.
			SilBindingSource source = new SilBindingSource();
			SilGrid grid = new SilGrid();
			((System.ComponentModel.ISupportInitialize)source).BeginInit();
			((System.ComponentModel.ISupportInitialize)grid).BeginInit();
			grid.DataSource = source;
			Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowCData", -1);
			string[] keys = { "NameSurname", "TaxNo", "ReliefType" };
			for (int i = 0; i < keys.Length; i++)
			{
				Infragistics.Win.UltraWinGrid.UltraGridColumn column = new Infragistics.Win.UltraWinGrid.UltraGridColumn(keys[i]);
				column.Header.VisiblePosition = i;
				column.Hidden = i == 0;
				band.Columns.AddRange(new object[] { column });
			}
			grid.DisplayLayout.BandsSerializer.Add(band);
			grid.Size = new System.Drawing.Size(600, 200);
			// A Type as DataSource gives the source the TableCData schema before the form is
			// shown. An instance with no rows replaces it after Show.
			source.DataSource = typeof(V010.Att09.TableCData);
			BaseFormControl formControl = new BaseFormControl();
			formControl.Size = new System.Drawing.Size(700, 300);
			formControl.Controls.Add(grid);

			string[] captions;
			PdfPrint pdf = new PdfPrint();
			pdf.Create();
			using (Form host = new Form())
			{
				// EndInit runs once the form control is inside the host and before Show lays the
				// grid out.
				host.Controls.Add(formControl);
				((System.ComponentModel.ISupportInitialize)source).EndInit();
				((System.ComponentModel.ISupportInitialize)grid).EndInit();
				host.Show();
				source.DataSource = new V010.Att09.TableCData();
				Application.DoEvents();
				Assert.Equal(0, grid.Rows.Count);
				// Captions may span lines split by CRLF, so only the first line of each is looked
				// for in the file.
				captions = grid.DisplayLayout.Bands[0].Columns.Cast<Infragistics.Win.UltraWinGrid.UltraGridColumn>().Select(c => c.Header.Caption.Split(new[] { "\r\n" }, StringSplitOptions.None)[0]).ToArray();
				pdf.FillPdfDocument(formControl);
			}
			pdf.Close();

			string file = (string)typeof(PdfPrintBase).GetField("_fileName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pdf);
			PdfReader reader = new PdfReader(file);
			string content = string.Concat(Enumerable.Range(1, reader.NumberOfPages)
				.Select(p => Encoding.GetEncoding(1250).GetString(reader.GetPageContent(p))));
			reader.Close();
			// The hidden first column's caption must be absent; the two shown captions must be
			// present.
			Assert.DoesNotContain("(" + captions[0] + ")", content);
			Assert.Contains("(" + captions[1] + ")", content);
			Assert.Contains("(" + captions[2] + ")", content);
		}
	}
}
