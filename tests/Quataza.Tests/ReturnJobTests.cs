using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.UserSettings;
using Quataza.DAL;
using Quataza.DAL.Xml;
using Quataza.UI.Common;
using Quataza.UI.Common.Controls;
using Quataza.UI.Common.Enumerators;
using Quataza.UI.Common.Forms;
using Xunit;

namespace Quataza.Tests
{
	/// <summary>
	/// The jobs of both programs around a return, from the program's start: the settings of its
	/// App.config, the main window as UIControler.RunApplication opens it (as FineusWindow does,
	/// for either program), and a new data folder.
	/// </summary>
	public class ReturnJobTests : IDisposable
	{
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		static string ProgramFolder()
		{
			return Path.GetDirectoryName(new Uri(typeof(ReturnJobTests).Assembly.CodeBase).LocalPath) + "/";
		}

		/// <summary>Sets every setting of the program's App.config as Config would read it.</summary>
		static void ReadSettings(string program)
		{
			XmlDocument config = new XmlDocument();
			config.Load(ProgramFolder() + program + ".App.config");
			foreach (XmlElement setting in config.SelectNodes("//appSettings/add"))
			{
				PropertyInfo property = typeof(Config).GetProperty(setting.GetAttribute("key"));
				if (property.PropertyType == typeof(string))
					property.SetValue(null, setting.GetAttribute("value"), null);
				else
					property.SetValue(null, Enum.Parse(property.PropertyType, setting.GetAttribute("value")), null);
			}
			typeof(FormsLoader).GetField("forms", Any).SetValue(null, null);
		}

		/// <summary>Starts the program on a new data folder, or restarts it on the given one; a new user meets the welcome dialog.</summary>
		internal static void Start(string program, string dataFolder = null, bool newUser = false)
		{
			Fineus.Start();
			UIControler.CloseDocument(true);
			ReadSettings(program);
			DataTests.NewDataFolder(Config.FormType);
			if (dataFolder != null)
				Config.DataFolder = dataFolder;
			new FormsManager();
			// the tax subjects that the last TaxSubjectsXml read are kept for the process
			typeof(TaxSubjectsXml).GetField("_taxSubjects", Any).SetValue(null, null);
			typeof(UIControler).GetField("_UIDocumentControler", Any).SetValue(null, null);
			if (UIControler.MainForm != null)
				UIControler.MainForm.Hide();
			MainForm mainForm = new MainForm();
			typeof(UIControler).GetField("_mainForm", Any).SetValue(null, mainForm);
			mainForm.Load += Handler("MainForm_Load");
			if (!newUser)
				mainForm.Load += delegate { UserSettingsManager.UserSettings.FrmWelcomeUserSettings.CbTegaOknaNeKaziVec_Checked = true; };
			mainForm.Shown += Handler("MainForm_Shown");
			mainForm.Show();
			Settle();
		}

		static EventHandler Handler(string name)
		{
			return (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), typeof(UIControler).GetMethod(name, Any));
		}

		/// <summary>Leaves the process as the other tests expect it: Fineus, managers made anew by FineusWindow.</summary>
		public void Dispose()
		{
			UIControler.CloseDocument(true);
			ReadSettings("Fineus");
			typeof(UIControler).GetField("_documentManager", Any).SetValue(null, null);
			typeof(UIControler).GetField("_UIDocumentControler", Any).SetValue(null, null);
			typeof(TaxSubjectsXml).GetField("_taxSubjects", Any).SetValue(null, null);
		}

		internal static T Get<T>(object owner, string field)
		{
			return (T)owner.GetType().GetField(field, Any).GetValue(owner);
		}

		static void Click(object owner, string button)
		{
			Button b = Get<Button>(owner, button);
			Assert.True(b.Enabled, button);
			b.PerformClick();
		}

		static string Texts(Control control)
		{
			return control.GetType().Name + " '" + control.Text + "' " + string.Join(" ", control.Controls.Cast<Control>().Select(Texts));
		}

