using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Enumerators;
using Quataza.Common.Interfaces;
using Quataza.DAL;
using Quataza.UI.Common;
using Quataza.UI.Common.Controls;
using Quataza.UI.Common.Enumerators;
using Xunit;
using static Quataza.Tests.ProgramJobTests;

namespace Quataza.Tests
{
	/// <summary>
	/// The tax office's configuration of both programs: the program's App.config with AppType set to
	/// BackEnd, as the user changes it beside the program, started as ProgramJobTests starts a program.
	/// </summary>
	public class BackEndJobTests : IDisposable
	{
		// the user folder, the guard of unanswered windows and the reset afterwards of the other job tests
		readonly ProgramJobTests _jobTests = new ProgramJobTests();

		public void Dispose()
		{
			_jobTests.Dispose();
		}

		static void StartBackEnd(string program)
		{
			string config = File.ReadAllText(ProgramFolder() + program + ".App.config");
			File.WriteAllText(ProgramFolder() + program + "BackEnd.App.config", config.Replace("\"AppType\" value=\"FrontEnd\"", "\"AppType\" value=\"BackEnd\""));
			Start(program + "BackEnd");
			Assert.Equal(AppTypeEnum.BackEnd, Config.AppType);
		}

		static ToolStripItem ToolbarButton(string name)
		{
			return (ToolStripItem)typeof(Quataza.UI.Common.Forms.MainForm).GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(UIControler.MainForm);
		}

		/// <summary>
		/// The program starts, reads its report catalogue and shows the select screen; the toolbar
		/// offers import, reports and reversal in place of the tax subjects.
		/// </summary>
		[Theory]
		[InlineData("Fineus")]
		[InlineData("Pelias")]
		public void TheProgramStartsOnTheSelectScreenWithImportReportsAndReversal(string program)
		{
			StartBackEnd(program);

			Assert.IsAssignableFrom<DocumentSelectBaseControl>(Shown());
			Assert.Equal(UIStateEnum.DocumentSelect, UIControler.UIState);
			Assert.True(ToolbarButton("tsbtnDocumentImport").Visible);
			Assert.True(ToolbarButton("tsbtnReports").Visible);
			Assert.True(ToolbarButton("tsbtnReversal").Visible);
			Assert.False(ToolbarButton("tsbtnTaxSubjects").Visible);
			Assert.Equal(new[] { "Shranjene napovedi" }, UIControler.UIReports.Select(r => r.Description));
		}

		/// <summary>
		/// Uvozi: an ASCII file of a Fineus V002 return and an XML file of a Pelias return are chosen
		/// on the import screen, which reads the return with its amounts, finds its tax subject and
		/// offers its period and today as the receipt date; Uvozi checks the period against the
		/// norm-cost register (NormDataManager) and opens the return with its amounts. The V002 return
		/// opens in the classes of this configuration, as its XML import does, and Shrani keeps it.
		/// </summary>
		[Theory]
		[InlineData("Fineus", 2, ".txt")]
		[InlineData("Pelias", 8, ".xml")]
		public void TheImportScreenReadsAReturnWithItsAmounts(string program, int version, string extension)
		{
			StartBackEnd(program);
			IRoot made = NewReturn(version);
			if (version == 2)
			{
				Classes.Ddd.V002.DDD_DDD ddd = ((Classes.Ddd.V002.Root)made).Envelope.Body.DDD_DDD;
				// the two rows of advance tax that a return of the old program holds
				ddd.AdvanceIncomeTax.Add(new Classes.Ddd.V002.DDD_DDD.AdvanceIncomeTaxRowData());
				ddd.AdvanceIncomeTax.Add(new Classes.Ddd.V002.DDD_DDD.AdvanceIncomeTaxRowData());
				ddd.E10 = 1234567m;
				ddd.AdvanceIncomeTax[1].E40 = 4500m;
			}
			else
				((Classes.Ddpo.V008.Root)made).Envelope.Body.DOD_DDPO.E10 = 123456.78m;
			string file = Path.Combine(Path.GetTempPath(), "quataza-import-" + Guid.NewGuid().ToString("N") + extension);
			File.WriteAllText(file, extension == ".xml" ? ToXml(made) : ToAscii(made));
			UIControler.TaxSubjectManager.SaveTaxSubject(Subject());

			ToolbarButton("tsbtnDocumentImport").PerformClick();
			Settle();
			DocumentImportControl import = Assert.IsType<DocumentImportControl>(Shown());
			List<string> browsing = Answering(() => Click(import, "bBrowse_Click"), null, file);
			File.Delete(file);

			Assert.Equal(new[] { "FileDialog: " }, browsing.Select(s => s.Substring(0, s.IndexOf(' ') + 1)));
			Assert.StartsWith("12345679 ", Get<Label>(import, "lblTaxSubject").Text);
			Assert.Equal(DateTime.Today, Get<DateTimePicker>(import, "dtpReceivedOn").Value.Date);
			Assert.Equal(made.GetPeriodStart(), Get<DateTimePicker>(import, "dtpPeriodStart").Value.Date);
			Assert.True(Get<Button>(import, "bImport").Enabled);
			List<string> answered = Answering(() => Get<Button>(import, "bImport").PerformClick());

			Assert.Equal(UIStateEnum.DocumentView, UIControler.UIState);
			Assert.DoesNotContain(answered, s => s.Contains("Nepričakovana"));
			IRoot root = UIControler.UIDocumentControler.Root;
			if (version == 2)
			{
				Classes.Ddd.V003.DDD_DDD ddd = Assert.IsType<Classes.Ddd.V003.Root>(root).Envelope.Body.DDD_DDD;
				Assert.Equal(1234567m, ddd.E10);
				Assert.Equal(4500m, ddd.AdvanceIncomeTax[1].E40);
				Assert.Empty(Answering(() => ToolbarButton("tsbtnSave").PerformClick()));
				string draft = File.ReadAllText(Directory.GetFiles(Config.DataFolder.Replace('\\', '/') + "Draft", "*.xml").Single());
				Assert.Contains("<E10>1234567</E10>", draft);
				Assert.Contains("<E40>4500</E40>", draft);
			}
			else
			{
				Assert.IsType(made.GetType(), root);
				Assert.Equal(123456.78m, ((Classes.Ddpo.V008.Root)root).Envelope.Body.DOD_DDPO.E10);
			}
		}

