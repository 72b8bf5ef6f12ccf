using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Enumerators;
using Quataza.Common.Interfaces;
using Quataza.Common.UserSettings;
using Quataza.DAL;
using Quataza.UI.Common;
using Quataza.UI.Common.Controls;
using Quataza.UI.Common.Enumerators;
using Quataza.UI.Common.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Quataza.Tests
{
	/// <summary>
	/// Import, send, print, reports, settings, about, help, bug report and every form version of
	/// both programs, each from the program's start: the settings of its App.config, the main
	/// window's Load and Shown handlers, the managers they create by type name.
	/// </summary>
	public class ProgramJobTests : IDisposable
	{
		readonly string _userFolder = Path.Combine(Path.GetTempPath(), "quataza-user-" + Guid.NewGuid().ToString("N"));
		readonly string _xdgDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
		readonly string _files = Path.Combine(Path.GetTempPath(), "quataza-files-" + Guid.NewGuid().ToString("N")) + "/";

		public ProgramJobTests()
		{
			// the user settings file goes to a folder of the test's own, which the program makes
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", _userFolder);
			Directory.CreateDirectory(_files);
			// a window that no step of a test answers is closed after a while, so that the run goes on
			Dictionary<Form, DateTime> waiting = new Dictionary<Form, DateTime>();
			_guard.Interval = 500;
			_guard.Tick += delegate
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !(f is FrmProgress)).ToList())
				{
					if (!waiting.ContainsKey(form))
						waiting[form] = DateTime.Now;
					else if ((DateTime.Now - waiting[form]).TotalSeconds > 5)
						form.BeginInvoke((Action)(() => form.DialogResult = DialogResult.Cancel));
				}
			};
			_guard.Start();
		}

		readonly Timer _guard = new Timer();

		public void Dispose()
		{
			_guard.Dispose();
			if (UIControler.MainForm != null)
			{
				UIControler.CloseDocument(true);
				Settle();
				UIControler.MainForm.Hide();
			}
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", _xdgDataHome);
			UserSettingsManager.UserSettings = null;
			// leave the Fineus program as the other tests expect it
			Start(null);
		}

		// ---------------------------------------------------------------- the program's start

		static FieldInfo Field(Type type, string name)
		{
			return type.GetField(name, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
		}

		internal static string ProgramFolder()
		{
			return Path.GetDirectoryName(new Uri(typeof(ProgramJobTests).Assembly.CodeBase).LocalPath) + "/";
		}

		/// <summary>
		/// Starts the program as RunApplication does: its App.config settings, a new data folder,
		/// the main window with its Load and Shown handlers. A null program only resets the
		/// statics to the Fineus set-up of the other tests.
		/// </summary>
		internal static void Start(string program)
		{
			Fineus.Start();
			foreach (string name in new[] { "_documentManager", "_taxSubjectManager", "_documentSelectControl", "_UIDocumentControler", "_mainForm" })
				Field(typeof(UIControler), name).SetValue(null, null);
			Field(typeof(UIControler), "_UIState").SetValue(null, UIStateEnum.DocumentSelect);
			// a new program holds no reports of a program started before it
			UIControler.UIReports = new List<Quataza.UI.Common.Interfaces.IUIReport>();
			Field(typeof(FormsLoader), "forms").SetValue(null, null);
			if (program == null)
				return;

			XmlDocument config = new XmlDocument();
			config.Load(ProgramFolder() + program + ".App.config");
			foreach (XmlElement setting in config.SelectNodes("//appSettings/add"))
			{
				PropertyInfo property = typeof(Config).GetProperty(setting.GetAttribute("key"));
				if (property == null || !property.CanWrite)
					continue;
				string value = setting.GetAttribute("value");
				property.SetValue(null, property.PropertyType.IsEnum ? Enum.Parse(property.PropertyType, value) : value, null);
			}
			DataTests.NewDataFolder(Config.FormType);
			Field(typeof(FormsLoader), "forms").SetValue(null, null);
			new FormsManager();

			MainForm mainForm = new MainForm();
			mainForm.Text = program;
			Field(typeof(UIControler), "_mainForm").SetValue(null, mainForm);
			mainForm.Load += Handler("MainForm_Load");
			// the user has ticked "do not show this window again" in the welcome dialog
			mainForm.Load += delegate { UserSettingsManager.UserSettings.FrmWelcomeUserSettings.CbTegaOknaNeKaziVec_Checked = true; };
			mainForm.Shown += Handler("MainForm_Shown");
			mainForm.Show();
			Application.DoEvents();
			UIControler.OpenSelectControl();
		}

		static EventHandler Handler(string name)
		{
			return (EventHandler)Delegate.CreateDelegate(typeof(EventHandler),
				typeof(UIControler).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static));
		}

		static string ProgramOf(FormTypeEnum formType)
		{
			return formType == FormTypeEnum.Ddd ? "Fineus" : "Pelias";
		}

		internal static Control Shown()
		{
			Control panel = (Control)Field(typeof(MainForm), "mainPanel").GetValue(UIControler.MainForm);
			return panel.Controls.Cast<Control>().Single();
		}

		// ---------------------------------------------------------------- data made in the test

		static int YearOf(FormTypeEnum formType, int version)
		{
			int[] ddd = { 0, 2006, 2006, 2006, 2007, 2008, 2010, 2012, 2013, 2014, 2016 };
			int[] ddpo = { 0, 2006, 2006, 2007, 2008, 2010, 2012, 2013, 2014, 2017 };
			return formType == FormTypeEnum.Ddd ? ddd[version] : ddpo[version];
		}

		static Period PeriodOf(FormTypeEnum formType, int version)
		{
			int year = YearOf(formType, version);
			return new Period(new DateTime(year, 1, 1), new DateTime(year, 12, 31));
		}

		internal static TaxSubjectBaseClass Subject()
		{
			if (Config.FormType == FormTypeEnum.Ddd)
				return Fineus.Person();
			CorporateTaxSubject company = new CorporateTaxSubject();
			company.TaxNumber = "12345679";
			company.Name = "Mlin d.o.o.";
			company.Address = "Glavna 1, Ljubljana";
			company.ImmatriculationNumber = "1234567000";
			company.ActivityCodeOld = "15610";
			company.ActivityCode = "01110";
			company.Community = "0061";
			return company;
		}

		/// <summary>The steps of UIControler.CreateOrOpenDocument for a new return of the given version.</summary>
		internal static IRoot NewReturn(int version)
		{
			TaxSubjectBaseClass subject = Subject();
			Period period = PeriodOf(Config.FormType, version);
			IRoot root = UIControler.DocumentManager.NewDocument(version, new DocumentPartKey(subject.TaxNumber, period, EconomicZoneEnum.NoZone));
			root.ReadTaxSubject(subject, period);
			root.MetaData.NewDocument = true;
			root.MetaData.SetTaxOfficeAndTaxOfficeBranchAndCommunity(Config.TaxOfficeCode, Config.TaxOfficeBranchCode, subject, period);
			IPrefilledValuesSetter prefilledValuesSetter = FormsLoader.GetFormDescription(root).CreatePrefilledValuesSetter();
			if (prefilledValuesSetter != null)
				prefilledValuesSetter.PrefillValues(root);
			return root;
		}

		/// <summary>
		/// UIControler.OpenDocumentInternal, as the document list and the new-document flow open a
		/// return.
		/// </summary>
		static void OpenInWindow(IRoot root)
		{
			typeof(UIControler).GetMethod("OpenDocumentInternal", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { root, true });
			Settle();
		}

		/// <summary>Lets the progress window, which hides through this thread's messages, close.</summary>
		internal static void Settle()
		{
			for (int i = 0; i < 200 && (i < 5 || Application.OpenForms.OfType<FrmProgress>().Any(f => f.Visible)); i++)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		class LineWriter : IAsciiStringWriter
		{
			internal StringWriter Text = new StringWriter();
			int _count;
			public int Count { get { return _count; } }
			public void WriteLine(string value) { Text.WriteLine(value); _count++; }
		}

		internal static string ToXml(IRoot root)
		{
			StringWriter writer = new StringWriter();
			FormsLoader.GetFormDescription(root).CreateSerializer().SerializeRootToXml(writer, root);
			return writer.ToString();
		}

		internal static string ToAscii(IRoot root)
		{
			LineWriter writer = new LineWriter();
			FormsLoader.GetFormDescription(root).CreateSerializer().SerializeToAsci(writer, root);
			return writer.Text.ToString();
		}

		// ---------------------------------------------------------------- import

		/// <summary>
		/// A return of another program installation written to an XML file and to an ASCII
		/// file is chosen on the import screen; the user gives the receipt date and the period,
		/// answers the checks, and the return opens with them.
		/// </summary>
		[Theory]
		[InlineData("Fineus", 1, ".xml")]
		[InlineData("Fineus", 1, ".txt")]
		[InlineData("Pelias", 8, ".xml")]
		[InlineData("Pelias", 8, ".txt")]
		public void ImportOpensTheReturnOfAFileWithTheChosenReceiptDateAndPeriod(string program, int version, string extension)
		{
			Start(program);
			FormTypeEnum formType = Config.FormType;
			IRoot made = NewReturn(version);
			FormDescription form = FormsLoader.GetFormDescription(made);
			form.CreateCalculator().Calculate(made, CalculateModeEnum.Calculate, ValidationMode.FrontEnd);
			string file = _files + "return" + extension;
			File.WriteAllText(file, extension == ".xml" ? ToXml(made) : ToAscii(made));
			UIControler.TaxSubjectManager.SaveTaxSubject(Subject());

			Assert.True(UIControler.OpenImportControl());
			DocumentImportControl import = Assert.IsType<DocumentImportControl>(Shown());
			List<string> browsing = Answering(() => Click(import, "bBrowse_Click"), null, file);
			Assert.Equal(new[] { "FileDialog: " }, browsing.Select(s => s.Substring(0, s.IndexOf(' ') + 1)));
			Assert.Equal(file, Get<TextBox>(import, "tbFileName").Text);
			Assert.StartsWith("12345679 ", Get<Label>(import, "lblTaxSubject").Text);
			Period period = PeriodOf(formType, version);
			Assert.Equal(period.PeriodStart, Get<DateTimePicker>(import, "dtpPeriodStart").Value.Date);
			Button importButton = Get<Button>(import, "bImport");
			Assert.True(importButton.Enabled);

			// the user gives the date of receipt and shortens the period to the second half year
			DateTime receivedOn = new DateTime(period.PeriodEnd.Year + 1, 3, 15);
			DateTime periodStart = new DateTime(period.PeriodEnd.Year, 7, 1);
			Get<DateTimePicker>(import, "dtpReceivedOn").Value = receivedOn;
			Get<DateTimePicker>(import, "dtpPeriodStart").Value = periodStart;
			List<string> answered = Answering(() => importButton.PerformClick());

			Assert.Contains(answered, s => s.StartsWith("FrmValidationErrors: Postopek preverjanja"));
			Assert.Equal("MessageBox: Odprt je obrazec iz datoteke. Če ga želite prenesti v DP morate pritisniti 'Prenesi v DP'.", answered.Last());
			Assert.Equal(UIStateEnum.DocumentView, UIControler.UIState);
			IRoot root = UIControler.UIDocumentControler.Root;
			Assert.IsType(made.GetType(), root);
			Assert.Equal(receivedOn, root.MetaData.ReceivedOn);
			Assert.Equal(receivedOn, root.MetaData.FirstReceivedOn);
			Assert.Equal(new Period(periodStart, period.PeriodEnd), root.GetDocumentKey().Period);
			Assert.Equal("12345679", root.GetEdpTaxPayer().Item);
			Assert.Equal(Subject().Name, root.GetEdpTaxPayer().name);
			Assert.Equal(extension == ".xml" ? OrginEnum.XmlImport : OrginEnum.AsciiImport, root.MetaData.CreationOrgin);
			Assert.Equal(DocStatusEnum.Importing, root.MetaData.DocStatus);
		}

		/// <summary>A return file whose extension is written in capitals is read as XML.</summary>
		[Fact]
		public void AReturnFileWithAnUpperCaseXmlExtensionIsReadAsXml()
		{
			Start("Fineus");
			IRoot made = NewReturn(1);
			string file = _files + "return.XML";
			File.WriteAllText(file, ToXml(made));

			IRoot root;
			TaxSubjectBaseClass subject;
			UIControler.GetImportDocumentData(file, out root, out subject);

			Assert.IsType(made.GetType(), root);
			Assert.Equal("12345679", root.GetEdpTaxPayer().Item);
		}

		// ---------------------------------------------------------------- send

		/// <summary>A return that passes validation, as the user fills it in.</summary>
		internal static IRoot SendableReturn()
		{
			if (Config.FormType == FormTypeEnum.Ddd)
			{
				Classes.Ddd.V001.Root ddd = (Classes.Ddd.V001.Root)NewReturn(1);
				ddd.Envelope.Body.DDD_DDD.SocialSecurityType1 = true;
				ddd.Envelope.Body.DDD_DDD.SocialSecurityType1Amount = 500000m;
				ddd.Envelope.Body.DDD_DDD.StatementSendToDradetro = true;
				ddd.Envelope.Body.DDD_DDD.E10 = 40000m;
				return ddd;
			}
			Classes.Ddpo.V008.Root root = (Classes.Ddpo.V008.Root)NewReturn(8);
			Classes.Ddpo.V008.DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			ddpo.TypeOfDocument = "O";
			ddpo.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = true;
			ddpo.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails = Classes.Ddpo.V008.DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear;
			ddpo.TaxSubjectExt.PredominantActivityCode = "01110";
			ddpo.E10 = 100000m;
			ddpo.E180 = 0m;
			ddpo.E1000 = 0m;
			return root;
		}

		/// <summary>
		/// The open draft is sent. Without a connection to the portal the send location
		/// window offers saving to a file; the user saves it in the Export folder, where the XML is
		/// written, and the return becomes Sent. The front end allows no reversal. A period up to
		/// 2017 is long past the Pelias filing deadline: the checks warn of it and the user goes on.
		/// </summary>
		[Theory]
		[InlineData("Fineus")]
		[InlineData("Pelias")]
		public void SendWritesTheXmlToTheChosenFileAndMarksTheReturnSent(string program)
		{
			Start(program);
			IRoot root = SendableReturn();
			FormsLoader.GetFormDescription(root).CreateCalculator().Calculate(root, CalculateModeEnum.Calculate, ValidationMode.FrontEnd);
			UIControler.Save(root);
			Settle();
			OpenInWindow(UIControler.DocumentManager.GetDocument(root.GetDocumentKey()));
			Assert.True(UIControler.AllowSend);
			string exportFile = (Config.DataFolder + "Export\\").Replace('\\', '/') + "oddaja.xml";

			bool? eDavkiEnabled = null;
			List<string> answered = Answering(() => UIControler.UIDocumentControler.Send(), f =>
			{
				FrmSendLocation location = f as FrmSendLocation;
				if (location == null)
					return false;
				eDavkiEnabled = Get<RadioButton>(location, "rbEDavki").Enabled;
				f.BeginInvoke((Action)(() => ClickButton(location, Get<Button>(location, "bContinue").Text)));
				return true;
			}, exportFile);

			Assert.True(eDavkiEnabled == false, string.Join("\n", answered));
			Assert.Contains(answered, s => s.StartsWith("FrmSendLocation"));
			Assert.Contains(answered, s => s.StartsWith("FileDialog"));
			Assert.Equal("MessageBox: Podatki so pripravljeni, oddate jih lahko preko sistema e-davki", answered.Last());
			IRoot sent = UIControler.UIDocumentControler.Root;
			Assert.Equal(DocStatusEnum.Sent, sent.MetaData.DocStatus);
			Assert.NotNull(sent.MetaData.SentOn);
			Assert.Single(UIControler.DocumentManager.GetDocumentKeys("12345679", false, true, false));
			Assert.Empty(UIControler.DocumentManager.GetDocumentKeys("12345679", true, false, false));

			// the file holds the return's envelope, which the program reads back as the same return
			FormDescription form;
			IRoot written = MainSerializer.DeserializeAnyXmlAndGetFormDescription(exportFile, out form);
			Assert.Same(FormsLoader.GetFormDescription(root), form);
			Assert.Equal("12345679", written.GetEdpTaxPayer().Item);
			Assert.Contains("<PeriodEnd>" + root.GetPeriodEnd().ToString("yyyy-MM-dd"), File.ReadAllText(exportFile));

			// no reversal in the front end
			Assert.True(UIControler.UIDocumentControler.AllowReversal);
			Assert.False(UIControler.ShowReversal);
			Assert.Throws<ApplicationException>(() => Call(UIControler.UIDocumentControler, "Reverse"));
			Assert.Equal(DocStatusEnum.Sent, UIControler.DocumentManager.GetDocument(sent.GetDocumentKey()).MetaData.DocStatus);
		}

		/// <summary>
		/// The portal route that the send location window offers when the portal answers:
		/// the envelope goes to the Export folder of the data folder.
		/// </summary>
		[Fact]
		public void ThePortalRouteWritesTheEnvelopeToTheExportFolder()
		{
			Start("Pelias");
			IRoot root = NewReturn(9);
			// as UIDocumentControler.SendViaInternet hands it over
			MemoryStream stream = new MemoryStream();
			StreamWriter writer = new StreamWriter(stream, new System.Text.UTF8Encoding(false, false));
			MainSerializer.SerializeAnyEnvelopeToXml(writer, root.GetEnvelope());
			using (FrmFrontEndSend send = new FrmFrontEndSend())
			{
				send.SendStreamWriter(writer, root.GetEdpTaxPayer().Item);
				send.Show();
				List<string> answered = Answering(() => ClickButton(send, "Prenesi"));
				Assert.True(send.PrenosPotrjen);
				Assert.Equal(DialogResult.OK, send.DialogResult);
				string file = Directory.GetFiles(Config.DataFolder + "Export").Single();
				Assert.StartsWith("12345679_", Path.GetFileName(file));
				Assert.Equal(new[] { "MessageBox: Obrazec je shranjen v datoteko " + Config.DataFolder + "Export\\" + Path.GetFileName(file) + "." }, answered);
				Assert.Equal("12345679", MainSerializer.DeserializeAnyXml(file).GetEdpTaxPayer().Item);
			}
		}

		// ---------------------------------------------------------------- print

		/// <summary>
		/// Printing for the later versions: the main form of the open return is printed into a PDF file
		/// while the progress window shows, and the file is handed to the system's viewer.
		/// </summary>
		[Fact]
		public void TheMainFormIsPrintedIntoAPdfFile()
		{
			Start("Fineus");
			Classes.Ddd.V010.Root root = (Classes.Ddd.V010.Root)NewReturn(10);
			root.Envelope.Body.DDD_DDD.SocialSecurityType1 = true;
			OpenInWindow(root);
			List<string> files = (List<string>)Field(typeof(Quataza.UI.Common.PdfPrint.PdfPrintBase), "_files").GetValue(null);
			int before = files.Count;

			List<string> answered = Answering(() => UIControler.UIDocumentControler.Print(), f => f is Quataza.UI.Common.PdfPrint.FrmPdfPrintProgress);

			// the progress window, which writes the file, may close before it is seen
			Assert.StartsWith("MessageBox: Za oddajo na mediju", answered[0]);
			iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(files.Skip(before).Single());
			string content = string.Concat(Enumerable.Range(1, reader.NumberOfPages)
				.Select(p => System.Text.Encoding.GetEncoding(1250).GetString(reader.GetPageContent(p))));
			reader.Close();
			// the social insurance of the activity, ticked, before the one of employment, as the screen
			// lays them out (the row of its amount between them)
			Assert.Matches(@"DA\s+iz naslova opravljanja dejavnosti\s*\)(?s:.*)\(\s*NE\s+iz delovnega razmerja,", content);
		}

		/// <summary>
		/// Printing a return of version 1: the print preview lays its main form out on a page, and
		/// with the old way of printing set the return is shown as HTML made by the stylesheet.
		/// </summary>
		[Fact]
		public void AReturnOfVersion1IsPreviewedAndShownAsHtml()
		{
			Start("Fineus");
			OpenInWindow(NewReturn(1));

			List<string> answered = Answering(() => UIControler.UIDocumentControler.Print(), f =>
			{
				if (!(f is PrintPreviewDlg))
					return false;
				f.BeginInvoke((Action)(() => f.Close()));
				return true;
			});
			Assert.StartsWith("MessageBox: Za oddajo na mediju", answered[0]);
			Assert.Equal("PrintPreviewDlg: Predogled tiskanja", answered[1]);

			UserSettingsManager.UserSettings.OldPrinting = true;
			UIControler.UIDocumentControler.Print();
			using (FrmPrint html = Application.OpenForms.OfType<FrmPrint>().Single())
			{
				WebBrowser browser = AllControls(html).OfType<WebBrowser>().Single();
				// the page handed to the browser (Mono has no engine that shows it)
				Stream handed = (Stream)Field(typeof(WebBrowser), "data").GetValue(browser);
				handed.Position = 0;
				string page = new StreamReader(handed).ReadToEnd();
				Assert.Contains("<html", page);
				Assert.Contains("12345679", page);
			}
		}

		// ---------------------------------------------------------------- reports

		/// <summary>
		/// Only the back end shows the reports screen; the front end programs build no
		/// reports at their start, so their reports screen lists none.
		/// </summary>
		[Theory]
		[InlineData("Fineus")]
		[InlineData("Pelias")]
		public void TheFrontEndShowsNoReports(string program)
		{
			Start(program);
			Assert.Equal(AppTypeEnum.FrontEnd, Config.AppType);
			Assert.False(UIControler.ShowReports);
			Assert.Empty(UIControler.UIReports);
			Assert.True(UIControler.OpenReportsControl());
			Assert.IsType<ReportsControl>(Shown());
			Assert.Equal(UIStateEnum.Reports, UIControler.UIState);
			Assert.False(UIControler.AllowPrint);
			Assert.Empty(Answering(() => UIControler.ShowUrgentReportMessages()));
			Config.AppType = AppTypeEnum.BackEnd;
			try
			{
				Assert.True(UIControler.ShowReports);
			}
			finally
			{
				Config.AppType = AppTypeEnum.FrontEnd;
			}
		}

		// ---------------------------------------------------------------- settings, about, help, bug report, send location

		/// <summary>
		/// Settings: the user types another data folder and presses OK; it is written to
		/// the program's user settings file, and the next return is saved there.
		/// </summary>
		[Theory]
		[InlineData("Fineus", "QuatazaFineusUserSettings.xml")]
		[InlineData("Pelias", "QuatazaPeliasUserSettings.xml")]
		public void SettingsKeepTheDataFolderInTheUserSettings(string program, string settingsFile)
		{
			Start(program);
			string folder = Path.Combine(Path.GetTempPath(), "quataza-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			using (FrmSettings settings = new FrmSettings())
			{
				settings.Show();
				Get<TextBox>(settings, "tbDataFolder").Text = folder;
				Assert.Empty(Answering(() => ClickButton(settings, "V redu")));
				Assert.Equal(DialogResult.OK, settings.DialogResult);
			}

			Assert.Equal(folder + "\\", Config.DataFolder);
			string file = Path.Combine(_userFolder, settingsFile);
			Assert.True(File.Exists(file), file);
			UserSettingsManager.ReadUserSettings();
			Assert.Equal(folder + "\\", UserSettingsManager.UserSettings.DataFolder);

			UIControler.Save(NewReturn(Config.FormType == FormTypeEnum.Ddd ? 10 : 9));
			Assert.Single(Directory.GetFiles(folder + "/Draft"));

			// a folder that does not exist is refused
			using (FrmSettings settings = new FrmSettings())
			{
				settings.Show();
				Get<TextBox>(settings, "tbDataFolder").Text = folder + "-none";
				Assert.Equal(new[] { "MessageBox: Mapa s podatki ne obstaja." }, Answering(() => ClickButton(settings, "V redu")));
			}
			Assert.Equal(folder + "\\", Config.DataFolder);
		}

		/// <summary>About: the program's name and the version of its settings.</summary>
		[Theory]
		[InlineData("Fineus", "Quataza Fineus")]
		[InlineData("Pelias", "Quataza Pelias")]
		public void AboutNamesTheProgramAndItsVersion(string program, string name)
		{
			Start(program);
			using (FrmAbout about = new FrmAbout())
			{
				about.Show();
				Label[] labels = AllControls(about).OfType<Label>().ToArray();
				Assert.Equal(name, labels[0].Text);
				Assert.StartsWith("Verzija: 1.0\r\n", labels[1].Text);
			}
		}

		/// <summary>
		/// Help: the help button of a window opens the program's .chm file beside the
		/// program at the page of its keyword. No .chm viewer is here, so the file and page handed
		/// to the help call are the result.
		/// </summary>
		[Theory]
		[InlineData("Fineus", "Quataza.DDD.DURS.chm", "DDD_DDD-10", "vnos podatkov/Verzija_10/Obrazec.htm")]
		[InlineData("Pelias", "Quataza.DDPO.DURS.chm", "DOD_DDPO-9", "vnos podatkov/Verzija_11/Obrazec.htm")]
		public void HelpOpensTheProgramsHelpFileAtTheKeywordsPage(string program, string helpFile, string keyword, string page)
		{
			Start(program);
			using (FrmSendLocation window = new FrmSendLocation())
			{
				window.Show();
				Application.DoEvents();
				Quataza.UI.Common.Controls.HelpButton help = AllControls(window).OfType<Quataza.UI.Common.Controls.HelpButton>().Single();
				Assert.Equal(Config.ApplicationFolder + helpFile, help.HelpFile);
				Assert.Equal(help.HelpFile, help.HelpProvider.HelpNamespace);
				Assert.Equal(Preslikava(help, help.HelpKeywordShortcut), help.HelpProvider.GetHelpKeyword(window));

				Assert.Equal(page, Preslikava(help, keyword));
				Assert.Equal("osnovna stran.htm", Preslikava(help, "no such keyword"));
				help.ShowHelp(keyword);
				Button button = AllControls(help).OfType<Button>().Single();
				Assert.Empty(Answering(() => button.PerformClick()));
			}
		}

		static string Preslikava(Quataza.UI.Common.Controls.HelpButton help, string keyword)
		{
			return (string)typeof(Quataza.UI.Common.Controls.HelpButton).GetMethod("Preslikava", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(help, new object[] { keyword });
		}

		static string SourceFile([System.Runtime.CompilerServices.CallerFilePath] string file = "")
		{
			return file;
		}

		/// <summary>The service's build output: under QBUILD when the build used it, else beside its project.</summary>
		static string BugReportServiceExe()
		{
			string qbuild = Environment.GetEnvironmentVariable("QBUILD");
			string repository = Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(SourceFile()))) + "/";
			string[] candidates = {
				qbuild + "/bin/BugReportService/Debug/BugReportService.exe",
				repository + "stubs/BugReportService/bin/Debug/BugReportService.exe" };
			return candidates.First(File.Exists);
		}

		static int FreePort()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		/// <summary>
		/// Bug report: the user describes a fault with the open return attached and sends
		/// it; the bug-report service (its stand-in, started here) keeps the report as a file.
		/// </summary>
		[Theory]
		[InlineData("Fineus")]
		[InlineData("Pelias")]
		public void ABugReportWithTheOpenReturnReachesTheService(string program)
		{
			Start(program);
			string reports = _files + "reports";
			int port = FreePort();
			Process service = Process.Start(new ProcessStartInfo("mono", "\"" + BugReportServiceExe() + "\" \"" + reports + "\" " + port)
				{ UseShellExecute = false, RedirectStandardOutput = true });
			SettingsBase settings = (SettingsBase)typeof(FrmBugReport).Assembly.GetType("Quataza.UI.Common.Properties.Settings")
				.GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null, null);
			string url = (string)settings["Quataza_UI_Common_WSBugReport_BuggReport"];
			try
			{
				service.StandardOutput.ReadLine();
				settings["Quataza_UI_Common_WSBugReport_BuggReport"] = "http://127.0.0.1:" + port + "/BugReport/BugReport.asmx";
				IRoot root = NewReturn(Config.FormType == FormTypeEnum.Ddd ? 10 : 9);
				UIControler.Save(root);
				Settle();
				UIControler.OpenDocument(root.GetDocumentKey());
				Settle();

				List<string> answered;
				using (FrmBugReport report = new FrmBugReport())
				{
					report.Show();
					Application.DoEvents();
					Assert.Equal(root.GetDocumentKey().ToString(), Get<Label>(report, "lblCurrentDoc").Text);
					Assert.True(Get<CheckBox>(report, "cbAttachDoc").Checked);
					Get<TextBox>(report, "tbName").Text = "Janez Novak";
					Get<TextBox>(report, "tbEMail").Text = "janez@example.com";
					Get<TextBox>(report, "tbPhoneNumber").Text = "041 123 456";
					Get<TextBox>(report, "tbDescription").Text = "Izračun ne deluje.";
					answered = Answering(() => Get<Button>(report, "bSend").PerformClick());
				}

				Assert.Equal(new[] { "MessageBox: Pošiljanje je bilo uspešno. Zahvaljujemo se vam za vaš trud." }, answered);
				XmlDocument stored = new XmlDocument();
				stored.Load(Directory.GetFiles(reports).Single());
				Assert.Equal("Janez Novak", stored.SelectSingleNode("/BugReport/name").InnerText);
				Assert.Equal("janez@example.com", stored.SelectSingleNode("/BugReport/email").InnerText);
				Assert.Equal("041 123 456", stored.SelectSingleNode("/BugReport/phoneNumber").InnerText);
				Assert.Equal(((int)BugReportTypeEnum.UserReportWithEnclosedFile).ToString(), stored.SelectSingleNode("/BugReport/bugReportType").InnerText);
				Assert.Equal(((int)Config.FormType).ToString(), stored.SelectSingleNode("/BugReport/formType").InnerText);
				Assert.NotEqual("", stored.SelectSingleNode("/BugReport/description").InnerText);
				Assert.NotEqual("", stored.SelectSingleNode("/BugReport/document").InnerText);
				Assert.Equal("Janez Novak", UserSettingsManager.UserSettings.Name);
			}
			finally
			{
				settings["Quataza_UI_Common_WSBugReport_BuggReport"] = url;
				service.Kill();
				service.WaitForExit();
			}
		}

		/// <summary>
		/// Send location: without a connection to the portal the window offers saving to a
		/// file, and Continue gives that choice.
		/// </summary>
		[Fact]
		public void SendLocationOffersAFileWhenThePortalDoesNotAnswer()
		{
			Start("Fineus");
			using (FrmSendLocation location = new FrmSendLocation())
			{
				location.Show();
				Application.DoEvents();
				Assert.False(Get<RadioButton>(location, "rbEDavki").Enabled);
				Assert.False(Get<RadioButton>(location, "rbFloppy").Enabled);
				Assert.True(Get<RadioButton>(location, "rbOther").Checked);
				Assert.Equal(SendLocationEnum.eDavki, location.SendLocation);
				Get<Button>(location, "bContinue").PerformClick();
				Assert.Equal(SendLocationEnum.Other, location.SendLocation);
				Assert.Equal(DialogResult.OK, location.DialogResult);
			}
		}

		// ---------------------------------------------------------------- every form version

		public static IEnumerable<object[]> FormVersions()
		{
			XmlDocument forms = new XmlDocument();
			forms.Load(ProgramFolder() + "Quataza.Forms.xml");
			foreach (XmlElement form in forms.SelectNodes("//FormDescription"))
				yield return new object[] { form["ApplicationType"].InnerText, int.Parse(form["VersionNumber"].InnerText) };
		}

		/// <summary>
		/// A new return of each version in the form list opens in the main window, is
		/// calculated, validated and saved, and its XML and ASCII forms are written and read back.
		/// </summary>
		[Theory]
		[MemberData(nameof(FormVersions))]
		public void EveryFormVersionOpensCalculatesValidatesSavesAndIsWrittenAndRead(string formType, int version)
		{
			Start(ProgramOf((FormTypeEnum)Enum.Parse(typeof(FormTypeEnum), formType)));
			IRoot root = NewReturn(version);
			FormDescription form = FormsLoader.GetFormDescription(root);
			Assert.Equal(version, form.VersionNumber);

			OpenInWindow(root);
			UIDocumentControler controler = UIControler.UIDocumentControler;
			Assert.Same(root, controler.Root);
			Assert.Equal(form.Documents.Select(d => d.FormDocumentName), controler.UIAttachments.Select(a => a.Name));

			form.CreateCalculator().Calculate(root, CalculateModeEnum.Calculate, ValidationMode.FrontEnd);
			DocumentErrors errors = UIControler.Validate(root, UIControler.ValidationMode, true);
			Assert.NotNull(errors);
			Settle();
			List<string> answered = Answering(() => controler.Save());
			Assert.Empty(answered);
			Settle();
			Assert.False(controler.IsNewDocument);
			IRoot saved = UIControler.DocumentManager.GetDocument(root.GetDocumentKey());
			Assert.IsType(root.GetType(), saved);
			Assert.Equal(root.MetaData.QuatazaID, saved.MetaData.QuatazaID);
			// showing an attachment the first time may change the return, so the user is asked to save it
			foreach (UIAttachment attachment in controler.UIAttachments)
				Assert.All(Answering(() => Assert.True(controler.OpenAttachment(attachment), attachment.Name)),
					s => Assert.Equal("MessageBox: Želite shraniti spremembe?", s));

			string xml = ToXml(root);
			FormDescription xmlForm = FormsLoader.GetFormDescriptionFromXml(new StringReader(xml));
			Assert.Same(form, xmlForm);
			IRoot fromXml = form.CreateSerializer().DeserializeRootFromXml(new StringReader(xml));
			Assert.Equal(root.GetDocumentKey().ToString(), fromXml.GetDocumentKey().ToString());
			// an element holding only blanks (a new Pelias return's document type) is read back empty
			Assert.Equal(Regex.Replace(xml, @"<(\w+)>\s+</\1>", "<$1 />"), ToXml(fromXml));

			string ascii = ToAscii(root);
			Assert.Same(form, FormsLoader.GetFormDescriptionFromAsci(new StringReader(ascii)));
			IRoot fromAscii = form.CreateSerializer().DeserializeFromAsci(new StringReader(ascii));
			Assert.IsType(root.GetType(), fromAscii);
			Assert.Equal("12345679", fromAscii.GetEdpTaxPayer().Item);
			Assert.Equal(root.GetDocumentKey().Period, fromAscii.GetDocumentKey().Period);
		}

		// ---------------------------------------------------------------- answering the modal windows

		/// <summary>
		/// Answers each modal window that the action opens as a user would, through a timer on the
		/// UI thread: message boxes with their first button, the check window with Continue (or
		/// Close), file dialogs by typing the file name and pressing Open/Save, other windows by the
		/// given answer. Returns the titles and texts of the windows seen.
		/// </summary>
		internal static List<string> Answering(Action action, Func<Form, bool> answer = null, string fileName = null)
		{
			List<string> seen = new List<string>();
			HashSet<Form> answered = new HashSet<Form>();
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
				{
					if (!form.Visible || !form.Modal || answered.Contains(form) || form is FrmProgress)
						continue;
					answered.Add(form);
					if (form.GetType().Name == "MessageBoxForm")
					{
						seen.Add("MessageBox: " + Field(form.GetType(), "msgbox_text").GetValue(form));
						Button first = AllControls(form).OfType<Button>().First();
						form.BeginInvoke((Action)(() => first.PerformClick()));
					}
					else if (form is FrmValidationErrors)
					{
						FrmValidationErrors errors = (FrmValidationErrors)form;
						seen.Add("FrmValidationErrors: " + AllControls(form).OfType<Label>().First().Text
							+ " | " + string.Join("; ", AllControls(form).OfType<ListView>().First().Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text)));
						DialogResult pressed = errors.ContinueVisible ? DialogResult.Yes : DialogResult.No;
						form.BeginInvoke((Action)(() => form.DialogResult = pressed));
					}
					else if (AllControls(form).Any(c => c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown) && form.AcceptButton != null && fileName != null)
					{
						seen.Add("FileDialog: " + form.Text);
						ComboBox name = AllControls(form).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
						form.BeginInvoke((Action)(() => { name.Text = fileName; form.AcceptButton.PerformClick(); }));
					}
					else if (answer != null && answer(form))
						seen.Add(form.GetType().Name + ": " + form.Text);
					else
					{
						seen.Add("closed " + form.GetType().Name + ": " + form.Text);
						form.BeginInvoke((Action)(() => form.DialogResult = DialogResult.Cancel));
					}
				}
			};
			timer.Start();
			try
			{
				action();
				Application.DoEvents();
			}
			finally
			{
				timer.Dispose();
			}
			return seen;
		}

		internal static IEnumerable<Control> AllControls(Control control)
		{
			foreach (Control child in control.Controls)
			{
				yield return child;
				foreach (Control grandChild in AllControls(child))
					yield return grandChild;
			}
		}

		internal static T Get<T>(object owner, string name)
		{
			return (T)Field(owner.GetType(), name).GetValue(owner);
		}

		internal static void Click(object owner, string handler)
		{
			owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { owner, EventArgs.Empty });
		}

		static void Call(object target, string method)
		{
			try
			{
				target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, null);
			}
			catch (TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		internal static void ClickButton(Control form, string text)
		{
			Button button = AllControls(form).OfType<Button>().Single(b => b.Text == text);
			button.PerformClick();
		}
	}
}