		/// <summary>A button of a modal window clicked, as PerformClick does where Mono takes the window for disabled.</summary>
		internal static void ClickIn(Form dialog, string button)
		{
			typeof(Button).GetMethod("OnClick", Any).Invoke(Get<Button>(dialog, button), new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// Runs the action and hands each modal window that it opens, in turn, to the next answer.
		/// A window left without an answer is cancelled and fails the test.
		/// </summary>
		internal static void WithDialogs(Action action, params Action<Form>[] answers)
		{
			int next = 0;
			List<string> unexpected = new List<string>();
			HashSet<Form> handled = new HashSet<Form>();
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				Form dialog;
				try
				{
					dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !(f is FrmProgress) && !handled.Contains(f));
				}
				catch (InvalidOperationException)
				{
					return;
				}
				if (dialog == null)
					return;
				handled.Add(dialog);
				try
				{
					if (next < answers.Length)
						answers[next++](dialog);
					else
					{
						unexpected.Add(Texts(dialog));
						dialog.DialogResult = DialogResult.Cancel;
					}
				}
				catch (Exception x)
				{
					unexpected.Add(x.ToString());
					dialog.DialogResult = DialogResult.Cancel;
				}
			};
			timer.Start();
			try
			{
				action();
				Settle();
			}
			finally
			{
				timer.Dispose();
			}
			Assert.Empty(unexpected);
			Assert.Equal(answers.Length, next);
		}

		/// <summary>
		/// Lets the progress window of the last step close, as it has before a user clicks again
		/// (showing it again while its thread still hides it hangs Mono's X11 driver).
		/// </summary>
		internal static void Settle()
		{
			for (int i = 0; i < 10; i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(30);
			}
		}

		static readonly Type XplatUI = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");

		/// <summary>A window message, delivered as Mono's X11 driver delivers it (an error goes to the thread's handler).</summary>
		internal static void Send(IntPtr window, int message, IntPtr wParam, IntPtr lParam = default(IntPtr))
		{
			Type msg = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
			XplatUI.GetMethod("SendMessage", Any, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
				.Invoke(null, new object[] { window, Enum.ToObject(msg, message), wParam, lParam });
			Settle();
		}

		/// <summary>The main window made active again, as the window manager does once a window over it has closed.</summary>
		internal static void Activate()
		{
			Send(UIControler.MainForm.Handle, 6 /* WM_ACTIVATE */, (IntPtr)1);
		}

		/// <summary>A character typed on the keyboard: it goes to the window that has the keyboard's focus.</summary>
		internal static void Key(char typed)
		{
			Send((IntPtr)XplatUI.GetMethod("GetFocus", Any).Invoke(null, null), 0x102 /* WM_CHAR */, (IntPtr)typed);
		}

		/// <summary>A key that types no character (an arrow) pressed, or released: it goes to the window that has the keyboard's focus.</summary>
		internal static void Press(Keys key, bool released = false)
		{
			Send((IntPtr)XplatUI.GetMethod("GetFocus", Any).Invoke(null, null), released ? 0x101 /* WM_KEYUP */ : 0x100 /* WM_KEYDOWN */, (IntPtr)key);
		}

		/// <summary>Tab pressed: the message loop hands it first to the focused window's dialog key processing, which moves on.</summary>
		internal static void Tab()
		{
			Control focused = Control.FromHandle((IntPtr)XplatUI.GetMethod("GetFocus", Any).Invoke(null, null));
			Message tab = Message.Create(focused.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)Keys.Tab, IntPtr.Zero);
			focused.PreProcessControlMessage(ref tab);
			Settle();
		}

		/// <summary>A message box answered with Yes.</summary>
		internal static void Yes(Form messageBox)
		{
			Assert.Equal("MessageBoxForm", messageBox.GetType().Name);
			messageBox.DialogResult = DialogResult.Yes;
		}

		#region The first start of a new user

