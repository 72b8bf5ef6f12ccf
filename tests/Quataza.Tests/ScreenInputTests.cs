using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Controls;
using Quataza.UI.Common.Forms;
using Xunit;

namespace Quataza.Tests
{
	/// <summary>
	/// The main screen of a new Pelias return for 2017 (Ddpo V009), and the two-year boxes of a
	/// Fineus return for 2006 (Ddd V001), and the option buttons of a Fineus 2016 and a Pelias 2010
	/// return, from the program's start, as a user types, chooses, leaves
	/// the field and clicks the toolbar (typed amounts and the computed rows:
	/// ReturnJobTests.TypedValuesAreCalculatedIntoTheComputedFields).
	/// </summary>
	public class ScreenInputTests : IDisposable
	{
		public void Dispose()
		{
			new ReturnJobTests().Dispose();
		}

		static void Open()
		{
			ReturnJobTests.Start("Pelias");
			Period year2017 = new Period(new DateTime(2017, 1, 1), new DateTime(2017, 12, 31));
			ReturnJobTests.WithDialogs(() => UIControler.CreateOrOpenDocument(year2017, EconomicZoneEnum.NoZone, ReturnJobTests.Subject("Pelias")));
			Assert.Equal(9, FormsLoader.GetFormDescription(UIControler.UIDocumentControler.Root).VersionNumber);
		}

		/// <summary>The focus moves on to the next field, as with Tab.</summary>
		static void Tab(Control control)
		{
			UIControler.MainForm.SelectNextControl(control, true, true, true, true);
			ReturnJobTests.Settle();
		}

		/// <summary>The panels round the control that scroll what they hold.</summary>
		static IEnumerable<ScrollableControl> ScrollingParents(Control control)
		{
			for (Control parent = control.Parent; parent != null; parent = parent.Parent)
				if (parent is ScrollableControl && ((ScrollableControl)parent).AutoScroll)
					yield return (ScrollableControl)parent;
		}

		static void Toolbar(string button, params Action<Form>[] answers)
		{
			ReturnJobTests.WithDialogs(() => ReturnJobTests.Get<ToolStripButton>(UIControler.MainForm, button).PerformClick(), answers);
		}

		static string SavedFile()
		{
			return File.ReadAllText(Directory.GetFiles(Config.DataFolder.Replace('\\', '/') + "Draft", "*.xml").Single());
		}

		[Fact]
		public void TheChosenDocumentTypeAndMainActivityAreSaved()
		{
			Open();
			ComboBox type = ReturnJobTests.Get<ComboBox>(UIControler.UIDocumentControler.ActiveUIAttachment.Control, "cbTypeOfDocument");
			type.Focus();
			type.SelectedValue = "O";
			Tab(type);
			ComboBox activity = ReturnJobTests.Get<ComboBox>(UIControler.UIDocumentControler.ActiveUIAttachment.Control, "silActivityControl1");
			activity.Focus();
			activity.SelectedIndex = 1;
			string code = (string)activity.SelectedValue;
			Tab(activity);
			Toolbar("tsbtnSave");

			string saved = SavedFile();
			Assert.Contains("<TypeOfDocument>O</TypeOfDocument>", saved);
			Assert.Contains(">" + code + "</PredominantActivityCode>", saved);
		}

		[Fact]
		public void ADeclinedDocumentTypeLeavesTheReturnOriginal()
		{
			Open();
			ComboBox type = ReturnJobTests.Get<ComboBox>(UIControler.UIDocumentControler.ActiveUIAttachment.Control, "cbTypeOfDocument");
			type.Focus();
			ReturnJobTests.WithDialogs(() => type.SelectedIndex = type.FindStringExact("Obračun po 52. členu ZDavP-2"), question => question.DialogResult = DialogResult.No);
			Tab(type);

			Assert.Equal("Original", type.Text);
			Assert.Equal("O", ((Classes.Ddpo.V009.Root)UIControler.UIDocumentControler.Root).Envelope.Body.DOD_DDPO.TypeOfDocument);
		}

		/// <summary>The first country grid of the attachment, its tile clicked and the attachment included.</summary>
		internal static SoltatroCountriesGrid CountryGrid(string attachment)
		{
			Att05ScreenTests.ClickTile(a => a.Name == attachment);
			if (!UIControler.UIDocumentControler.ActiveUIAttachment.Enclosed)
				ProgramJobTests.Answering(() => ProgramJobTests.AllControls(UIControler.MainForm).OfType<Button>().Single(b => b.Text == "Vključi prilogo" && b.Visible).PerformClick());
			return ProgramJobTests.AllControls(UIControler.MainForm).OfType<SoltatroCountriesGrid>().Single(g => g.Name == "silCountriesGrid1");
		}