		/// <summary>
		/// Uvozi, then Shrani: the imported return (XML and ASCII, both programs) is kept as a draft,
		/// and is changed and sent with "Prenos v DP" as any draft; the sent file replaces the draft's.
		/// </summary>
		[Theory]
		[InlineData("Fineus", ".txt")]
		[InlineData("Pelias", ".xml")]
		public void AnImportedReturnIsKeptAsADraftChangedAndSent(string program, string extension)
		{
			StartBackEnd(program);
			IRoot made = SendableReturn();
			FormsLoader.GetFormDescription(made).CreateCalculator().Calculate(made, CalculateModeEnum.Calculate, ValidationMode.FrontEnd);
			string file = Path.Combine(Path.GetTempPath(), "quataza-import-" + Guid.NewGuid().ToString("N") + extension);
			File.WriteAllText(file, extension == ".xml" ? ToXml(made) : ToAscii(made));
			UIControler.TaxSubjectManager.SaveTaxSubject(Subject());
			ToolbarButton("tsbtnDocumentImport").PerformClick();
			Settle();
			DocumentImportControl import = Assert.IsType<DocumentImportControl>(Shown());
			Answering(() => Click(import, "bBrowse_Click"), null, file);
			File.Delete(file);
			Answering(() => Get<Button>(import, "bImport").PerformClick());
			Assert.Equal(DocStatusEnum.Importing, UIControler.UIDocumentControler.Root.MetaData.DocStatus);

			Assert.True(ToolbarButton("tsbtnSave").Enabled);
			Assert.Empty(Answering(() => ToolbarButton("tsbtnSave").PerformClick()));
			string draft = Directory.GetFiles(Config.DataFolder.Replace('\\', '/') + "Draft", "*.xml").Single();
			Assert.Contains("<root:DocStatus>Draft</root:DocStatus>", File.ReadAllText(draft));
			Assert.True(ToolbarButton("tsbtnSend").Enabled);
			ReturnJobTests.Type("E10", "50000");
			List<string> answered = Answering(() => ToolbarButton("tsbtnSend").PerformClick());

			Assert.Equal("MessageBox: Prenos je bil uspešen.", answered.Last());
			Assert.False(File.Exists(draft));
			string sent = File.ReadAllText(Directory.GetFiles(Config.DataFolder.Replace('\\', '/') + "Sent", "*.xml").Single());
			Assert.Contains("<root:DocStatus>Sent</root:DocStatus>", sent);
			Assert.Contains("<E10>50000</E10>", sent);
		}