		[Theory]
		[MemberData(nameof(Programs))]
		public void ANewUsersFirstStartWritesItsSettingsThroughTheWelcomeDialog(string program)
		{
			// a home with no settings and no local data folder yet
			string home = Path.Combine(Path.GetTempPath(), "quataza-home-" + Guid.NewGuid().ToString("N"));
			string dataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
			string chosen = home + "/Podatki";
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", home + "/.local/share");
			UserSettingsManager.UserSettings = null;
			try
			{
				WithDialogs(() => Start(program, newUser: true), welcome =>
				{
					Assert.IsType<FrmWelcome>(welcome);
					Get<TextBox>(welcome, "tbLocation").Text = chosen;
					// the click asks its question in a window of its own, answered after this one
					welcome.BeginInvoke((Action)(() => ClickIn(welcome, "bNext")));
				}, Yes);
				string settings = File.ReadAllText(home + "/.local/share/Quataza" + program + "UserSettings.xml");
				Assert.Contains(chosen, settings);
				Assert.Equal(UIStateEnum.DocumentSelect, UIControler.UIState);
				Assert.IsAssignableFrom<DocumentSelectBaseControl>(Get<Control>(UIControler.MainForm, "mainPanel").Controls[0]);
			}
			finally
			{
				Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
				UserSettingsManager.UserSettings = null;
			}
		}

		#endregion

		#region Programs and tax subjects

		public static IEnumerable<object[]> Programs()
		{
			yield return new object[] { "Fineus" };
			yield return new object[] { "Pelias" };
		}

		internal static TaxSubjectBaseClass Subject(string program)
		{
			if (program == "Fineus")
				return Fineus.Person();
			CorporateTaxSubject company = new CorporateTaxSubject();
			company.TaxNumber = "12345679";
			company.Name = "Žaga d.o.o.";
			company.Address = "Glavna 1, Ljubljana";
			company.ImmatriculationNumber = "1234579";
			company.PeriodStart = new DateTime(2000, 1, 1);
			company.ActivityCodeOld = "74120";
			company.ActivityCode = "62010";
			company.Community = "0061";
			return company;
		}

		static readonly Period Year2015 = new Period(new DateTime(2015, 1, 1), new DateTime(2015, 12, 31));

		/// <summary>The new return for the program's tax subject in 2015, opened through UIControler.</summary>
		static IRoot NewReturn(string program)
		{
			WithDialogs(() => UIControler.CreateOrOpenDocument(Year2015, EconomicZoneEnum.NoZone, Subject(program)));
			Assert.Equal(UIStateEnum.DocumentView, UIControler.UIState);
			return UIControler.UIDocumentControler.Root;
		}

		/// <summary>The box of the field, on the first attachment that shows it, opened (a new return saved) and included.</summary>
		internal static Control Field(string field)
		{
			UIDocumentControler controler = UIControler.UIDocumentControler;
			UIAttachment attachment = controler.UIAttachments.First(a => UIDddTests.FindBinding(a.Control, field) != null);
			if (attachment != controler.ActiveUIAttachment)
				WithDialogs(() => Assert.True(controler.OpenAttachment(attachment)), question => question.DialogResult = DialogResult.OK);
			if (!attachment.Enclosed)
				WithDialogs(() => controler.AddActiveAttachment());
			Binding binding = UIDddTests.FindBinding(attachment.Control, field);
			Assert.NotNull(binding);
			return (Control)binding.Control;
		}

		/// <summary>Types into the field of the main attachment as a user does, and leaves it with Tab.</summary>
		internal static void Type(string field, string typed)
		{
			Control box = Field(field);
			box.Focus();
			box.Text = typed;
			UIControler.MainForm.SelectNextControl(box, true, true, true, true);
			Settle();
		}

		static object Value(string field)
		{
			object document = UIControler.UIDocumentControler.UIAttachments.First(a => UIDddTests.FindBinding(a.Control, field) != null).GetDocumentBaseClass();
			return document.GetType().GetProperty(field).GetValue(document, null);
		}

		/// <summary>The field that the version's calculator fills from E10 less the E40 group.</summary>
		static string Income(string program)
		{
			return program == "Fineus" ? "E130" : "E170";
		}

		#endregion

		#region Tax subjects

		/// <summary>The tax-subject file read by a new TaxSubjectsXml, as after a restart.</summary>
		internal static TaxSubjectsXml Restarted()
		{
			typeof(TaxSubjectsXml).GetField("_taxSubjects", Any).SetValue(null, null);
			return new TaxSubjectsXml();
		}

