/*
 * Opens a compiled HTML help file at a page picked from a keyword, both when the small button is
 * clicked and when F1 is pressed on the hosting form. On Load, and only outside the designer, the
 * control fills in defaults: the keyword falls back to the parent form's name, and the help file
 * path is built from the application folder plus one of four file names chosen by two values from
 * Quataza.Common.Config. Unless switched off, it then creates a HelpProvider bound to the parent
 * form, or to the active form, so F1 uses the same file and keyword. Every lookup goes through
 * Preslikava, which turns a keyword into a page path inside the help file using one of two tables
 * chosen by the configured form type. Values set before Load win, because Load only fills in
 * values that are still empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Quataza.UI.Common.Controls
{
    public partial class HelpButton : UserControl
    {
        /// <summary>
        /// Created in HelpButton_Load only when GenerateHelpProvider is true; otherwise it stays
        /// null, so code reading this public field must check for null. Each pass through Load
        /// builds a fresh provider and overwrites this field, and the control keeps no reference to
        /// any earlier one.
        /// </summary>
        public System.Windows.Forms.HelpProvider HelpProvider;

        /// <summary>
        /// Pass-through to the inner button's background image, so the host can swap the icon
        /// loaded from the designer resources; this control keeps no image field of its own.
        /// </summary>
        public System.Drawing.Image Image
        {
            get { return button1.BackgroundImage; }
            set { button1.BackgroundImage = value; }
        }

        /// <summary>
        /// Path of the .chm file used both by the HelpProvider and by Help.ShowHelp. The
        /// empty-string start value is what HelpButton_Load tests before building a default path,
        /// so a host that sets a path before Load keeps it, and setting it back to empty before
        /// Load brings the default back.
        /// </summary>
        string _helpFile = "";
        public string HelpFile
        {
            get { return _helpFile; }
            set { _helpFile = value; }
        }

        /// <summary>
        /// Read only in HelpButton_Load. If it is set to false before Load, no HelpProvider is made
        /// and F1 on the form is not wired by this control, but the button click still works,
        /// because ShowHelp calls Help.ShowHelp directly and does not use the provider. Changing it
        /// after Load does not affect a provider that was already made.
        /// </summary>
        bool _generateHelpProvider = true;

        public bool GenerateHelpProvider
        {
            get { return _generateHelpProvider; }
            set { _generateHelpProvider = value; }
        }

        /// <summary>
        /// Starts as null, not as the empty string. HelpButton_Load replaces it with the form name
        /// only when it is exactly empty, so a null keyword reaches Preslikava as null. A C# switch
        /// on a null string matches no case label, so that call goes to the default start page.
        /// </summary>
        string _helpKeywordShortcut;

        /// <summary>
        /// Useful values are the keys listed in Preslikava, either a plain key such as nastavitve
        /// or a versioned key such as Att05-6; any other value shows the start page. The F1 binding
        /// keeps the keyword mapped at Load, while the button reads this property again on each
        /// click.
        /// </summary>
        public string HelpKeywordShortcut
        {
            get { return _helpKeywordShortcut; }
            set { _helpKeywordShortcut = value; }
        }

        /// <summary>
        /// Only builds the child button and hooks its Click and the control's Load events. No help
        /// setup happens here, so configuration values and the parent form are read at Load time,
        /// not when the control is constructed.
        /// </summary>
        public HelpButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Click path of the button. The keyword is read and mapped at the moment of the click, so
        /// a change to HelpKeywordShortcut made after Load is used here, even though the F1 binding
        /// made in Load keeps the page it mapped then.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ShowHelp(HelpKeywordShortcut);
        }

        /// <summary>
        /// Runs when the control is first loaded into its form. The order of steps matters: the
        /// keyword and file defaults must be settled before the HelpProvider is made, because the
        /// provider takes a copy of the HelpFile string and of the mapped keyword at that moment
        /// and is not updated when either property changes later.
        /// </summary>
        private void HelpButton_Load(object sender, EventArgs e)
        {
            // The designer also loads the control while a form is being edited; returning here
            // keeps Load from reading Quataza.Common.Config or the parent form at design time, so
            // only the button is shown and no provider is made.
            if (this.DesignMode)
                return;

            // Only an exact empty string triggers this fallback; a null value or a string of
            // spaces is kept as it is and passed on to Preslikava unchanged.
            if (HelpKeywordShortcut == "")
            {
                // The parent form's Name becomes the keyword, so a form whose Name equals one of
                // Preslikava's keys, for example Dobrodosli or seznam, gets its own help page
                // without any extra setup. A form whose Name is not among the keys gets the start
                // page from the default branch.
                HelpKeywordShortcut = this.ParentForm.Name;
            }
            // The default help file path is built only when no path was set before Load. Two
            // configuration values choose among four file names: the form type picks between the
            // DDD and DDPO files, and the application type picks between the DURS and Home
            // variants.
            if (HelpFile == "")
            {
              
                // The folder value is used as a raw prefix and no separator is added, so it must
                // already end with a path separator for the joined string to point into that
                // folder; otherwise the file name is glued onto the last folder name.
                string pot =Quataza.Common.Config.ApplicationFolder;

                // The form type tested here is the same setting Preslikava tests to choose its
                // table, so the help file and the page table follow the same value as long as the
                // configuration does not change between Load and a lookup.
                if (Quataza.Common.Config.FormType == Quataza.Classes.Common.Enumerators.FormTypeEnum.Ddd)
                {

                    // Within the Ddd form type, only AppType FrontEnd selects the DURS file; every
                    // other application type, not just one named value, takes the Home file.
                    if (Quataza.Common.Config.AppType == Quataza.Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
                    {
                        // Example: with FormType Ddd and AppType FrontEnd the result is
                        // ApplicationFolder followed by Quataza.DDD.DURS.chm.
                        pot += "Quataza.DDD.DURS.chm";
                    }
                    else
                    {
                        pot += "Quataza.DDD.Home.chm";
                    }

                }
                else
                {
                    // Every form type other than DDD uses the DDPO files, so any further form type
                    // value would also get these files unless another branch is added above.
                    if (Quataza.Common.Config.AppType == Quataza.Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
                    {
                        pot += "Quataza.DDPO.DURS.chm";
                    }
                    else
                    {
                        // Example: with a non-Ddd form type and a non-FrontEnd application type the
                        // result is ApplicationFolder followed by Quataza.DDPO.Home.chm.
                        pot += "Quataza.DDPO.Home.chm";
                    }
                }

                // Stored through the property, so later ShowHelp calls and the provider created
                // below both use this path.
                HelpFile = pot;

                // Takes the whole control out of the tab order. This runs only when the default
                // path was built here, so a control whose HelpFile was preset keeps its TabStop
                // value; the inner button already has TabStop set to false in the designer code.
                this.TabStop = false;
            }

            // The F1 binding is optional; when it is off, the HelpProvider field stays null and
            // only the button click shows help.
            if (_generateHelpProvider)
            {
                // A new provider is made on every pass through Load; the field is overwritten, so
                // only the latest provider is reachable from this control.
                HelpProvider = new HelpProvider();
                // HelpNamespace tells the provider which help file to open when F1 is pressed on a
                // control registered with it; it receives the HelpFile string as it is at this
                // moment.
                HelpProvider.HelpNamespace = HelpFile;
                // Covers the case where this control is not inside a form when Load runs; the form
                // that is active at this moment is used instead of a parent form.
                if (this.ParentForm == null)
                {
                    // Form.ActiveForm returns the active form of the application, or null when
                    // none of its forms is active (under X without a window manager); the main
                    // window then stands in for it.
                    Form activeForm = Form.ActiveForm ?? UIControler.MainForm;
                    // Topic navigation makes the provider treat the keyword as a page path inside
                    // the help file, which is the kind of string Preslikava returns.
                    this.HelpProvider.SetHelpNavigator(activeForm, HelpNavigator.Topic);
                    // Registers the active form with the provider; from now on F1 on that form
                    // opens HelpFile at the page mapped here, once, from the current keyword.
                    this.HelpProvider.SetHelpKeyword(activeForm, Preslikava(HelpKeywordShortcut));
                }
                else
                {
                    // Normal case: the control sits on a form, and that containing form receives
                    // the F1 binding.
                    this.HelpProvider.SetHelpNavigator(this.ParentForm, HelpNavigator.Topic);
                    // Example trace: a parent form named nastavitve under FormType DDD, with no
                    // preset keyword, gets the keyword nastavitve, which maps to Splošno o
                    // programu/nastavitve.htm, so F1 on that form opens that page of the chosen
                    // .chm file.
                    this.HelpProvider.SetHelpKeyword(this.ParentForm, Preslikava(HelpKeywordShortcut));
                }
            }
        }

        /// <summary>
        /// Public entry for showing help with any keyword, not only the stored one. The button
        /// passes HelpKeywordShortcut, and other code can pass a specific key such as nasvet02 to
        /// open one tip directly. HelpFile should already be set, which Load does when it was left
        /// empty.
        /// </summary>
        public void ShowHelp(string helpKeywordShortcut)
        {
            // Help.ShowHelp opens HelpFile with this control as parent. With HelpNavigator.Topic
            // the mapped string is used as the page path inside the compiled file, and a part
            // after # moves to that anchor within the page.
            Help.ShowHelp(this, HelpFile, HelpNavigator.Topic, Preslikava(helpKeywordShortcut));
        }

        /// <summary>
        /// Maps a keyword to a page path inside the help file by exact string match. Two tables
        /// exist, chosen by Config.FormType: one for DDD and one for every other type. Keys are
        /// either plain navigation keys for general pages or versioned keys of the form name-N,
        /// where N is a form version number; each table maps N to Verzija folders in its own way,
        /// so the same key can open different pages under the two form types. Unknown keys,
        /// including null and empty, fall through to the start page.
        /// </summary>
        private string Preslikava(string helpKeywordShortcut)
        {
            // The form type is read on every call, so a lookup always uses the table for the
            // current configuration value, even if it changed after Load built the help file path.
            if (Quataza.Common.Config.FormType == Quataza.Classes.Common.Enumerators.FormTypeEnum.Ddd)
            {
                // C# matches string case labels by exact ordinal comparison, so a key that differs
                // in letter case or has a trailing space does not match and opens the start page.
                // Case labels must be unique within one switch or the code does not compile, so
                // adding a key that is already listed fails at build time.
                switch (helpKeywordShortcut)
                {
                    // General pages. These keys carry no version suffix and open the same pages in
                    // both tables, except for the nav keys further down, which point into
                    // different Verzija folders in each table.
                    case "Dobrodosli": return "Osnovna stran.htm";
                    case "nastavitve": return @"Splošno o programu/nastavitve.htm";
                    case "rrc": return @"Splošno o programu/rrc.htm";
                    case "odredba": return @"odredba/pravilnik.htm";
                    case "vnoszav": return @"vnos zavezancev/vnos zavezancev.htm";
                    case "izbzav": return @"vnos zavezancev/izbira zavezancev.htm";
                    case "vnospod": return @"vnos podatkov/vnos podatkov.htm";
                    case "seznam": return @"vnos podatkov/seznam.htm";
                    case "dostava": return @"dostava podatkov na durs/dostava podatkov.htm";
                    case "validacija": return @"dostava podatkov na durs/validacija.htm";
                    case "uvoz": return @"dostava podatkov na durs/Uvoz.htm";
                    case "faq": return @"pogosta vprašanja/FAQ.htm";
                    case "nasveti": return @"pogosta vprašanja/nasveti.htm";
                    // The part after # names an anchor inside nasveti.htm, so these four keys open
                    // the same page, each at a different position in it.
                    case "nasvet01": return @"pogosta vprašanja/nasveti.htm#nasvet01";
                    case "nasvet02": return @"pogosta vprašanja/nasveti.htm#nasvet02";
                    case "nasvet03": return @"pogosta vprašanja/nasveti.htm#nasvet03";
                    case "nasvet04": return @"pogosta vprašanja/nasveti.htm#nasvet04";
                    // These nav keys point into fixed version folders. The other table sends the
                    // same keys elsewhere; for example navAttZDavP4 opens
                    // Odredba/Verzija_6/PrilogaZDavP4.htm here and
                    // Odredba/Verzija_11/PrilogaZDavP4.htm there.
                    case "navAttZDavP4": return @"Odredba/Verzija_6/PrilogaZDavP4.htm";
                    case "navSamoprijava1": return @"Odredba/Verzija_10/ObrazecSamoprijava-1.htm";
                    // navDdpoDruzbe opens a Verzija_9 page here and a Verzija_6 page in the other
                    // table. The CbCR nav keys of the other table are not listed here, so under
                    // FormType DDD they reach the default start page.
                    case "navDdpoDruzbe": return @"vnos podatkov/Verzija_9/prilogaStat_spr.htm";

                    // Version 1 group: suffix -1 maps straight to the Verzija_1 folder. Both
                    // main-form keys open the group's Obrazec.htm, and each AttNN key opens
                    // prilogaNN.htm with the leading zero dropped, for example Att03-1 to
                    // priloga3.htm and Att16-1 to priloga16.htm.
                    case "DOD_DDPO-1": return @"vnos podatkov/Verzija_1/Obrazec.htm";
                    case "DOD_DDD-1": return @"vnos podatkov/Verzija_1/Obrazec.htm";
                    // Letters after the number carry over into the page name: Att03a-1 opens
                    // priloga3a.htm in the same folder.
                    case "Att03-1": return @"vnos podatkov/Verzija_1/priloga3.htm";
                    case "Att03a-1": return @"vnos podatkov/Verzija_1/priloga3a.htm";
                    case "Att04-1": return @"vnos podatkov/Verzija_1/priloga4.htm";
                    case "Att05-1": return @"vnos podatkov/Verzija_1/priloga5.htm";
                    case "Att06-1": return @"vnos podatkov/Verzija_1/priloga6.htm";
                    case "Att07-1": return @"vnos podatkov/Verzija_1/priloga7.htm";
                    case "Att07a-1": return @"vnos podatkov/Verzija_1/priloga7a.htm";
                    case "Att07b-1": return @"vnos podatkov/Verzija_1/priloga7b.htm";
                    case "Att08-1": return @"vnos podatkov/Verzija_1/priloga8.htm";
                    case "Att09-1": return @"vnos podatkov/Verzija_1/priloga9.htm";
                    case "Att10-1": return @"vnos podatkov/Verzija_1/priloga10.htm";
                    case "Att11-1": return @"vnos podatkov/Verzija_1/priloga11.htm";
                    case "Att12-1": return @"vnos podatkov/Verzija_1/priloga12.htm";
                    case "Att13-1": return @"vnos podatkov/Verzija_1/priloga13.htm";
                    case "Att14-1": return @"vnos podatkov/Verzija_1/priloga14.htm";
                    case "Att15-1": return @"vnos podatkov/Verzija_1/priloga15.htm";
                    case "Att16-1": return @"vnos podatkov/Verzija_1/priloga16.htm";

                    // Version 2 group, mapped to Verzija_2. Attachments 8a and 8b and number 17
                    // first appear here; Att08a-2 opens vnos podatkov/Verzija_2/priloga8a.htm.
                    case "DOD_DDPO-2": return @"vnos podatkov/Verzija_2/Obrazec.htm";
                    case "DDD_DDD-2": return @"vnos podatkov/Verzija_2/Obrazec.htm";
                    case "Att03-2": return @"vnos podatkov/Verzija_2/priloga3.htm";
                    case "Att03a-2": return @"vnos podatkov/Verzija_2/priloga3a.htm";
                    case "Att04-2": return @"vnos podatkov/Verzija_2/priloga4.htm";
                    case "Att05-2": return @"vnos podatkov/Verzija_2/priloga5.htm";
                    case "Att06-2": return @"vnos podatkov/Verzija_2/priloga6.htm";
                    case "Att07-2": return @"vnos podatkov/Verzija_2/priloga7.htm";
                    case "Att07a-2": return @"vnos podatkov/Verzija_2/priloga7a.htm";
                    case "Att07b-2": return @"vnos podatkov/Verzija_2/priloga7b.htm";
                    case "Att08a-2": return @"vnos podatkov/Verzija_2/priloga8a.htm";
                    case "Att08b-2": return @"vnos podatkov/Verzija_2/priloga8b.htm";
                    case "Att08-2": return @"vnos podatkov/Verzija_2/priloga8.htm";
                    case "Att09-2": return @"vnos podatkov/Verzija_2/priloga9.htm";
                    case "Att10-2": return @"vnos podatkov/Verzija_2/priloga10.htm";
                    case "Att11-2": return @"vnos podatkov/Verzija_2/priloga11.htm";
                    case "Att12-2": return @"vnos podatkov/Verzija_2/priloga12.htm";
                    case "Att13-2": return @"vnos podatkov/Verzija_2/priloga13.htm";
                    case "Att14-2": return @"vnos podatkov/Verzija_2/priloga14.htm";
                    case "Att15-2": return @"vnos podatkov/Verzija_2/priloga15.htm";
                    case "Att16-2": return @"vnos podatkov/Verzija_2/priloga16.htm";
                    case "Att17-2": return @"vnos podatkov/Verzija_2/priloga17.htm";

                    // In this table the version 3 group reuses the Verzija_2 pages for every key
                    // except the two new 7a1 and 7b1 attachments, so Att05-3 opens vnos
                    // podatkov/Verzija_2/priloga5.htm here, but Verzija_3/priloga5.htm in the
                    // other table.
                    case "DOD_DDPO-3": return @"vnos podatkov/Verzija_2/Obrazec.htm";
                    case "DDD_DDD-3": return @"vnos podatkov/Verzija_2/Obrazec.htm";
                    case "Att03-3": return @"vnos podatkov/Verzija_2/priloga3.htm";
                    case "Att03a-3": return @"vnos podatkov/Verzija_2/priloga3a.htm";
                    case "Att04-3": return @"vnos podatkov/Verzija_2/priloga4.htm";
                    case "Att05-3": return @"vnos podatkov/Verzija_2/priloga5.htm";
                    case "Att06-3": return @"vnos podatkov/Verzija_2/priloga6.htm";
                    case "Att07-3": return @"vnos podatkov/Verzija_2/priloga7.htm";
                    case "Att07a-3": return @"vnos podatkov/Verzija_2/priloga7a.htm";
                    // Exception within group 3: the 7a1 and 7b1 pages come from the Verzija_3
                    // folder, because this group adds them.
                    case "Att07a1-3": return @"vnos podatkov/Verzija_3/priloga7a1.htm";
                    case "Att07b-3": return @"vnos podatkov/Verzija_2/priloga7b.htm";
                    case "Att07b1-3": return @"vnos podatkov/Verzija_3/priloga7b1.htm";
                    case "Att08a-3": return @"vnos podatkov/Verzija_2/priloga8a.htm";
                    case "Att08b-3": return @"vnos podatkov/Verzija_2/priloga8b.htm";
                    case "Att08-3": return @"vnos podatkov/Verzija_2/priloga8.htm";
                    case "Att09-3": return @"vnos podatkov/Verzija_2/priloga9.htm";
                    case "Att10-3": return @"vnos podatkov/Verzija_2/priloga10.htm";
                    case "Att11-3": return @"vnos podatkov/Verzija_2/priloga11.htm";
                    case "Att12-3": return @"vnos podatkov/Verzija_2/priloga12.htm";
                    case "Att13-3": return @"vnos podatkov/Verzija_2/priloga13.htm";
                    case "Att14-3": return @"vnos podatkov/Verzija_2/priloga14.htm";
                    case "Att15-3": return @"vnos podatkov/Verzija_2/priloga15.htm";
                    case "Att16-3": return @"vnos podatkov/Verzija_2/priloga16.htm";
                    case "Att17-3": return @"vnos podatkov/Verzija_2/priloga17.htm";

                    // From version 4 to version 8 this table is offset by one: suffix -N maps to
                    // folder Verzija_(N-1). So Att05-4 opens vnos podatkov/Verzija_3/priloga5.htm
                    // here, while the other table sends it to Verzija_4. This group also adds 8a1,
                    // 8b1 and 13a.
                    case "DOD_DDPO-4": return @"vnos podatkov/Verzija_3/Obrazec.htm";
                    case "DDD_DDD-4": return @"vnos podatkov/Verzija_3/Obrazec.htm";
                    case "Att03-4": return @"vnos podatkov/Verzija_3/priloga3.htm";
                    case "Att03a-4": return @"vnos podatkov/Verzija_3/priloga3a.htm";
                    case "Att04-4": return @"vnos podatkov/Verzija_3/priloga4.htm";
                    case "Att05-4": return @"vnos podatkov/Verzija_3/priloga5.htm";
                    case "Att06-4": return @"vnos podatkov/Verzija_3/priloga6.htm";
                    case "Att07-4": return @"vnos podatkov/Verzija_3/priloga7.htm";
                    case "Att07a-4": return @"vnos podatkov/Verzija_3/priloga7a.htm";
                    case "Att07b-4": return @"vnos podatkov/Verzija_3/priloga7b.htm";
                    case "Att07a1-4": return @"vnos podatkov/Verzija_3/priloga7a1.htm";
                    case "Att07b1-4": return @"vnos podatkov/Verzija_3/priloga7b1.htm";
                    case "Att08-4": return @"vnos podatkov/Verzija_3/priloga8.htm";
                    case "Att08a-4": return @"vnos podatkov/Verzija_3/priloga8a.htm";
                    case "Att08b-4": return @"vnos podatkov/Verzija_3/priloga8b.htm";
                    case "Att08a1-4": return @"vnos podatkov/Verzija_3/priloga8a1.htm";
                    case "Att08b1-4": return @"vnos podatkov/Verzija_3/priloga8b1.htm";
                    case "Att09-4": return @"vnos podatkov/Verzija_3/priloga9.htm";
                    case "Att10-4": return @"vnos podatkov/Verzija_3/priloga10.htm";
                    case "Att11-4": return @"vnos podatkov/Verzija_3/priloga11.htm";
                    case "Att12-4": return @"vnos podatkov/Verzija_3/priloga12.htm";
                    case "Att13-4": return @"vnos podatkov/Verzija_3/priloga13.htm";
                    case "Att13a-4": return @"vnos podatkov/Verzija_3/priloga13a.htm";
                    case "Att14-4": return @"vnos podatkov/Verzija_3/priloga14.htm";
                    case "Att15-4": return @"vnos podatkov/Verzija_3/priloga15.htm";
                    case "Att16-4": return @"vnos podatkov/Verzija_3/priloga16.htm";
                    case "Att17-4": return @"vnos podatkov/Verzija_3/priloga17.htm";

                    // Version 5 group maps to Verzija_4 and adds 6a, 18, 19 and the Pomur and
                    // ZDavP4 attachments; for example Att18-5 opens vnos
                    // podatkov/Verzija_4/priloga18.htm.
                    case "DOD_DDPO-5": return @"vnos podatkov/Verzija_4/Obrazec.htm";
                    case "DDD_DDD-5": return @"vnos podatkov/Verzija_4/Obrazec.htm";
                    case "Att03-5": return @"vnos podatkov/Verzija_4/priloga3.htm";
                    case "Att03a-5": return @"vnos podatkov/Verzija_4/priloga3a.htm";
                    case "Att04-5": return @"vnos podatkov/Verzija_4/priloga4.htm";
                    case "Att05-5": return @"vnos podatkov/Verzija_4/priloga5.htm";
                    case "Att06-5": return @"vnos podatkov/Verzija_4/priloga6.htm";
                    case "Att06a-5": return @"vnos podatkov/Verzija_4/priloga6a.htm";
                    case "Att07-5": return @"vnos podatkov/Verzija_4/priloga7.htm";
                    case "Att07a-5": return @"vnos podatkov/Verzija_4/priloga7a.htm";
                    case "Att07b-5": return @"vnos podatkov/Verzija_4/priloga7b.htm";
                    case "Att07a1-5": return @"vnos podatkov/Verzija_4/priloga7a1.htm";
                    case "Att07b1-5": return @"vnos podatkov/Verzija_4/priloga7b1.htm";
                    case "Att08-5": return @"vnos podatkov/Verzija_4/priloga8.htm";
                    case "Att08a-5": return @"vnos podatkov/Verzija_4/priloga8a.htm";
                    case "Att08b-5": return @"vnos podatkov/Verzija_4/priloga8b.htm";
                    case "Att08a1-5": return @"vnos podatkov/Verzija_4/priloga8a1.htm";
                    case "Att08b1-5": return @"vnos podatkov/Verzija_4/priloga8b1.htm";
                    case "Att09-5": return @"vnos podatkov/Verzija_4/priloga9.htm";
                    case "Att10-5": return @"vnos podatkov/Verzija_4/priloga10.htm";
                    case "Att11-5": return @"vnos podatkov/Verzija_4/priloga11.htm";
                    case "Att12-5": return @"vnos podatkov/Verzija_4/priloga12.htm";
                    case "Att13-5": return @"vnos podatkov/Verzija_4/priloga13.htm";
                    case "Att13a-5": return @"vnos podatkov/Verzija_4/priloga13a.htm";
                    case "Att14-5": return @"vnos podatkov/Verzija_4/priloga14.htm";
                    case "Att15-5": return @"vnos podatkov/Verzija_4/priloga15.htm";
                    case "Att16-5": return @"vnos podatkov/Verzija_4/priloga16.htm";
                    case "Att17-5": return @"vnos podatkov/Verzija_4/priloga17.htm";
                    case "Att18-5": return @"vnos podatkov/Verzija_4/priloga18.htm";
                    case "Att19-5": return @"vnos podatkov/Verzija_4/priloga19.htm";
                    // Key text and page name differ here: AttPomur1-5 opens prilogaPomurje1.htm,
                    // so both names must be kept in step when pages are added.
                    case "AttPomur1-5": return @"vnos podatkov/Verzija_4/prilogaPomurje1.htm";
                    case "AttPomur2-5": return @"vnos podatkov/Verzija_4/prilogaPomurje2.htm";
                    // The versioned AttZDavP4 keys open a prilogaZDavP4 page in the group's
                    // folder, unlike the plain navAttZDavP4 key above, which opens a page in the
                    // Odredba folder.
                    case "AttZDavP4-5": return @"vnos podatkov/Verzija_4/prilogaZDavP4.htm";

                    // Version 6 group maps to Verzija_5 and lists the same key set as version 5,
                    // so Att06a-6 opens vnos podatkov/Verzija_5/priloga6a.htm.
                    case "DOD_DDPO-6": return @"vnos podatkov/Verzija_5/Obrazec.htm";
                    case "DDD_DDD-6": return @"vnos podatkov/Verzija_5/Obrazec.htm";
                    case "Att03-6": return @"vnos podatkov/Verzija_5/priloga3.htm";
                    case "Att03a-6": return @"vnos podatkov/Verzija_5/priloga3a.htm";
                    case "Att04-6": return @"vnos podatkov/Verzija_5/priloga4.htm";
                    case "Att05-6": return @"vnos podatkov/Verzija_5/priloga5.htm";
                    case "Att06-6": return @"vnos podatkov/Verzija_5/priloga6.htm";
                    case "Att06a-6": return @"vnos podatkov/Verzija_5/priloga6a.htm";
                    case "Att07-6": return @"vnos podatkov/Verzija_5/priloga7.htm";
                    case "Att07a-6": return @"vnos podatkov/Verzija_5/priloga7a.htm";
                    case "Att07b-6": return @"vnos podatkov/Verzija_5/priloga7b.htm";
                    case "Att07a1-6": return @"vnos podatkov/Verzija_5/priloga7a1.htm";
                    case "Att07b1-6": return @"vnos podatkov/Verzija_5/priloga7b1.htm";
                    case "Att08-6": return @"vnos podatkov/Verzija_5/priloga8.htm";
                    case "Att08a-6": return @"vnos podatkov/Verzija_5/priloga8a.htm";
                    case "Att08b-6": return @"vnos podatkov/Verzija_5/priloga8b.htm";
                    case "Att08a1-6": return @"vnos podatkov/Verzija_5/priloga8a1.htm";
                    case "Att08b1-6": return @"vnos podatkov/Verzija_5/priloga8b1.htm";
                    case "Att09-6": return @"vnos podatkov/Verzija_5/priloga9.htm";
                    case "Att10-6": return @"vnos podatkov/Verzija_5/priloga10.htm";
                    case "Att11-6": return @"vnos podatkov/Verzija_5/priloga11.htm";
                    case "Att12-6": return @"vnos podatkov/Verzija_5/priloga12.htm";
                    case "Att13-6": return @"vnos podatkov/Verzija_5/priloga13.htm";
                    case "Att13a-6": return @"vnos podatkov/Verzija_5/priloga13a.htm";
                    case "Att14-6": return @"vnos podatkov/Verzija_5/priloga14.htm";
                    case "Att15-6": return @"vnos podatkov/Verzija_5/priloga15.htm";
                    case "Att16-6": return @"vnos podatkov/Verzija_5/priloga16.htm";
                    case "Att17-6": return @"vnos podatkov/Verzija_5/priloga17.htm";
                    case "Att18-6": return @"vnos podatkov/Verzija_5/priloga18.htm";
                    case "Att19-6": return @"vnos podatkov/Verzija_5/priloga19.htm";
                    case "AttPomur1-6": return @"vnos podatkov/Verzija_5/prilogaPomurje1.htm";
                    case "AttPomur2-6": return @"vnos podatkov/Verzija_5/prilogaPomurje2.htm";
                    case "AttZDavP4-6": return @"vnos podatkov/Verzija_5/prilogaZDavP4.htm";

                    // Version 7 group maps to Verzija_6. It lists neither Att07-7 nor Att07b1-7,
                    // so in this table those keys reach the default start page, and it adds the
                    // two ZSRR attachments.
                    case "DOD_DDPO-7": return @"vnos podatkov/Verzija_6/Obrazec.htm";
                    case "DDD_DDD-7": return @"vnos podatkov/Verzija_6/Obrazec.htm";
                    case "Att03-7": return @"vnos podatkov/Verzija_6/priloga3.htm";
                    case "Att03a-7": return @"vnos podatkov/Verzija_6/priloga3a.htm";
                    case "Att04-7": return @"vnos podatkov/Verzija_6/priloga4.htm";
                    case "Att05-7": return @"vnos podatkov/Verzija_6/priloga5.htm";
                    case "Att06-7": return @"vnos podatkov/Verzija_6/priloga6.htm";
                    case "Att06a-7": return @"vnos podatkov/Verzija_6/priloga6a.htm";
                    case "Att07a-7": return @"vnos podatkov/Verzija_6/priloga7a.htm";
                    case "Att07b-7": return @"vnos podatkov/Verzija_6/priloga7b.htm";
                    case "Att07a1-7": return @"vnos podatkov/Verzija_6/priloga7a1.htm";
                    case "Att08-7": return @"vnos podatkov/Verzija_6/priloga8.htm";
                    case "Att08a-7": return @"vnos podatkov/Verzija_6/priloga8a.htm";
                    case "Att08b-7": return @"vnos podatkov/Verzija_6/priloga8b.htm";
                    case "Att08a1-7": return @"vnos podatkov/Verzija_6/priloga8a1.htm";
                    case "Att08b1-7": return @"vnos podatkov/Verzija_6/priloga8b1.htm";
                    case "Att09-7": return @"vnos podatkov/Verzija_6/priloga9.htm";
                    case "Att10-7": return @"vnos podatkov/Verzija_6/priloga10.htm";
                    case "Att11-7": return @"vnos podatkov/Verzija_6/priloga11.htm";
                    case "Att12-7": return @"vnos podatkov/Verzija_6/priloga12.htm";
                    case "Att13-7": return @"vnos podatkov/Verzija_6/priloga13.htm";
                    case "Att13a-7": return @"vnos podatkov/Verzija_6/priloga13a.htm";
                    case "Att14-7": return @"vnos podatkov/Verzija_6/priloga14.htm";
                    case "Att15-7": return @"vnos podatkov/Verzija_6/priloga15.htm";
                    case "Att16-7": return @"vnos podatkov/Verzija_6/priloga16.htm";
                    case "Att17-7": return @"vnos podatkov/Verzija_6/priloga17.htm";
                    case "Att18-7": return @"vnos podatkov/Verzija_6/priloga18.htm";
                    case "Att19-7": return @"vnos podatkov/Verzija_6/priloga19.htm";
                    case "AttPomur1-7": return @"vnos podatkov/Verzija_6/prilogaPomurje1.htm";
                    case "AttPomur2-7": return @"vnos podatkov/Verzija_6/prilogaPomurje2.htm";
                    // The ZSRR pages carry a -2_1 or -2_2 ending, so AttZSRR1-7 opens vnos
                    // podatkov/Verzija_6/prilogaZSRR-2_1.htm and AttZSRR2-7 opens the -2_2 page.
                    case "AttZSRR1-7": return @"vnos podatkov/Verzija_6/prilogaZSRR-2_1.htm";
                    case "AttZSRR2-7": return @"vnos podatkov/Verzija_6/prilogaZSRR-2_2.htm";
                    case "AttZDavP4-7": return @"vnos podatkov/Verzija_6/prilogaZDavP4.htm";

                    // Version 8 group maps to Verzija_7 and adds Att20 and the Att01d and Att01n
                    // keys; Att20-8 opens vnos podatkov/Verzija_7/priloga20.htm.
                    case "DOD_DDPO-8": return @"vnos podatkov/Verzija_7/Obrazec.htm";
                    case "DDD_DDD-8": return @"vnos podatkov/Verzija_7/Obrazec.htm";
                    // Att01d and Att01n have no page of their own here and open the same
                    // Obrazec.htm as the main-form keys of their group; the same holds in groups 9
                    // and 10.
                    case "Att01d-8": return @"vnos podatkov/Verzija_7/Obrazec.htm";
                    case "Att01n-8": return @"vnos podatkov/Verzija_7/Obrazec.htm";
                    case "Att03-8": return @"vnos podatkov/Verzija_7/priloga3.htm";
                    case "Att03a-8": return @"vnos podatkov/Verzija_7/priloga3a.htm";
                    case "Att04-8": return @"vnos podatkov/Verzija_7/priloga4.htm";
                    case "Att05-8": return @"vnos podatkov/Verzija_7/priloga5.htm";
                    case "Att06-8": return @"vnos podatkov/Verzija_7/priloga6.htm";
                    case "Att06a-8": return @"vnos podatkov/Verzija_7/priloga6a.htm";
                    case "Att07a-8": return @"vnos podatkov/Verzija_7/priloga7a.htm";
                    case "Att07b-8": return @"vnos podatkov/Verzija_7/priloga7b.htm";
                    case "Att07a1-8": return @"vnos podatkov/Verzija_7/priloga7a1.htm";
                    case "Att08-8": return @"vnos podatkov/Verzija_7/priloga8.htm";
                    case "Att08a-8": return @"vnos podatkov/Verzija_7/priloga8a.htm";
                    case "Att08b-8": return @"vnos podatkov/Verzija_7/priloga8b.htm";
                    case "Att08a1-8": return @"vnos podatkov/Verzija_7/priloga8a1.htm";
                    case "Att08b1-8": return @"vnos podatkov/Verzija_7/priloga8b1.htm";
                    case "Att09-8": return @"vnos podatkov/Verzija_7/priloga9.htm";
                    case "Att10-8": return @"vnos podatkov/Verzija_7/priloga10.htm";
                    case "Att11-8": return @"vnos podatkov/Verzija_7/priloga11.htm";
                    case "Att12-8": return @"vnos podatkov/Verzija_7/priloga12.htm";
                    case "Att13-8": return @"vnos podatkov/Verzija_7/priloga13.htm";
                    case "Att13a-8": return @"vnos podatkov/Verzija_7/priloga13a.htm";
                    case "Att14-8": return @"vnos podatkov/Verzija_7/priloga14.htm";
                    case "Att15-8": return @"vnos podatkov/Verzija_7/priloga15.htm";
                    case "Att16-8": return @"vnos podatkov/Verzija_7/priloga16.htm";
                    case "Att17-8": return @"vnos podatkov/Verzija_7/priloga17.htm";
                    case "Att18-8": return @"vnos podatkov/Verzija_7/priloga18.htm";
                    case "Att19-8": return @"vnos podatkov/Verzija_7/priloga19.htm";
                    case "Att20-8": return @"vnos podatkov/Verzija_7/priloga20.htm";
                    case "AttPomur1-8": return @"vnos podatkov/Verzija_7/prilogaPomurje1.htm";
                    case "AttPomur2-8": return @"vnos podatkov/Verzija_7/prilogaPomurje2.htm";
                    case "AttZSRR1-8": return @"vnos podatkov/Verzija_7/prilogaZSRR-2_1.htm";
                    case "AttZSRR2-8": return @"vnos podatkov/Verzija_7/prilogaZSRR-2_2.htm";
                    case "AttZDavP4-8": return @"vnos podatkov/Verzija_7/prilogaZDavP4.htm";

                    // Version 9 jumps to the Verzija_9 folder, so the offset of one ends here and
                    // this table opens no Verzija_8 pages. The Pomur keys are no longer listed
                    // from this group on, so they reach the start page.
                    case "DOD_DDPO-9": return @"vnos podatkov/Verzija_9/Obrazec.htm";
                    case "DDD_DDD-9": return @"vnos podatkov/Verzija_9/Obrazec.htm";
                    case "Att01d-9": return @"vnos podatkov/Verzija_9/Obrazec.htm";
                    case "Att01n-9": return @"vnos podatkov/Verzija_9/Obrazec.htm";
                    case "Att03-9": return @"vnos podatkov/Verzija_9/priloga3.htm";
                    case "Att03a-9": return @"vnos podatkov/Verzija_9/priloga3a.htm";
                    case "Att04-9": return @"vnos podatkov/Verzija_9/priloga4.htm";
                    case "Att05-9": return @"vnos podatkov/Verzija_9/priloga5.htm";
                    case "Att06-9": return @"vnos podatkov/Verzija_9/priloga6.htm";
                    case "Att06a-9": return @"vnos podatkov/Verzija_9/priloga6a.htm";
                    case "Att07a-9": return @"vnos podatkov/Verzija_9/priloga7a.htm";
                    case "Att07b-9": return @"vnos podatkov/Verzija_9/priloga7b.htm";
                    case "Att07a1-9": return @"vnos podatkov/Verzija_9/priloga7a1.htm";
                    case "Att08-9": return @"vnos podatkov/Verzija_9/priloga8.htm";
                    case "Att08a-9": return @"vnos podatkov/Verzija_9/priloga8a.htm";
                    case "Att08b-9": return @"vnos podatkov/Verzija_9/priloga8b.htm";
                    case "Att08a1-9": return @"vnos podatkov/Verzija_9/priloga8a1.htm";
                    case "Att08b1-9": return @"vnos podatkov/Verzija_9/priloga8b1.htm";
                    case "Att09-9": return @"vnos podatkov/Verzija_9/priloga9.htm";
                    case "Att10-9": return @"vnos podatkov/Verzija_9/priloga10.htm";
                    case "Att11-9": return @"vnos podatkov/Verzija_9/priloga11.htm";
                    case "Att12-9": return @"vnos podatkov/Verzija_9/priloga12.htm";
                    case "Att13-9": return @"vnos podatkov/Verzija_9/priloga13.htm";
                    case "Att13a-9": return @"vnos podatkov/Verzija_9/priloga13a.htm";
                    case "Att14-9": return @"vnos podatkov/Verzija_9/priloga14.htm";
                    case "Att15-9": return @"vnos podatkov/Verzija_9/priloga15.htm";
                    case "Att16-9": return @"vnos podatkov/Verzija_9/priloga16.htm";
                    case "Att17-9": return @"vnos podatkov/Verzija_9/priloga17.htm";
                    case "Att18-9": return @"vnos podatkov/Verzija_9/priloga18.htm";
                    case "Att19-9": return @"vnos podatkov/Verzija_9/priloga19.htm";
                    case "Att20-9": return @"vnos podatkov/Verzija_9/priloga20.htm";
                    case "AttZSRR1-9": return @"vnos podatkov/Verzija_9/prilogaZSRR-2_1.htm";
                    case "AttZSRR2-9": return @"vnos podatkov/Verzija_9/prilogaZSRR-2_2.htm";
                    case "AttZDavP4-9": return @"vnos podatkov/Verzija_9/prilogaZDavP4.htm";

                    // Version 10 group maps to Verzija_10 and lists the same keys as version 9,
                    // for example Att13a-10 to vnos podatkov/Verzija_10/priloga13a.htm.
                    case "DOD_DDPO-10": return @"vnos podatkov/Verzija_10/Obrazec.htm";
                    case "DDD_DDD-10": return @"vnos podatkov/Verzija_10/Obrazec.htm";
                    case "Att01d-10": return @"vnos podatkov/Verzija_10/Obrazec.htm";
                    case "Att01n-10": return @"vnos podatkov/Verzija_10/Obrazec.htm";
                    case "Att03-10": return @"vnos podatkov/Verzija_10/priloga3.htm";
                    case "Att03a-10": return @"vnos podatkov/Verzija_10/priloga3a.htm";
                    case "Att04-10": return @"vnos podatkov/Verzija_10/priloga4.htm";
                    case "Att05-10": return @"vnos podatkov/Verzija_10/priloga5.htm";
                    case "Att06-10": return @"vnos podatkov/Verzija_10/priloga6.htm";
                    case "Att06a-10": return @"vnos podatkov/Verzija_10/priloga6a.htm";
                    case "Att07a-10": return @"vnos podatkov/Verzija_10/priloga7a.htm";
                    case "Att07b-10": return @"vnos podatkov/Verzija_10/priloga7b.htm";
                    case "Att07a1-10": return @"vnos podatkov/Verzija_10/priloga7a1.htm";
                    case "Att08-10": return @"vnos podatkov/Verzija_10/priloga8.htm";
                    case "Att08a-10": return @"vnos podatkov/Verzija_10/priloga8a.htm";
                    case "Att08b-10": return @"vnos podatkov/Verzija_10/priloga8b.htm";
                    case "Att08a1-10": return @"vnos podatkov/Verzija_10/priloga8a1.htm";
                    case "Att08b1-10": return @"vnos podatkov/Verzija_10/priloga8b1.htm";
                    case "Att09-10": return @"vnos podatkov/Verzija_10/priloga9.htm";
                    case "Att10-10": return @"vnos podatkov/Verzija_10/priloga10.htm";
                    case "Att11-10": return @"vnos podatkov/Verzija_10/priloga11.htm";
                    case "Att12-10": return @"vnos podatkov/Verzija_10/priloga12.htm";
                    case "Att13-10": return @"vnos podatkov/Verzija_10/priloga13.htm";
                    case "Att13a-10": return @"vnos podatkov/Verzija_10/priloga13a.htm";
                    case "Att14-10": return @"vnos podatkov/Verzija_10/priloga14.htm";
                    case "Att15-10": return @"vnos podatkov/Verzija_10/priloga15.htm";
                    case "Att16-10": return @"vnos podatkov/Verzija_10/priloga16.htm";
                    case "Att17-10": return @"vnos podatkov/Verzija_10/priloga17.htm";
                    case "Att18-10": return @"vnos podatkov/Verzija_10/priloga18.htm";
                    case "Att19-10": return @"vnos podatkov/Verzija_10/priloga19.htm";
                    case "Att20-10": return @"vnos podatkov/Verzija_10/priloga20.htm";
                    case "AttZSRR1-10": return @"vnos podatkov/Verzija_10/prilogaZSRR-2_1.htm";
                    case "AttZSRR2-10": return @"vnos podatkov/Verzija_10/prilogaZSRR-2_2.htm";
                    // In this group AttZDavP4 opens ObrazecSamoprijava-1.htm instead of a
                    // prilogaZDavP4 page.
                    case "AttZDavP4-10": return @"vnos podatkov/Verzija_10/ObrazecSamoprijava-1.htm";

                    // Any key not listed above, including null, the empty string or a form name
                    // without its own page, gets this start page; the method never returns null.
                    default:
                        return @"osnovna stran.htm";
                }
            }
            else
            {
                // Table for every form type other than DDD. Here the versioned keys map suffix -N
                // straight to Verzija_N for N from 1 to 8, and group 9 goes to Verzija_11. So
                // Att05-6 opens vnos podatkov/Verzija_6/priloga5.htm here, whereas the DDD table
                // opens Verzija_5/priloga5.htm for the same key.
                switch (helpKeywordShortcut)
                {
                    case "Dobrodosli": return "Osnovna stran.htm";
                    case "nastavitve": return @"Splošno o programu/nastavitve.htm";
                    case "rrc": return @"Splošno o programu/rrc.htm";
                    case "odredba": return @"odredba/pravilnik.htm";
                    case "vnoszav": return @"vnos zavezancev/vnos zavezancev.htm";
                    case "izbzav": return @"vnos zavezancev/izbira zavezancev.htm";
                    case "vnospod": return @"vnos podatkov/vnos podatkov.htm";
                    case "seznam": return @"vnos podatkov/seznam.htm";
                    case "dostava": return @"dostava podatkov na durs/dostava podatkov.htm";
                    case "validacija": return @"dostava podatkov na durs/validacija.htm";
                    case "uvoz": return @"dostava podatkov na durs/Uvoz.htm";
                    case "faq": return @"pogosta vprašanja/FAQ.htm";
                    case "nasveti": return @"pogosta vprašanja/nasveti.htm";
                    case "nasvet01": return @"pogosta vprašanja/nasveti.htm#nasvet01";
                    case "nasvet02": return @"pogosta vprašanja/nasveti.htm#nasvet02";
                    case "nasvet03": return @"pogosta vprašanja/nasveti.htm#nasvet03";
                    case "nasvet04": return @"pogosta vprašanja/nasveti.htm#nasvet04";
                    // In this table the nav keys point to Verzija_11 pages in the Odredba folder,
                    // except navDdpoDruzbe, which opens a Verzija_6 page under vnos podatkov.
                    case "navAttZDavP4": return @"Odredba/Verzija_11/PrilogaZDavP4.htm";
                    case "navDdpoDruzbe": return @"vnos podatkov/Verzija_6/prilogaStat_spr.htm";
                    // The CbCR nav keys exist only in this table, and each page carries the key's
                    // own name, for example navCbCR1 opens Odredba/Verzija_11/navCbCR1.htm.
                    case "navDdpoCbCR": return  @"Odredba/Verzija_11/navDdpoCbCR.htm";
                    case "navCbCR": return  @"Odredba/Verzija_11/navCbCR.htm";
                    case "navCbCR1": return  @"Odredba/Verzija_11/navCbCR1.htm";
                    case "navCbCR2": return  @"Odredba/Verzija_11/navCbCR2.htm";
                    case "navCbCRB": return  @"Odredba/Verzija_11/navCbCRB.htm";
                    case "navCbCR4": return  @"Odredba/Verzija_11/navCbCR4.htm";
                    case "navSamoprijava1": return @"Odredba/Verzija_11/ObrazecSamoprijava-1.htm";

                    // Group 1 lists the same keys and pages as group 1 of the DDD table.
                    case "DOD_DDPO-1": return @"vnos podatkov/Verzija_1/Obrazec.htm";
                    case "DOD_DDD-1": return @"vnos podatkov/Verzija_1/Obrazec.htm";
                    case "Att03-1": return @"vnos podatkov/Verzija_1/priloga3.htm";
                    case "Att03a-1": return @"vnos podatkov/Verzija_1/priloga3a.htm";
                    case "Att04-1": return @"vnos podatkov/Verzija_1/priloga4.htm";
                    case "Att05-1": return @"vnos podatkov/Verzija_1/priloga5.htm";
                    case "Att06-1": return @"vnos podatkov/Verzija_1/priloga6.htm";
                    case "Att07-1": return @"vnos podatkov/Verzija_1/priloga7.htm";
                    case "Att07a-1": return @"vnos podatkov/Verzija_1/priloga7a.htm";
                    case "Att07b-1": return @"vnos podatkov/Verzija_1/priloga7b.htm";
                    case "Att08-1": return @"vnos podatkov/Verzija_1/priloga8.htm";
                    case "Att09-1": return @"vnos podatkov/Verzija_1/priloga9.htm";
                    case "Att10-1": return @"vnos podatkov/Verzija_1/priloga10.htm";
                    case "Att11-1": return @"vnos podatkov/Verzija_1/priloga11.htm";
                    case "Att12-1": return @"vnos podatkov/Verzija_1/priloga12.htm";
                    case "Att13-1": return @"vnos podatkov/Verzija_1/priloga13.htm";
                    case "Att14-1": return @"vnos podatkov/Verzija_1/priloga14.htm";
                    case "Att15-1": return @"vnos podatkov/Verzija_1/priloga15.htm";
                    case "Att16-1": return @"vnos podatkov/Verzija_1/priloga16.htm";

                    // Group 2 lists the same keys and pages as group 2 of the DDD table.
                    case "DOD_DDPO-2": return @"vnos podatkov/Verzija_2/Obrazec.htm";
                    case "DDD_DDD-2": return @"vnos podatkov/Verzija_2/Obrazec.htm";
                    case "Att03-2": return @"vnos podatkov/Verzija_2/priloga3.htm";
                    case "Att03a-2": return @"vnos podatkov/Verzija_2/priloga3a.htm";
                    case "Att04-2": return @"vnos podatkov/Verzija_2/priloga4.htm";
                    case "Att05-2": return @"vnos podatkov/Verzija_2/priloga5.htm";
                    case "Att06-2": return @"vnos podatkov/Verzija_2/priloga6.htm";
                    case "Att07-2": return @"vnos podatkov/Verzija_2/priloga7.htm";
                    case "Att07a-2": return @"vnos podatkov/Verzija_2/priloga7a.htm";
                    case "Att07b-2": return @"vnos podatkov/Verzija_2/priloga7b.htm";
                    case "Att08a-2": return @"vnos podatkov/Verzija_2/priloga8a.htm";
                    case "Att08b-2": return @"vnos podatkov/Verzija_2/priloga8b.htm";
                    case "Att08-2": return @"vnos podatkov/Verzija_2/priloga8.htm";
                    case "Att09-2": return @"vnos podatkov/Verzija_2/priloga9.htm";
                    case "Att10-2": return @"vnos podatkov/Verzija_2/priloga10.htm";
                    case "Att11-2": return @"vnos podatkov/Verzija_2/priloga11.htm";
                    case "Att12-2": return @"vnos podatkov/Verzija_2/priloga12.htm";
                    case "Att13-2": return @"vnos podatkov/Verzija_2/priloga13.htm";
                    case "Att14-2": return @"vnos podatkov/Verzija_2/priloga14.htm";
                    case "Att15-2": return @"vnos podatkov/Verzija_2/priloga15.htm";
                    case "Att16-2": return @"vnos podatkov/Verzija_2/priloga16.htm";
                    case "Att17-2": return @"vnos podatkov/Verzija_2/priloga17.htm";

                    // Unlike the DDD table, group 3 here uses the Verzija_3 folder for all of its
                    // keys, so Att05-3 opens vnos podatkov/Verzija_3/priloga5.htm.
                    case "DOD_DDPO-3": return @"vnos podatkov/Verzija_3/Obrazec.htm";
                    case "DDD_DDD-3": return @"vnos podatkov/Verzija_3/Obrazec.htm";
                    case "Att03-3": return @"vnos podatkov/Verzija_3/priloga3.htm";
                    case "Att03a-3": return @"vnos podatkov/Verzija_3/priloga3a.htm";
                    case "Att04-3": return @"vnos podatkov/Verzija_3/priloga4.htm";
                    case "Att05-3": return @"vnos podatkov/Verzija_3/priloga5.htm";
                    case "Att06-3": return @"vnos podatkov/Verzija_3/priloga6.htm";
                    case "Att07-3": return @"vnos podatkov/Verzija_3/priloga7.htm";
                    case "Att07a-3": return @"vnos podatkov/Verzija_3/priloga7a.htm";
                    case "Att07a1-3": return @"vnos podatkov/Verzija_3/priloga7a1.htm";
                    case "Att07b-3": return @"vnos podatkov/Verzija_3/priloga7b.htm";
                    case "Att07b1-3": return @"vnos podatkov/Verzija_3/priloga7b1.htm";
                    case "Att08a-3": return @"vnos podatkov/Verzija_3/priloga8a.htm";
                    case "Att08b-3": return @"vnos podatkov/Verzija_3/priloga8b.htm";
                    case "Att08-3": return @"vnos podatkov/Verzija_3/priloga8.htm";
                    case "Att09-3": return @"vnos podatkov/Verzija_3/priloga9.htm";
                    case "Att10-3": return @"vnos podatkov/Verzija_3/priloga10.htm";
                    case "Att11-3": return @"vnos podatkov/Verzija_3/priloga11.htm";
                    case "Att12-3": return @"vnos podatkov/Verzija_3/priloga12.htm";
                    case "Att13-3": return @"vnos podatkov/Verzija_3/priloga13.htm";
                    case "Att14-3": return @"vnos podatkov/Verzija_3/priloga14.htm";
                    case "Att15-3": return @"vnos podatkov/Verzija_3/priloga15.htm";
                    case "Att16-3": return @"vnos podatkov/Verzija_3/priloga16.htm";
                    case "Att17-3": return @"vnos podatkov/Verzija_3/priloga17.htm";

                    // From group 4 to group 8 the suffix number equals the folder number here, so
                    // Att05-4 opens vnos podatkov/Verzija_4/priloga5.htm. Group 4 adds 8a1, 8b1
                    // and 13a, as in the DDD table.
                    case "DOD_DDPO-4": return @"vnos podatkov/Verzija_4/Obrazec.htm";
                    case "DDD_DDD-4": return @"vnos podatkov/Verzija_4/Obrazec.htm";
                    case "Att03-4": return @"vnos podatkov/Verzija_4/priloga3.htm";
                    case "Att03a-4": return @"vnos podatkov/Verzija_4/priloga3a.htm";
                    case "Att04-4": return @"vnos podatkov/Verzija_4/priloga4.htm";
                    case "Att05-4": return @"vnos podatkov/Verzija_4/priloga5.htm";
                    case "Att06-4": return @"vnos podatkov/Verzija_4/priloga6.htm";
                    case "Att07-4": return @"vnos podatkov/Verzija_4/priloga7.htm";
                    case "Att07a-4": return @"vnos podatkov/Verzija_4/priloga7a.htm";
                    case "Att07b-4": return @"vnos podatkov/Verzija_4/priloga7b.htm";
                    case "Att07a1-4": return @"vnos podatkov/Verzija_4/priloga7a1.htm";
                    case "Att07b1-4": return @"vnos podatkov/Verzija_4/priloga7b1.htm";
                    case "Att08-4": return @"vnos podatkov/Verzija_4/priloga8.htm";
                    case "Att08a-4": return @"vnos podatkov/Verzija_4/priloga8a.htm";
                    case "Att08b-4": return @"vnos podatkov/Verzija_4/priloga8b.htm";
                    case "Att08a1-4": return @"vnos podatkov/Verzija_4/priloga8a1.htm";
                    case "Att08b1-4": return @"vnos podatkov/Verzija_4/priloga8b1.htm";
                    case "Att09-4": return @"vnos podatkov/Verzija_4/priloga9.htm";
                    case "Att10-4": return @"vnos podatkov/Verzija_4/priloga10.htm";
                    case "Att11-4": return @"vnos podatkov/Verzija_4/priloga11.htm";
                    case "Att12-4": return @"vnos podatkov/Verzija_4/priloga12.htm";
                    case "Att13-4": return @"vnos podatkov/Verzija_4/priloga13.htm";
                    case "Att13a-4": return @"vnos podatkov/Verzija_4/priloga13a.htm";
                    case "Att14-4": return @"vnos podatkov/Verzija_4/priloga14.htm";
                    case "Att15-4": return @"vnos podatkov/Verzija_4/priloga15.htm";
                    case "Att16-4": return @"vnos podatkov/Verzija_4/priloga16.htm";
                    case "Att17-4": return @"vnos podatkov/Verzija_4/priloga17.htm";

                    // Group 5 maps to Verzija_5 and, like group 5 of the DDD table, adds 6a, 18,
                    // 19 and the Pomur and ZDavP4 attachments.
                    case "DOD_DDPO-5": return @"vnos podatkov/Verzija_5/Obrazec.htm";
                    case "DDD_DDD-5": return @"vnos podatkov/Verzija_5/Obrazec.htm";
                    case "Att03-5": return @"vnos podatkov/Verzija_5/priloga3.htm";
                    case "Att03a-5": return @"vnos podatkov/Verzija_5/priloga3a.htm";
                    case "Att04-5": return @"vnos podatkov/Verzija_5/priloga4.htm";
                    case "Att05-5": return @"vnos podatkov/Verzija_5/priloga5.htm";
                    case "Att06-5": return @"vnos podatkov/Verzija_5/priloga6.htm";
                    case "Att06a-5": return @"vnos podatkov/Verzija_5/priloga6a.htm";
                    case "Att07-5": return @"vnos podatkov/Verzija_5/priloga7.htm";
                    case "Att07a-5": return @"vnos podatkov/Verzija_5/priloga7a.htm";
                    case "Att07b-5": return @"vnos podatkov/Verzija_5/priloga7b.htm";
                    case "Att07a1-5": return @"vnos podatkov/Verzija_5/priloga7a1.htm";
                    case "Att07b1-5": return @"vnos podatkov/Verzija_5/priloga7b1.htm";
                    case "Att08-5": return @"vnos podatkov/Verzija_5/priloga8.htm";
                    case "Att08a-5": return @"vnos podatkov/Verzija_5/priloga8a.htm";
                    case "Att08b-5": return @"vnos podatkov/Verzija_5/priloga8b.htm";
                    case "Att08a1-5": return @"vnos podatkov/Verzija_5/priloga8a1.htm";
                    case "Att08b1-5": return @"vnos podatkov/Verzija_5/priloga8b1.htm";
                    case "Att09-5": return @"vnos podatkov/Verzija_5/priloga9.htm";
                    case "Att10-5": return @"vnos podatkov/Verzija_5/priloga10.htm";
                    case "Att11-5": return @"vnos podatkov/Verzija_5/priloga11.htm";
                    case "Att12-5": return @"vnos podatkov/Verzija_5/priloga12.htm";
                    case "Att13-5": return @"vnos podatkov/Verzija_5/priloga13.htm";
                    case "Att13a-5": return @"vnos podatkov/Verzija_5/priloga13a.htm";
                    case "Att14-5": return @"vnos podatkov/Verzija_5/priloga14.htm";
                    case "Att15-5": return @"vnos podatkov/Verzija_5/priloga15.htm";
                    case "Att16-5": return @"vnos podatkov/Verzija_5/priloga16.htm";
                    case "Att17-5": return @"vnos podatkov/Verzija_5/priloga17.htm";
                    case "Att18-5": return @"vnos podatkov/Verzija_5/priloga18.htm";
                    case "Att19-5": return @"vnos podatkov/Verzija_5/priloga19.htm";
                    case "AttPomur1-5": return @"vnos podatkov/Verzija_5/prilogaPomurje1.htm";
                    case "AttPomur2-5": return @"vnos podatkov/Verzija_5/prilogaPomurje2.htm";
                    case "AttZDavP4-5": return @"vnos podatkov/Verzija_5/prilogaZDavP4.htm";

                    // Group 6 maps to Verzija_6 and already lists the ZSRR attachments, which the
                    // DDD table first lists in group 7.
                    case "DOD_DDPO-6": return @"vnos podatkov/Verzija_6/Obrazec.htm";
                    case "DDD_DDD-6": return @"vnos podatkov/Verzija_6/Obrazec.htm";
                    case "Att03-6": return @"vnos podatkov/Verzija_6/priloga3.htm";
                    case "Att03a-6": return @"vnos podatkov/Verzija_6/priloga3a.htm";
                    case "Att04-6": return @"vnos podatkov/Verzija_6/priloga4.htm";
                    case "Att05-6": return @"vnos podatkov/Verzija_6/priloga5.htm";
                    case "Att06-6": return @"vnos podatkov/Verzija_6/priloga6.htm";
                    case "Att06a-6": return @"vnos podatkov/Verzija_6/priloga6a.htm";
                    case "Att07-6": return @"vnos podatkov/Verzija_6/priloga7.htm";
                    case "Att07a-6": return @"vnos podatkov/Verzija_6/priloga7a.htm";
                    case "Att07b-6": return @"vnos podatkov/Verzija_6/priloga7b.htm";
                    case "Att07a1-6": return @"vnos podatkov/Verzija_6/priloga7a1.htm";
                    case "Att07b1-6": return @"vnos podatkov/Verzija_6/priloga7b1.htm";
                    case "Att08-6": return @"vnos podatkov/Verzija_6/priloga8.htm";
                    case "Att08a-6": return @"vnos podatkov/Verzija_6/priloga8a.htm";
                    case "Att08b-6": return @"vnos podatkov/Verzija_6/priloga8b.htm";
                    case "Att08a1-6": return @"vnos podatkov/Verzija_6/priloga8a1.htm";
                    case "Att08b1-6": return @"vnos podatkov/Verzija_6/priloga8b1.htm";
                    case "Att09-6": return @"vnos podatkov/Verzija_6/priloga9.htm";
                    case "Att10-6": return @"vnos podatkov/Verzija_6/priloga10.htm";
                    case "Att11-6": return @"vnos podatkov/Verzija_6/priloga11.htm";
                    case "Att12-6": return @"vnos podatkov/Verzija_6/priloga12.htm";
                    case "Att13-6": return @"vnos podatkov/Verzija_6/priloga13.htm";
                    case "Att13a-6": return @"vnos podatkov/Verzija_6/priloga13a.htm";
                    case "Att14-6": return @"vnos podatkov/Verzija_6/priloga14.htm";
                    case "Att15-6": return @"vnos podatkov/Verzija_6/priloga15.htm";
                    case "Att16-6": return @"vnos podatkov/Verzija_6/priloga16.htm";
                    case "Att17-6": return @"vnos podatkov/Verzija_6/priloga17.htm";
                    case "Att18-6": return @"vnos podatkov/Verzija_6/priloga18.htm";
                    case "Att19-6": return @"vnos podatkov/Verzija_6/priloga19.htm";
                    case "AttPomur1-6": return @"vnos podatkov/Verzija_6/prilogaPomurje1.htm";
                    case "AttPomur2-6": return @"vnos podatkov/Verzija_6/prilogaPomurje2.htm";
                    // AttZSRR1-6 opens vnos podatkov/Verzija_6/prilogaZSRR-2_1.htm here; in the
                    // DDD table this key is not listed, so there it reaches the start page.
                    case "AttZSRR1-6": return @"vnos podatkov/Verzija_6/prilogaZSRR-2_1.htm";
                    case "AttZSRR2-6": return @"vnos podatkov/Verzija_6/prilogaZSRR-2_2.htm";
                    case "AttZDavP4-6": return @"vnos podatkov/Verzija_6/prilogaZDavP4.htm";

                    // Group 7 maps to Verzija_7 and adds Att20, while still listing Att07-7 and
                    // Att07b1-7, which the DDD table leaves out of its group 7.
                    case "DOD_DDPO-7": return @"vnos podatkov/Verzija_7/Obrazec.htm";
                    case "DDD_DDD-7": return @"vnos podatkov/Verzija_7/Obrazec.htm";
                    case "Att03-7": return @"vnos podatkov/Verzija_7/priloga3.htm";
                    case "Att03a-7": return @"vnos podatkov/Verzija_7/priloga3a.htm";
                    case "Att04-7": return @"vnos podatkov/Verzija_7/priloga4.htm";
                    case "Att05-7": return @"vnos podatkov/Verzija_7/priloga5.htm";
                    case "Att06-7": return @"vnos podatkov/Verzija_7/priloga6.htm";
                    case "Att06a-7": return @"vnos podatkov/Verzija_7/priloga6a.htm";
                    case "Att07-7": return @"vnos podatkov/Verzija_7/priloga7.htm";
                    case "Att07a-7": return @"vnos podatkov/Verzija_7/priloga7a.htm";
                    case "Att07b-7": return @"vnos podatkov/Verzija_7/priloga7b.htm";
                    case "Att07a1-7": return @"vnos podatkov/Verzija_7/priloga7a1.htm";
                    case "Att07b1-7": return @"vnos podatkov/Verzija_7/priloga7b1.htm";
                    case "Att08-7": return @"vnos podatkov/Verzija_7/priloga8.htm";
                    case "Att08a-7": return @"vnos podatkov/Verzija_7/priloga8a.htm";
                    case "Att08b-7": return @"vnos podatkov/Verzija_7/priloga8b.htm";
                    case "Att08a1-7": return @"vnos podatkov/Verzija_7/priloga8a1.htm";
                    case "Att08b1-7": return @"vnos podatkov/Verzija_7/priloga8b1.htm";
                    case "Att09-7": return @"vnos podatkov/Verzija_7/priloga9.htm";
                    case "Att10-7": return @"vnos podatkov/Verzija_7/priloga10.htm";
                    case "Att11-7": return @"vnos podatkov/Verzija_7/priloga11.htm";
                    case "Att12-7": return @"vnos podatkov/Verzija_7/priloga12.htm";
                    case "Att13-7": return @"vnos podatkov/Verzija_7/priloga13.htm";
                    case "Att13a-7": return @"vnos podatkov/Verzija_7/priloga13a.htm";
                    case "Att14-7": return @"vnos podatkov/Verzija_7/priloga14.htm";
                    case "Att15-7": return @"vnos podatkov/Verzija_7/priloga15.htm";
                    case "Att16-7": return @"vnos podatkov/Verzija_7/priloga16.htm";
                    case "Att17-7": return @"vnos podatkov/Verzija_7/priloga17.htm";
                    case "Att18-7": return @"vnos podatkov/Verzija_7/priloga18.htm";
                    case "Att19-7": return @"vnos podatkov/Verzija_7/priloga19.htm";
                    case "Att20-7": return @"vnos podatkov/Verzija_7/priloga20.htm";
                    case "AttPomur1-7": return @"vnos podatkov/Verzija_7/prilogaPomurje1.htm";
                    case "AttPomur2-7": return @"vnos podatkov/Verzija_7/prilogaPomurje2.htm";
                    case "AttZSRR1-7": return @"vnos podatkov/Verzija_7/prilogaZSRR-2_1.htm";
                    case "AttZSRR2-7": return @"vnos podatkov/Verzija_7/prilogaZSRR-2_2.htm";
                    case "AttZDavP4-7": return @"vnos podatkov/Verzija_7/prilogaZDavP4.htm";

                    // Group 8 maps to Verzija_8. It lists no Att01d, Att01n or Pomur keys, so in
                    // this table those keys reach the start page.
                    case "DOD_DDPO-8": return @"vnos podatkov/Verzija_8/Obrazec.htm";
                    case "DDD_DDD-8": return @"vnos podatkov/Verzija_8/Obrazec.htm";
                    case "Att03-8": return @"vnos podatkov/Verzija_8/priloga3.htm";
                    case "Att03a-8": return @"vnos podatkov/Verzija_8/priloga3a.htm";
                    case "Att04-8": return @"vnos podatkov/Verzija_8/priloga4.htm";
                    case "Att05-8": return @"vnos podatkov/Verzija_8/priloga5.htm";
                    case "Att06-8": return @"vnos podatkov/Verzija_8/priloga6.htm";
                    case "Att06a-8": return @"vnos podatkov/Verzija_8/priloga6a.htm";
                    case "Att07-8": return @"vnos podatkov/Verzija_8/priloga7.htm";
                    case "Att07a-8": return @"vnos podatkov/Verzija_8/priloga7a.htm";
                    case "Att07b-8": return @"vnos podatkov/Verzija_8/priloga7b.htm";
                    case "Att07a1-8": return @"vnos podatkov/Verzija_8/priloga7a1.htm";
                    case "Att07b1-8": return @"vnos podatkov/Verzija_8/priloga7b1.htm";
                    case "Att08-8": return @"vnos podatkov/Verzija_8/priloga8.htm";
                    case "Att08a-8": return @"vnos podatkov/Verzija_8/priloga8a.htm";
                    case "Att08b-8": return @"vnos podatkov/Verzija_8/priloga8b.htm";
                    case "Att08a1-8": return @"vnos podatkov/Verzija_8/priloga8a1.htm";
                    case "Att08b1-8": return @"vnos podatkov/Verzija_8/priloga8b1.htm";
                    case "Att09-8": return @"vnos podatkov/Verzija_8/priloga9.htm";
                    case "Att10-8": return @"vnos podatkov/Verzija_8/priloga10.htm";
                    case "Att11-8": return @"vnos podatkov/Verzija_8/priloga11.htm";
                    case "Att12-8": return @"vnos podatkov/Verzija_8/priloga12.htm";
                    case "Att13-8": return @"vnos podatkov/Verzija_8/priloga13.htm";
                    case "Att13a-8": return @"vnos podatkov/Verzija_8/priloga13a.htm";
                    case "Att14-8": return @"vnos podatkov/Verzija_8/priloga14.htm";
                    case "Att15-8": return @"vnos podatkov/Verzija_8/priloga15.htm";
                    case "Att16-8": return @"vnos podatkov/Verzija_8/priloga16.htm";
                    case "Att17-8": return @"vnos podatkov/Verzija_8/priloga17.htm";
                    case "Att18-8": return @"vnos podatkov/Verzija_8/priloga18.htm";
                    case "Att19-8": return @"vnos podatkov/Verzija_8/priloga19.htm";
                    case "Att20-8": return @"vnos podatkov/Verzija_8/priloga20.htm";
                    case "AttZSRR1-8": return @"vnos podatkov/Verzija_8/prilogaZSRR-2_1.htm";
                    case "AttZSRR2-8": return @"vnos podatkov/Verzija_8/prilogaZSRR-2_2.htm";
                    // This key returns the same string as the default branch, so it opens the
                    // start page just like an unknown key.
                    case "AttZDavP4-8": return @"osnovna stran.htm";

                    // Group 9 goes to the Verzija_11 folder, so this table opens no Verzija_9 or
                    // Verzija_10 pages. Only DOD_DDPO-9 is listed for the main form in this group;
                    // a DDD_DDD-9 key reaches the default start page here.
                    case "DOD_DDPO-9": return @"vnos podatkov/Verzija_11/Obrazec.htm";
                    case "Att03-9": return @"vnos podatkov/Verzija_11/priloga3.htm";
                    case "Att03a-9": return @"vnos podatkov/Verzija_11/priloga3a.htm";
                    case "Att04-9": return @"vnos podatkov/Verzija_11/priloga4.htm";
                    case "Att05-9": return @"vnos podatkov/Verzija_11/priloga5.htm";
                    case "Att06-9": return @"vnos podatkov/Verzija_11/priloga6.htm";
                    case "Att06a-9": return @"vnos podatkov/Verzija_11/priloga6a.htm";
                    case "Att07-9": return @"vnos podatkov/Verzija_11/priloga7.htm";
                    case "Att07a-9": return @"vnos podatkov/Verzija_11/priloga7a.htm";
                    case "Att07b-9": return @"vnos podatkov/Verzija_11/priloga7b.htm";
                    case "Att07a1-9": return @"vnos podatkov/Verzija_11/priloga7a1.htm";
                    case "Att07b1-9": return @"vnos podatkov/Verzija_11/priloga7b1.htm";
                    case "Att08-9": return @"vnos podatkov/Verzija_11/priloga8.htm";
                    case "Att08a-9": return @"vnos podatkov/Verzija_11/priloga8a.htm";
                    case "Att08b-9": return @"vnos podatkov/Verzija_11/priloga8b.htm";
                    case "Att08a1-9": return @"vnos podatkov/Verzija_11/priloga8a1.htm";
                    case "Att08b1-9": return @"vnos podatkov/Verzija_11/priloga8b1.htm";
                    case "Att09-9": return @"vnos podatkov/Verzija_11/priloga9.htm";
                    case "Att10-9": return @"vnos podatkov/Verzija_11/priloga10.htm";
                    case "Att11-9": return @"vnos podatkov/Verzija_11/priloga11.htm";
                    case "Att12-9": return @"vnos podatkov/Verzija_11/priloga12.htm";
                    case "Att13-9": return @"vnos podatkov/Verzija_11/priloga13.htm";
                    case "Att13a-9": return @"vnos podatkov/Verzija_11/priloga13a.htm";
                    case "Att14-9": return @"vnos podatkov/Verzija_11/priloga14.htm";
                    case "Att15-9": return @"vnos podatkov/Verzija_11/priloga15.htm";
                    case "Att16-9": return @"vnos podatkov/Verzija_11/priloga16.htm";
                    case "Att17-9": return @"vnos podatkov/Verzija_11/priloga17.htm";
                    case "Att18-9": return @"vnos podatkov/Verzija_11/priloga18.htm";
                    case "Att19-9": return @"vnos podatkov/Verzija_11/priloga19.htm";
                    case "Att20-9": return @"vnos podatkov/Verzija_11/priloga20.htm";
                    case "AttZSRR1-9": return @"vnos podatkov/Verzija_11/prilogaZSRR-2_1.htm";
                    case "AttZSRR2-9": return @"vnos podatkov/Verzija_11/prilogaZSRR-2_2.htm";
                    // AttCbCR-9 appears only in this group of this table; under FormType DDD the
                    // same key opens the start page.
                    case "AttCbCR-9": return @"vnos podatkov/Verzija_11/prilogaCbCR.htm";
                    // As in the last group of the DDD table, AttZDavP4 opens
                    // ObrazecSamoprijava-1.htm rather than a prilogaZDavP4 page.
                    case "AttZDavP4-9": return @"vnos podatkov/Verzija_11/ObrazecSamoprijava-1.htm";

                    // Same fallback as the DDD table: unknown keys, null and the empty string all
                    // open the start page, so every call returns a non-null path.
                    default:
                        return @"osnovna stran.htm";
                }
            }
        }
    }
}