		[Fact]
		public void ACountryLineOfPriloga4ShowsItsSumsAtOnceAndAgainInTheReopenedReturn()
		{
			Open();
			SoltatroCountriesGrid grid = CountryGrid("Priloga 4");
			Att05ScreenTests.TypeCountryLine(grid, "056", "Dividende", "1000", "250,5");
			string[] shown =
			{
				"056 - Belgija | Dividende | 1.000,00 | 250,50", " |  | ", "Skupaj |  | 1.000,00 | 250,50",
				" |  |  | ", "Skupaj |  |  | ", "Skupaj za vse države |  | 1.000,00 | 250,50"
			};
			Assert.Equal(shown, Att05ScreenTests.Shown(grid));

			Toolbar("tsbtnSave");
			UIControler.CloseDocument(true);
			ReturnJobTests.WithDialogs(() => UIControler.OpenDocument(UIControler.DocumentManager.GetDocumentKeys("12345679", true, false, false).Single()));
			Assert.Equal(shown, Att05ScreenTests.Shown(CountryGrid("Priloga 4")));
		}

		[Fact]
		public void DoubleClickingAnErrorFocusesItsField()
		{
			Open();
			ReturnJobTests.Type("E10", "100000");
			ReturnJobTests.Type("E40", "500");
			// the user clicks back into row 1, shown 100.000,00, and scrolls the screen to its top
			ReturnJobTests.Field("E10").Focus();
			Control box = ReturnJobTests.Field("E40");
			foreach (ScrollableControl parent in ScrollingParents(box))
				parent.AutoScrollPosition = Point.Empty;
			Toolbar("tsbtnValidate", errors =>
			{
				ListView list = ReturnJobTests.Get<ListView>(errors, "lvErrors");
				// the user clicks the message of row 2.1, which selects it alone
				foreach (ListViewItem item in list.Items)
					item.Selected = item.SubItems[3].Text.Contains(" 2.1: ");
				// after this answer, so that a window it opens is answered too; a window left open fails the test
				errors.BeginInvoke((Action)delegate
				{
					typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
					if (errors.DialogResult != DialogResult.No)
						errors.DialogResult = DialogResult.Cancel;
				});
			});
			// the list has closed over the main window, which shows row 2.1: its box lies in the shown
			// part of each scrolling panel round it, less the panel's scroll bars
			ReturnJobTests.Activate();
			foreach (ScrollableControl parent in ScrollingParents(box))
			{
				Size shown = parent.ClientSize - new Size(parent.VerticalScroll.Visible ? SystemInformation.VerticalScrollBarWidth : 0,
					parent.HorizontalScroll.Visible ? SystemInformation.HorizontalScrollBarHeight : 0);
				Assert.True(parent.RectangleToScreen(new Rectangle(Point.Empty, shown)).Contains(box.Parent.RectangleToScreen(box.Bounds)), parent.Name);
			}
			// and the next key typed goes into row 2.1
			ReturnJobTests.Key('7');
			Assert.Equal("7", ReturnJobTests.Field("E40").Text);
			// and Tab moves on from there to the next row
			ReturnJobTests.Tab();
			ReturnJobTests.Key('8');
			Assert.Equal("8", ReturnJobTests.Field("E50").Text);
		}

		[Fact]
		public void KeysTypedAfterAChangeOfScreenDoNotGoIntoTheScreenLeft()
		{
			Open();
			ReturnJobTests.Type("E40", "500");
			Toolbar("tsbtnSave");
			// the user clicks back into row 2.1 and then Priloga 4 in the list: nothing to save, nothing asked
			Control box = ReturnJobTests.Field("E40");
			box.Focus();
			string shown = box.Text;
			Assert.Empty(Att05ScreenTests.ClickTile(a => a.Name == "Priloga 4"));
			ReturnJobTests.Key('3');
			Assert.Equal(shown, box.Text);
		}

		[Fact]
		public void IzhodEndsTheProgramWithAStoredReturnOpen()
		{
			Open();
			ReturnJobTests.Type("E10", "150000");
			Toolbar("tsbtnSave");
			UIControler.CloseDocument(true);
			ReturnJobTests.WithDialogs(() => UIControler.OpenDocument(Assert.Single(UIControler.DocumentManager.GetDocumentKeys("12345679", true, false, false))));
			Assert.Equal("150.000,00", ReturnJobTests.Field("E10").Text);

			MainForm window = UIControler.MainForm;
			ReturnJobTests.WithDialogs(() => ReturnJobTests.Get<ToolStripMenuItem>(window, "izhodToolStripMenuItem").PerformClick());
			Assert.True(window.IsDisposed);
		}

		/// <summary>The option button of the field's choice that stands for the value.</summary>
		static SilRadioButton Option(string field, string value)
		{
			return ProgramJobTests.AllControls(ReturnJobTests.Field(field).Parent).OfType<SilRadioButton>().Single(b => b.CheckedValue == value);
		}