		[Theory]
		[MemberData(nameof(Programs))]
		public void TaxSubjectsAreAddedEditedFoundAndDeletedThroughTheirForm(string program)
		{
			Start(program);
			FrmTaxSubjectBase form = (FrmTaxSubjectBase)Activator.CreateInstance(System.Type.GetType(Config.TaxSubjectForm, true));
			Assert.Equal(program == "Fineus" ? "FrmNaturalTaxSubject" : "FrmCorporateTaxSubject", form.GetType().Name);
			string file = Config.DataFolder + (program == "Fineus" ? "TaxSubjectsDDD.xml" : "TaxSubjectsDDPO.xml");
			form.Show();
			try
			{
				Click(form, "bNew");
				Get<TextBox>(form, "tbxTaxNumber").Text = "12345679";
				Get<TextBox>(form, "tbxName").Text = "Novak";
				Get<TextBox>(form, "tbxAddress").Text = "Glavna 1, Ljubljana";
				Get<TextBox>(form, "tbxImmatriculationNumber").Text = "1234579";
				if (program == "Fineus")
				{
					Get<TextBox>(form, "tbxActivityName").Text = "Delavnica";
					Get<TextBox>(form, "tbxActivityAddress").Text = "Stranska 2, Kranj";
				}
				Get<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(form, "dtePeriodStart").Value = new DateTime(2000, 1, 1);
				foreach (string combo in new[] { "cbxActivityOld", "cbxActivity", "cbxTaxOfficeBranch", "cbxCommunity" })
					Get<ComboBox>(form, combo).SelectedIndex = 0;
				WithDialogs(() => Click(form, "bSave"));
				Assert.True(File.Exists(file));
				Assert.Equal("Novak", Restarted().GetTaxSubjectByTaxNumber("12345679").Name);

				Click(form, "bEdit");
				Get<TextBox>(form, "tbxName").Text = "Novak in Kovač";
				WithDialogs(() => Click(form, "bSave"));
				TaxSubjectsXml restarted = Restarted();
				Assert.Single(restarted.LoadTaxSubjects());
				TaxSubjectBaseClass saved = restarted.GetTaxSubjectByTaxNumber("12345679");
				Assert.Equal("Novak in Kovač", saved.Name);
				Assert.Equal("Glavna 1, Ljubljana", saved.Address);

				Get<TextBox>(form, "tbxName").Text = "";
				WithDialogs(() => Click(form, "bFindTaxSubject"), search =>
				{
					Assert.IsType<FrmSearchTaxSubjects>(search);
					Get<TextBox>(search, "tbxName").Text = "Novak";
					ClickIn(search, "bFind");
					ClickIn(search, "bChoose");
				});
				Assert.Equal("Novak in Kovač", Get<TextBox>(form, "tbxName").Text);
				Assert.Equal("12345679", Get<TextBox>(form, "tbxTaxNumber").Text);

				WithDialogs(() => Click(form, "bDelete"), Yes);
				Assert.Null(Restarted().GetTaxSubjectByTaxNumber("12345679"));
				Assert.Empty(Restarted().LoadTaxSubjects());
			}
			finally
			{
				form.Dispose();
			}
		}

		#endregion

		#region New return

		[Theory]
		[MemberData(nameof(Programs))]
		public void ANewReturnOpensInTheVersionOfItsPeriodAfterTheNewDocumentChecks(string program)
		{
			Start(program);
			TaxSubjectBaseClass subject = Subject(program);

			// a period longer than a year: a critical error, shown without Continue, and no return
			Period tooLong = new Period(new DateTime(2015, 1, 1), new DateTime(2016, 6, 30));
			WithDialogs(() => UIControler.CreateOrOpenDocument(tooLong, EconomicZoneEnum.NoZone, subject), checks =>
			{
				Assert.False(((FrmValidationErrors)checks).ContinueVisible);
				checks.DialogResult = DialogResult.No;
			});
			Assert.Equal(UIStateEnum.DocumentSelect, UIControler.UIState);
			Assert.Null(UIControler.UIDocumentControler.Root);

			IRoot root = NewReturn(program);
			FormDescription form = FormsLoader.GetFormDescription(root);
			Assert.Equal(program == "Fineus" ? FormTypeEnum.Ddd : FormTypeEnum.Ddpo, form.ApplicationType);
			Assert.Equal(program == "Fineus" ? 9 : 8, form.VersionNumber);
			// Pelias stores a new draft as soon as its main form loads (Ddpo_Load)
			Assert.Equal(program == "Fineus", UIControler.UIDocumentControler.IsNewDocument);
			Assert.Equal(program == "Fineus" ? 0 : 1, UIControler.DocumentManager.GetDocumentKeys("12345679", true, false, false).Length);
			Assert.Equal("12345679", root.GetDocumentKey().TaxNo);
			Assert.Equal(Year2015, root.GetDocumentKey().Period);
			Assert.Equal(subject.Name, root.GetEdpTaxPayer().name);
			Assert.Equal(form.Documents.Length, UIControler.UIDocumentControler.UIAttachments.Count);

			if (program == "Fineus")
			{
				// no activity in the period: a warning, and the return opens only on Continue
				UIControler.CloseDocument(true);
				NaturalTaxSubject person = Fineus.Person();
				person.TaxSubjectActivities[0].TaxSubjectActivityHistory[0].PeriodEnd = new DateTime(2010, 12, 31);
				WithDialogs(() => UIControler.CreateOrOpenDocument(Year2015, EconomicZoneEnum.NoZone, person), checks =>
				{
					Assert.True(((FrmValidationErrors)checks).ContinueVisible);
					checks.DialogResult = DialogResult.Yes;
				});
				Assert.Equal(UIStateEnum.DocumentView, UIControler.UIState);
			}
		}