		/// <summary>
		/// Orodja / Nastavitve: the data folder chosen there is used at once for the tax subjects, as
		/// for the returns; a return is imported for the tax subject kept in that folder.
		/// </summary>
		[Fact]
		public void AnImportFindsItsTaxSubjectInTheDataFolderChosenInTheSettings()
		{
			StartBackEnd("Fineus");
			UIControler.TaxSubjectManager.SaveTaxSubject(Subject());
			string folder = Path.Combine(Path.GetTempPath(), "quataza-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			// the chosen folder keeps the same tax number under another name
			File.WriteAllText(folder + "/TaxSubjectsDDD.xml", File.ReadAllText(Config.DataFolder + "TaxSubjectsDDD.xml").Replace(Subject().Name, "Marija Kovač"));
			string file = Path.Combine(Path.GetTempPath(), "quataza-import-" + Guid.NewGuid().ToString("N") + ".xml");
			File.WriteAllText(file, ToXml(NewReturn(10)));

			Answering(() => Get<ToolStripMenuItem>(UIControler.MainForm, "nastavitveToolStripMenuItem").PerformClick(), settings =>
			{
				Get<TextBox>(settings, "tbDataFolder").Text = folder;
				settings.BeginInvoke((Action)(() => settings.AcceptButton.PerformClick()));
				return true;
			});
			Assert.Equal(folder + "\\", Config.DataFolder);
			ToolbarButton("tsbtnDocumentImport").PerformClick();
			Settle();
			DocumentImportControl import = Assert.IsType<DocumentImportControl>(Shown());
			Answering(() => Click(import, "bBrowse_Click"), null, file);
			File.Delete(file);
			Assert.Equal("12345679 Marija Kovač", Get<Label>(import, "lblTaxSubject").Text);
			Answering(() => Get<Button>(import, "bImport").PerformClick());

			Assert.Equal("Marija Kovač", UIControler.UIDocumentControler.Root.GetEdpTaxPayer().name);
		}

		/// <summary>
		/// Poročila: the reports screen opens from the toolbar with the report of the catalogue;
		/// choosing it runs it on the stored returns, shows them and keeps it in the Report folder.
		/// </summary>
		[Fact]
		public void TheReportsScreenRunsTheReportOfTheCatalogueOnTheStoredReturns()
		{
			StartBackEnd("Fineus");
			UIControler.DocumentManager.SaveDraft(NewReturn(10));

			ToolbarButton("tsbtnReports").PerformClick();
			Settle();
			ReportsControl reports = Assert.IsType<ReportsControl>(Shown());
			ListBox list = Get<ListBox>(reports, "lbReports");
			list.SelectedIndex = 0;
			Settle();

			Assert.Equal(UIStateEnum.Reports, UIControler.UIState);
			DataGridView grid = Assert.IsAssignableFrom<DataGridView>(Get<Panel>(reports, "pnlReport").Controls[0]);
			Assert.Equal(1, grid.Rows.Count);
			Assert.Equal("12345679", grid.Rows[0].Cells["TaxNo"].Value);
			Assert.Contains("<TaxNo>12345679</TaxNo>", File.ReadAllText(Config.DataFolder + "Report/DocumentsReport.xml"));
			Assert.False(ToolbarButton("tsbtnPrint").Enabled);
		}

		/// <summary>
		/// Storniraj: a sent return is reversed from the toolbar; it is stored again as a reversal
		/// and the sent one is archived.
		/// </summary>
		[Fact]
		public void ASentReturnIsReversed()
		{
			StartBackEnd("Fineus");
			IRoot root = NewReturn(10);
			DocumentKey draftKey = root.GetDocumentKey();
			// stored as sent, as the sending leaves it
			root.MetaData.DocStatus = DocStatusEnum.Sent;
			new FormsManager().Save(root, false, draftKey);
			UIControler.OpenDocument(root.GetDocumentKey());
			Settle();
			Assert.True(ToolbarButton("tsbtnReversal").Enabled);

			List<string> answered = Answering(() => ToolbarButton("tsbtnReversal").PerformClick());

			Assert.Equal(new[] { "MessageBox: Stornacija je bila uspešna." }, answered);
			IRoot reversed = UIControler.UIDocumentControler.Root;
			Assert.Equal(ProcessingTypeEnum.S, reversed.MetaData.ProcessingType);
			Assert.False(ToolbarButton("tsbtnReversal").Enabled);
			Assert.Equal(ProcessingTypeEnum.S, UIControler.DocumentManager.GetDocument(reversed.GetDocumentKey()).MetaData.ProcessingType);
			Assert.Single(UIControler.DocumentManager.GetDocumentKeys("12345679", false, false, true));
		}
	}
}