		/// <summary>
		/// A click on an option button (N - Normirani of a Fineus 2016 return's main screen, 20 % of
		/// Priloga 7b of a Pelias 2010 return, where 10 % is preset) is written to its field at once,
		/// saved and shown again.
		/// </summary>
		[Theory]
		[InlineData("Fineus", 2016, "VrstaOdhodkov", "Normirani")]
		[InlineData("Pelias", 2010, "ReliefType", "Relief20")]
		public void AClickedChoiceIsSavedAndShownAgain(string program, int year, string field, string value)
		{
			ReturnJobTests.Start(program);
			Period period = new Period(new DateTime(year, 1, 1), new DateTime(year, 12, 31));
			ReturnJobTests.WithDialogs(() => UIControler.CreateOrOpenDocument(period, EconomicZoneEnum.NoZone, ReturnJobTests.Subject(program)));
			Option(field, value).PerformClick();
			Assert.True(ReturnJobTests.Get<ToolStripButton>(UIControler.MainForm, "tsbtnSave").Enabled);
			Toolbar("tsbtnSave");
			Assert.Contains("<" + field + ">" + value + "</" + field + ">", SavedFile());
			UIDocumentControler controler = UIControler.UIDocumentControler;
			if (program == "Fineus")
			{
				// Priloga 1-N, allowed now, is included
				UIAttachment att01n = controler.UIAttachments.Single(a => a.Name == "Priloga 1-N (normirani)");
				ReturnJobTests.WithDialogs(() => Assert.True(controler.OpenAttachment(att01n)));
				ReturnJobTests.WithDialogs(() => controler.AddActiveAttachment());
				Assert.True(att01n.Enclosed);
			}

			UIControler.CloseDocument(true);
			ReturnJobTests.WithDialogs(() => UIControler.OpenDocument(UIControler.DocumentManager.GetDocumentKeys("12345679", true, false, false).Single()));
			ReturnJobTests.WithDialogs(() => controler.OpenAttachment(controler.UIAttachments.First(a => UIDddTests.FindBinding(a.Control, field) != null)));
			Assert.True(Option(field, value).Checked);
		}

		/// <summary>A click on the method of assessment already chosen on the Pelias main screen (V007, V008, V009) asks nothing and leaves it chosen.</summary>
		[Theory]
		[InlineData(2013)]
		[InlineData(2014)]
		[InlineData(2017)]
		public void AClickOnTheChosenMethodLeavesItChosen(int year)
		{
			ReturnJobTests.Start("Pelias");
			ReturnJobTests.WithDialogs(() => UIControler.CreateOrOpenDocument(new Period(new DateTime(year, 1, 1), new DateTime(year, 12, 31)), EconomicZoneEnum.NoZone, ReturnJobTests.Subject("Pelias")));
			SilRadioButton[] methods = ProgramJobTests.AllControls(ReturnJobTests.Field("VrstaOdhodkov").Parent).OfType<SilRadioButton>().ToArray();
			SilRadioButton chosen = methods.Single(b => b.Checked);
			// the other method clicked and the question cancelled, then the chosen one clicked
			ReturnJobTests.WithDialogs(() => methods.Single(b => b != chosen).PerformClick(), question => question.DialogResult = DialogResult.Cancel);
			ReturnJobTests.WithDialogs(() => chosen.PerformClick());
			Assert.True(chosen.Checked);
		}

		[Fact]
		public void AfterTabTheNextAmountGoesIntoTheNextTwoYearBox()
		{
			ReturnJobTests.Start("Fineus");
			Period year2006 = new Period(new DateTime(2006, 1, 1), new DateTime(2006, 12, 31));
			ReturnJobTests.WithDialogs(() => UIControler.CreateOrOpenDocument(year2006, EconomicZoneEnum.NoZone, Fineus.Person()));
			Assert.Equal(1, FormsLoader.GetFormDescription(UIControler.UIDocumentControler.Root).VersionNumber);
			// Priloga 4, opened (the new return saved) and included
			UIDocumentControler controler = UIControler.UIDocumentControler;
			ReturnJobTests.WithDialogs(() => Assert.True(controler.OpenAttachment(controler.UIAttachments[2])), question => question.DialogResult = DialogResult.OK);
			ReturnJobTests.WithDialogs(() => controler.AddActiveAttachment());
			Control screen = controler.ActiveUIAttachment.Control;
			Control row1 = (Control)UIDddTests.FindBinding(screen, "E10").Control;
			Control income = (Control)UIDddTests.FindBinding(screen, "E260").Control;

			TextBox current = ReturnJobTests.Get<TextBox>(row1, "silTextBox1");
			current.Focus();
			current.Text = "1000000";
			Tab(current);
			// the user types where the caret is
			Control focused = UIControler.MainForm;
			while (focused is ContainerControl)
				focused = ((ContainerControl)focused).ActiveControl;
			((TextBox)focused).SelectedText = "900000";
			Tab(focused);

			Assert.Equal("1.000.000,00", current.Text);
			Assert.Equal("900.000,00", ReturnJobTests.Get<TextBox>(row1, "silTextBox2").Text);
			Assert.Equal("1.000.000,00", ReturnJobTests.Get<TextBox>(income, "silTextBox1").Text);
			Assert.Equal("900.000,00", ReturnJobTests.Get<TextBox>(income, "silTextBox2").Text);
		}
	}
}