		#endregion

		#region Automatic calculation

		[Theory]
		[MemberData(nameof(Programs))]
		public void TypedValuesAreCalculatedIntoTheComputedFields(string program)
		{
			Start(program);
			NewReturn(program);
			Type("E10", "1000,50");
			Type("E40", "200");
			Assert.Equal("1.000,50", Field("E10").Text);
			Assert.Equal("200,00", Field("E30").Text);
			Assert.Equal("800,50", Field(Income(program)).Text);
		}

		#endregion

		#region Validation

		[Theory]
		[MemberData(nameof(Programs))]
		public void ValidationListsTheErrorsAndEachLeadsToItsAttachment(string program)
		{
			Start(program);
			NewReturn(program);
			UIDocumentControler controler = UIControler.UIDocumentControler;
			WithDialogs(() => controler.Save());
			UIAttachment other = controler.UIAttachments.First(a => !a.Main && a.Control is Quataza.UI.Common.Interfaces.IDocumentContainerControl);
			WithDialogs(() => Assert.True(controler.OpenAttachment(other)));
			ListViewItem[] items = null;
			WithDialogs(() => controler.Validate(), errors =>
			{
				ListView list = Get<ListView>(errors, "lvErrors");
				items = list.Items.Cast<ListViewItem>().ToArray();
				// an error of another attachment than the open one
				ListViewItem linked = items.First(i => i.SubItems[2].Text != "" && i.SubItems[2].Text != controler.ActiveUIAttachment.Name);
				linked.Selected = true;
				typeof(Control).GetMethod("OnDoubleClick", Any).Invoke(list, new object[] { EventArgs.Empty });
				Assert.Equal(DialogResult.No, errors.DialogResult);
				Assert.Equal(linked.SubItems[2].Text, controler.ActiveUIAttachment.Name);
				Assert.Equal(((DocumentErrorsError)linked.Tag).CobolId, controler.ActiveUIAttachment.GetDocumentBaseClass().CobolId);
			});
			Assert.Contains(items, i => i.Text == "Napaka");
		}

		#endregion

		#region Draft, list, open again

		static void ListButton(string text)
		{
			Settle();
			DocumentListControl list = (DocumentListControl)typeof(UIControler).GetField("_documentListControl", Any).GetValue(null);
			list.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().Single(b => b.Text == text).PerformClick();
		}

		static DataGridView Grid()
		{
			DocumentListControl list = (DocumentListControl)typeof(UIControler).GetField("_documentListControl", Any).GetValue(null);
			return Get<DataGridView>(list, "grid");
		}

