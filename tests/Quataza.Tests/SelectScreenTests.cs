/*
 * Tests that drive the Windows Forms program through the Fineus select screen and the Priloga 5
 * screen, as a user would. Each test class builds its own ProgramJobTests, and Leave clears the
 * select screen's tax number before that program is disposed. New2016Return is the usual first
 * step: it starts Fineus, stores a subject, types its tax number and loads a new 2016 return.
 * Actions are simulated by setting control values, calling PerformClick, or calling protected
 * On... handlers through reflection. ProgramJobTests.Answering runs an action and returns the
 * texts of the windows it opened, so an empty list means nothing was asked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Controls;
using Quataza.UI.Common.Enumerators;
using Xunit;

namespace Quataza.Tests
{
	/// <summary>The Fineus select screen from the program's start, as ProgramJobTests starts the program.</summary>
	public class SelectScreenTests : IDisposable
	{
		/// <summary>
		/// xUnit creates a new instance of the class for each test, so every test gets its own
		/// program and Dispose runs after each one.
		/// </summary>
		readonly ProgramJobTests _program = new ProgramJobTests();

		public void Dispose()
		{
			SelectScreenTests.Leave(_program);
		}

		/// <summary>
		/// The tax number cleared before the program is left: the screen stays subscribed to the
		/// program's events and would read the documents of its subject in the next test's start.
		/// </summary>
		internal static void Leave(ProgramJobTests program)
		{
			// The select screen lives in a private static field of UIControler and is read by
			// reflection; it is null until a select screen has been built, and then there is
			// nothing to clear.
			Control select = (Control)typeof(UIControler).GetField("_documentSelectControl", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			if (select != null)
				ProgramJobTests.Get<TextBox>(select, "tbTaxNo").Text = "";
			// The program is disposed only after the number is cleared, so the screen is emptied
			// while the program still exists.
			program.Dispose();
		}

		/// <summary>The select screen where the user typed the tax number and loaded a new period of 2016.</summary>
		internal static DocumentSelectBaseControl New2016Return()
		{
			ProgramJobTests.Start("Fineus");
			UIControler.TaxSubjectManager.SaveTaxSubject(Fineus.Person());
			DocumentSelectBaseControl select = (DocumentSelectBaseControl)ProgramJobTests.Shown();
			// Settle lets the screen handle the typed number before the new period is chosen and
			// its dates are set.
			ProgramJobTests.Get<TextBox>(select, "tbTaxNo").Text = "12345679";
			ProgramJobTests.Settle();
			ProgramJobTests.Get<RadioButton>(select, "rbNewPeriod").PerformClick();
			ProgramJobTests.Get<SilDateTimeEditor>(select, "dtPeriodStart").Value = new DateTime(2016, 1, 1);
			ProgramJobTests.Get<SilDateTimeEditor>(select, "dtPeriodEnd").Value = new DateTime(2016, 12, 31);
			// Loading the 2016 period must open no window at all and must leave the program in
			// document view.
			Assert.Empty(ProgramJobTests.Answering(() => ProgramJobTests.Get<Button>(select, "bLoadForm").PerformClick()));
			Assert.Equal(UIStateEnum.DocumentView, UIControler.UIState);
			return select;
		}

		/// <summary>
		/// Settle follows the click so that everything the click set off has run before the next
		/// assertion.
		/// </summary>
		static void Toolbar(ToolStripButton button)
		{
			button.PerformClick();
			ProgramJobTests.Settle();
		}

		[Fact]
		public void AfterAReturnIsClosedTheSuggestedPeriodsShowTheirFirstAsOnTheFirstShowAndLoadTheChosenOne()
		{
			DocumentSelectBaseControl select = New2016Return();
			ComboBox suggested = ProgramJobTests.Get<ComboBox>(select, "cbSuggestedPeriods");
			// The text the suggested periods show on their first showing, before anything is
			// saved; it ends in "(Novo)".
			string firstShown = suggested.Text;
			Assert.EndsWith("(Novo)", firstShown);
			Assert.Empty(ProgramJobTests.Answering(() => Toolbar(UIControler.MainForm.tsbtnSave)));
			// This identifier of the saved return is compared after the reload to prove that the
			// stored return was opened rather than a new one.
			string quatazaId = UIControler.UIDocumentControler.Root.MetaData.QuatazaID;

			// Nov must bring back the same select screen instance, with suggested periods chosen
			// and the same first entry shown.
			Toolbar(UIControler.MainForm.tsbtnNew);
			Assert.Same(select, ProgramJobTests.Shown());
			Assert.True(ProgramJobTests.Get<RadioButton>(select, "rbSuggestedPeriods").Checked);
			Assert.Equal(firstShown, suggested.Text);

			// Single fails if no suggested entry, or more than one, names 2016.
			suggested.SelectedItem = suggested.Items.Cast<object>().Single(i => suggested.GetItemText(i).Contains("2016"));
			Assert.Empty(ProgramJobTests.Answering(() => ProgramJobTests.Get<Button>(select, "bLoadForm").PerformClick()));
			Assert.Equal(UIStateEnum.DocumentView, UIControler.UIState);
			Assert.Equal(quatazaId, UIControler.UIDocumentControler.Root.MetaData.QuatazaID);
		}

		[Fact]
		public void AfterTheListTheClickedDateTakesTheTypedYear()
		{
			DocumentSelectBaseControl select = New2016Return();
			Assert.Empty(ProgramJobTests.Answering(() => Toolbar(UIControler.MainForm.tsbtnSave)));
			// the user clicks the return in the list, then Nov, Novo obdobje and the year of its start, and types the start
			Toolbar(ProgramJobTests.Get<ToolStripButton>(UIControler.MainForm, "tsbtnDocumentList"));
			// Focusing the list's grid stands for the user's click into the list before Nov.
			ProgramJobTests.AllControls(ProgramJobTests.Shown()).OfType<DataGridView>().Single().Focus();
			Toolbar(UIControler.MainForm.tsbtnNew);
			ProgramJobTests.Get<RadioButton>(select, "rbNewPeriod").PerformClick();
			SilDateTimeEditor start = ProgramJobTests.Get<SilDateTimeEditor>(select, "dtPeriodStart");
			// A mouse message packs y into the high word and x into the low word: for a 20 by 120
			// editor, y is 10 and x is 90, giving (10 << 16) | 90 = 655450, a point 30 pixels in
			// from the right edge at mid-height.
			IntPtr year = (IntPtr)((start.Height / 2 << 16) | (start.Width - 30));
			// For button down, wParam 1 marks the left button as held; button up sends zero.
			ReturnJobTests.Send(start.Handle, 0x201 /* WM_LBUTTONDOWN */, (IntPtr)1, year);
			ReturnJobTests.Send(start.Handle, 0x202 /* WM_LBUTTONUP */, IntPtr.Zero, year);
			foreach (char typed in "01.01.2006")
				ReturnJobTests.Key(typed);
			// A year of 2006 shows that the typed start replaced the 2016 the editor last held.
			Assert.Equal(2006, ((DateTime)start.Value).Year);
		}
	}

	/// <summary>Priloga 5 of Fineus V010, filled in on its screen.</summary>
	public class Att05ScreenTests : IDisposable
	{
		readonly ProgramJobTests _program = new ProgramJobTests();

		public void Dispose()
		{
			SelectScreenTests.Leave(_program);
		}

		/// <summary>
		/// Single fails unless Preveri opened exactly one window; that window's text is split on ";
		/// " into one entry per message.
		/// </summary>
		static List<string> Validated()
		{
			List<string> shown = ProgramJobTests.Answering(() => UIControler.MainForm.tsbtnValidate.PerformClick());
			return shown.Single().Split(new[] { "; " }, StringSplitOptions.None).ToList();
		}

		/// <summary>Typed as a user does: the text, then focus moved on.</summary>
		static void TypeIn(Control box, string typed)
		{
			// The bindings are written so the typed text reaches the bound data, and OnValidated
			// is then raised as leaving the field would raise it.
			box.Text = typed;
			foreach (Binding binding in box.DataBindings)
				binding.WriteValue();
			typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
		}

		[Fact]
		public void AValueIn22IsExplainedOnPriloga5WhichTheValidatorThenAccepts()
		{
			SelectScreenTests.New2016Return();
			// The amount in E50 makes Preveri require Priloga 5, as the following assertion
			// checks.
			ReturnJobTests.Type("E50", "500,25");
			Assert.Contains(Validated(), e => e.Contains("Priloga 5: Če sta vpisana 2.2 ali 6.7, je obvezna oddaja priloge 5."));

			UIDocumentControler controler = UIControler.UIDocumentControler;
			AttachmentControl tile = ProgramJobTests.AllControls(UIControler.MainForm).OfType<AttachmentControl>().Single(a => a.UIAttachment.Name == "Priloga 5");
			// the tile clicked; the changes of Priloga 1-D saved on the question
			Assert.Equal(new[] { "MessageBox: Želite shraniti spremembe?" }, ProgramJobTests.Answering(() =>
				typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tile, new object[] { EventArgs.Empty })));
			Assert.Equal("Priloga 5", controler.ActiveUIAttachment.Name);
			// Only the visible Vključi prilogo button is taken; Single fails if none or several
			// are shown.
			Button enclose = ProgramJobTests.AllControls(UIControler.MainForm).OfType<Button>().Single(b => b.Text == "Vključi prilogo" && b.Visible);
			Assert.Empty(ProgramJobTests.Answering(() => enclose.PerformClick()));
			Assert.True(controler.ActiveUIAttachment.Enclosed);

			SoltatroCountriesGrid grid = ProgramJobTests.AllControls(UIControler.MainForm).OfType<SoltatroCountriesGrid>().Single();
			SilComboBox country = grid.Controls.OfType<SilComboBox>().Single();
			// Settle lets the grid react to the chosen country before its boxes are read.
			country.SelectedValue = "752";
			ProgramJobTests.Settle();
			// These are the first three editable boxes in control order; only the first two are
			// typed here.
			List<SilTextBox> line = grid.Controls.OfType<SilTextBox>().Where(b => !b.ReadOnly).Take(3).ToList();
			TypeIn(line[0], "Dividende");
			TypeIn(line[1], "500,25");
			// Once a line is typed, the grid holds a second country combo box, the start of a new
			// empty block.
			Assert.Equal(2, grid.Controls.OfType<SilComboBox>().Count());
			Assert.DoesNotContain(Validated(), e => e.Contains("Priloga 5"));

			Assert.Empty(ProgramJobTests.Answering(() => Toolbar(UIControler.MainForm.tsbtnSave)));
			// Single requires exactly one draft file. The saved amount uses a dot, so 500,25 typed
			// is stored as 500.25.
			string saved = File.ReadAllText(Directory.GetFiles(Config.DataFolder + "Draft", "*.xml").Single());
			Assert.Contains("<EnclosedAtt05>true</EnclosedAtt05>", saved);
			Assert.Contains("<CountryCode>752</CountryCode>", saved);
			Assert.Contains("<IncomeType>Dividende</IncomeType>", saved);
			Assert.Contains("<ExcludedIncomeSum>500.25</ExcludedIncomeSum>", saved);
		}

		/// <summary>The lines of the country grid below its headings, each the texts of its cells.</summary>
		internal static string[] Shown(SoltatroCountriesGrid grid)
		{
			// Labels and hidden controls are dropped, the rest are grouped into lines by Top, and
			// the lines are sorted downwards with cells left to right. For example, a combo
			// showing "752 - Švedska" beside boxes holding Storitve, 500,25 and 100,00 gives "752
			// - Švedska | Storitve | 500,25 | 100,00"; empty boxes give " |  | ".
			return grid.Controls.Cast<Control>().Where(c => !(c is SilLabel) && c.Visible).GroupBy(c => c.Top).OrderBy(l => l.Key)
				.Select(l => string.Join(" | ", l.OrderBy(c => c.Left).Select(c => c.Text))).ToArray();
		}

		/// <summary>A country and a line chosen and typed as a user does, each cell left with Tab.</summary>
		internal static void TypeCountryLine(SoltatroCountriesGrid grid, string country, params string[] typed)
		{
			// The first combo box in control order is used, and SelectNextControl moves focus as
			// Tab does.
			SilComboBox combo = grid.Controls.OfType<SilComboBox>().First();
			combo.Focus();
			combo.SelectedValue = country;
			UIControler.MainForm.SelectNextControl(combo, true, true, true, true);
			ReturnJobTests.Settle();
			foreach (string text in typed)
			{
				// Each text goes into whichever grid control holds focus, so the typed values
				// follow the tab order; Single fails if focus has left the grid.
				Control box = grid.Controls.Cast<Control>().Single(c => c.Focused);
				box.Text = text;
				UIControler.MainForm.SelectNextControl(box, true, true, true, true);
				ReturnJobTests.Settle();
			}
		}

		/// <summary>The tile of the attachment clicked; the windows it opened, answered.</summary>
		internal static List<string> ClickTile(Func<UIAttachment, bool> attachment)
		{
			AttachmentControl tile = ProgramJobTests.AllControls(UIControler.MainForm).OfType<AttachmentControl>().Single(a => attachment(a.UIAttachment));
			// OnClick is protected, so it is called by reflection; Single requires exactly one
			// tile that matches.
			return ProgramJobTests.Answering(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tile, new object[] { EventArgs.Empty }));
		}

		[Fact]
		public void ATypedCountryLineShowsItsSumsAtOnceAndAgainInTheReopenedReturn()
		{
			SelectScreenTests.New2016Return();
			ClickTile(a => a.Name == "Priloga 5");
			Assert.Empty(ProgramJobTests.Answering(() => ProgramJobTests.AllControls(UIControler.MainForm).OfType<Button>().Single(b => b.Text == "Vključi prilogo" && b.Visible).PerformClick()));
			SoltatroCountriesGrid grid = ProgramJobTests.AllControls(UIControler.MainForm).OfType<SoltatroCountriesGrid>().Single();
			TypeCountryLine(grid, "752", "Storitve", "500,25", "100");
			string[] shown =
			{
				"752 - Švedska | Storitve | 500,25 | 100,00", " |  | ", "Skupaj |  | 500,25 | 100,00",
				" |  |  | ", "Skupaj |  |  | ", "Skupaj za vse države |  | 500,25 | 100,00"
			};
			Assert.Equal(shown, Shown(grid));

			Assert.Empty(ProgramJobTests.Answering(() => Toolbar(UIControler.MainForm.tsbtnSave)));
			UIControler.CloseDocument(true);
			// The windows this reopening shows are answered, but their texts are not checked.
			ProgramJobTests.Answering(() => UIControler.OpenDocument(Assert.Single(UIControler.DocumentManager.GetDocumentKeys("12345679", true, false, false))));
			Assert.Empty(ClickTile(a => a.Name == "Priloga 5"));
			Assert.Equal(shown, Shown(ProgramJobTests.AllControls(UIControler.MainForm).OfType<SoltatroCountriesGrid>().Single()));
			// nothing was changed: the main screen opens without asking to save
			Assert.Empty(ClickTile(a => a.Main));
		}

		[Fact]
		public void ALineWithNoIncomeTypeIsMarkedAfterPreveriUntilItIsTyped()
		{
			SelectScreenTests.New2016Return();
			SoltatroCountriesGrid grid = ScreenInputTests.CountryGrid("Priloga 5");
			// The income type is typed empty and 200 goes into the next cell.
			TypeCountryLine(grid, "752", "", "200");
			// The topmost, then leftmost, editable box is the first line's income type.
			SilTextBox incomeType = grid.Controls.OfType<SilTextBox>().Where(b => !b.ReadOnly).OrderBy(b => b.Top).ThenBy(b => b.Left).First();
			Assert.Contains(Validated(), e => e.Contains("Vrsta dohodka je obvezen podatek"));
			Assert.Equal(SilColors.ControlErrorBackColor, incomeType.BackColor);

			TypeIn(incomeType, "Dividende");
			Assert.DoesNotContain(Validated(), e => e.Contains("Vrsta dohodka"));
			Assert.NotEqual(SilColors.ControlErrorBackColor, incomeType.BackColor);
		}

		/// <summary>
		/// A typed line clicked, Priloga 5 removed and included again: the grid, bound anew to the
		/// emptied attachment, focuses its own first line, so no line of the removed one can be deleted.
		/// </summary>
		[Fact]
		public void AnIncludedAgainGridFocusesItsOwnFirstLine()
		{
			SelectScreenTests.New2016Return();
			SoltatroCountriesGrid grid = ScreenInputTests.CountryGrid("Priloga 5");
			TypeCountryLine(grid, "752", "Storitve", "500,25");
			grid.Controls.OfType<SilTextBox>().Single(b => b.Text == "Storitve").Focus();
			ReturnJobTests.Settle();
			// While a typed line holds focus, the grid lets it be deleted.
			Assert.True(grid.CanDeleteFocusedCountryLine);

			// Deleting the attachment must ask exactly this one question.
			Assert.Equal(new[] { "MessageBox: Ste prepričani, da želite izbrisati prilogo?" }, ProgramJobTests.Answering(() => Toolbar(UIControler.MainForm.tsbtnDeleteAttachmnet)));
			// Including it again must reuse the same grid object, now bound to the emptied
			// attachment.
			Assert.Same(grid, ScreenInputTests.CountryGrid("Priloga 5"));
			Assert.DoesNotContain(Shown(grid), l => l.Contains("Storitve"));
			Assert.False(grid.CanDeleteFocusedCountryLine);
		}

		/// <summary>
		/// Two blocks of one country (2.2 as their sum), marked by Preveri; the second deleted with
		/// Briši državo: once Preveri no longer reports an error, no error icon is left in the grid.
		/// </summary>
		[Fact]
		public void ADeletedCountryTakesItsErrorIconsWithIt()
		{
			SelectScreenTests.New2016Return();
			// The 200 in E50 matches the 200 typed into the line below, so only the repeated
			// country is left to report.
			ReturnJobTests.Type("E50", "200");
			SoltatroCountriesGrid grid = ScreenInputTests.CountryGrid("Priloga 5");
			TypeCountryLine(grid, "752", "Dividende", "200");
			// The second combo box from the top starts the new block, and it is given the same
			// country as the first.
			SilComboBox second = grid.Controls.OfType<SilComboBox>().OrderBy(c => c.Top).ElementAt(1);
			second.Focus();
			second.SelectedValue = "752";
			ReturnJobTests.Settle();
			Assert.Contains(Validated(), e => e.Contains("Ista država se ne sme ponoviti"));

			// Focus goes back to the second block before Briši državo is clicked, so that block is
			// the one deleted.
			second.Focus();
			LinkLabel delete = ProgramJobTests.AllControls(UIControler.MainForm).OfType<LinkLabel>().Single(l => l.Text == "Briši državo" && l.Visible);
			// OnLinkClicked is protected and is called by reflection with the link's first link;
			// exactly one question must be shown.
			Assert.Equal(new[] { "MessageBox: Ste prepričani, da želite izbrisati državo?" }, ProgramJobTests.Answering(() =>
				typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(delete, new object[] { new LinkLabelLinkClickedEventArgs(delete.Links[0]) })));
			Assert.DoesNotContain(Validated(), e => e.Contains("Priloga 5"));
			// Error icons are controls whose type is nested inside ErrorProvider; none may stay
			// visible in the grid.
			Assert.DoesNotContain(grid.Controls.Cast<Control>(), c => c.Visible && c.GetType().DeclaringType == typeof(ErrorProvider));
		}

		static void Toolbar(ToolStripButton button)
		{
			button.PerformClick();
			ProgramJobTests.Settle();
		}
	}
}