		[Theory]
		[MemberData(nameof(Programs))]
		public void ASavedDraftIsListedAndOpensAgainWithItsValues(string program)
		{
			Start(program);
			IRoot root = NewReturn(program);
			Type("E10", "1000,50");
			WithDialogs(() => UIControler.UIDocumentControler.Save());
			Assert.False(UIControler.UIDocumentControler.IsNewDocument);

			UIControler.CloseDocument(true);
			WithDialogs(() => Assert.True(UIControler.OpenListControl()));
			DataGridView grid = Grid();
			Assert.Equal(1, grid.Rows.Count);
			Assert.Equal("12345679", grid.Rows[0].Cells["TaxNo"].Value);
			grid.CurrentCell = grid.Rows[0].Cells[0];
			WithDialogs(() => ListButton("Odpri"));

			Assert.Equal(UIStateEnum.DocumentView, UIControler.UIState);
			IRoot opened = UIControler.UIDocumentControler.Root;
			Assert.NotSame(root, opened);
			Assert.Equal(root.MetaData.QuatazaID, opened.MetaData.QuatazaID);
			Assert.Equal(DocStatusEnum.Draft, opened.MetaData.DocStatus);
			Assert.Equal(1000.50m, Value("E10"));
			Assert.Equal(1000.50m, Value(Income(program)));
		}

		#endregion

		#region Copy, delete a return, delete an attachment

		[Theory]
		[MemberData(nameof(Programs))]
		public void ASentReturnIsCopiedToANewOneAndTheDraftDeleted(string program)
		{
			Start(program);
			IRoot root = NewReturn(program);
			Type("E10", "1000,50");
			WithDialogs(() => UIControler.UIDocumentControler.Save());
			UIControler.CloseDocument(true);
			// stored as sent, as the sending leaves it
			DocumentKey draftKey = root.GetDocumentKey();
			root.MetaData.DocStatus = DocStatusEnum.Sent;
			new FormsManager().Save(root, false, draftKey);
			Start(program, Config.DataFolder);

			UIControler.OpenListControl();
			Assert.Equal(1, Grid().Rows.Count);
			Grid().CurrentCell = Grid().Rows[0].Cells[0];
			WithDialogs(() => ListButton("Kopiraj v nov"));
			IRoot copy = UIControler.UIDocumentControler.Root;
			// Pelias stores the copy as soon as its main form loads
			Assert.Equal(program == "Fineus", UIControler.UIDocumentControler.IsNewDocument);
			Assert.Equal(DocStatusEnum.Draft, copy.MetaData.DocStatus);
			Assert.NotEqual(root.MetaData.QuatazaID, copy.MetaData.QuatazaID);
			Assert.Equal(1000.50m, Value("E10"));
			WithDialogs(() => UIControler.UIDocumentControler.Save());

			UIControler.OpenListControl();
			Assert.Equal(2, Grid().Rows.Count);
			DataGridViewRow draft = Grid().Rows.Cast<DataGridViewRow>().Single(r => ((DocumentInfo)r.Tag).DocStatus == DocStatusEnum.Draft);
			Grid().CurrentCell = draft.Cells[0];
			WithDialogs(() => ListButton("Izbriši"), Yes);
			Assert.Equal(1, Grid().Rows.Count);
			Assert.Empty(UIControler.DocumentManager.GetDocumentKeys("12345679", true, false, false));
			Assert.Single(UIControler.DocumentManager.GetDocumentKeys("12345679", false, true, false));
		}

		[Theory]
		[MemberData(nameof(Programs))]
		public void AnAttachmentIsDeletedAndTheReturnSavedWithout(string program)
		{
			Start(program);
			NewReturn(program);
			UIDocumentControler controler = UIControler.UIDocumentControler;
			WithDialogs(() => controler.Save());
			UIAttachment attachment = controler.UIAttachments.First(a => !a.Main && !a.Forbidden && a.Control is Quataza.UI.Common.Interfaces.IDocumentContainerControl);
			WithDialogs(() => Assert.True(controler.OpenAttachment(attachment)));
			if (!attachment.Enclosed)
			{
				WithDialogs(() => controler.AddActiveAttachment());
				WithDialogs(() => controler.Save());
			}
			Assert.True(attachment.Enclosed);

			WithDialogs(() => controler.DeleteActiveAttachment(), Yes);
			Assert.False(attachment.Enclosed);
			Assert.False(controler.DocumentChanged);

			// read back from the file
			UIControler.CloseDocument(true);
			WithDialogs(() => UIControler.OpenDocument(Assert.Single(UIControler.DocumentManager.GetDocumentKeys("12345679", true, false, false))));
			Assert.False(controler.UIAttachments.Single(a => a.Name == attachment.Name).Enclosed);
		}

		#endregion
	}
}
