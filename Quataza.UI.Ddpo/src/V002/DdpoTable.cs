/*
 * A Windows Forms control that shows one DOD_DDPO record taken from the form's Root document,
 * which must be a V002 Root. BindControls points the ddpoBS binding source at
 * Root.Envelope.Body.DOD_DDPO. Each time that source reports a current-item change, four text
 * boxes are refilled with two-decimal text built from four nullable decimal properties of the same
 * record. EndEdit commits pending edits through the binding source. Because the handler is hooked
 * in the constructor, setting DataSource in BindControls already fills the text boxes, so Root
 * must be set before BindControls runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.Classes.Ddpo;
using Quataza.Classes.Ddpo.V002;
using Quataza.UI.Common;
using Quataza.Validation.Common;

namespace Quataza.UI.Ddpo.V002 {
  public partial class DdpoTable : BaseFormControl {

    /// <summary>
    /// Container for the designer-created components; Dispose releases it, and it may be null when
    /// no such components were added.
    /// </summary>
    private IContainer components;
    private SilTableLayoutPanel silTableLayoutPanel1;
    /// <summary>
    /// Binding source whose DataSource is the DOD_DDPO record; it is assigned in BindControls, not
    /// here, and its CurrentItemChanged event drives the four formatted text boxes.
    /// </summary>
    private SilBindingSource ddpoBS;
    private SilLabel silLabel1;
    private SilLabel silLabel2;
    private SilLabel silLabel3;
    private SilTableProperty silTableProperty1;
    private SilTableProperty silTableProperty2;
    private SilTableProperty silTableProperty3;
    private SilTableProperty silTableProperty4;
    private SilTableProperty silTableProperty5;
    private SilTableProperty silTableProperty6;
    private SilTableProperty silTableProperty7;
    private SilTableProperty silTableProperty8;
    private SilTableProperty silTableProperty9;
    private SilTableProperty silTableProperty10;
    private SilTableProperty silTableProperty11;
    private SilTableProperty silTableProperty12;
    private SilTableProperty silTableProperty13;
    private SilTableProperty silTableProperty14;
    private SilTableProperty silTableProperty15;
    private SilTableProperty silTableProperty16;
    private SilTableProperty silTableProperty17;
    private SilTableProperty silTableProperty19;
    private SilTableProperty silTableProperty20;
    private SilTableProperty silTableProperty18;
    private SilTableProperty silTableProperty21;
    private SilTableProperty silTableProperty22;
    private SilTableProperty silTableProperty23;
    private SilTableProperty silTableProperty24;
    private SilTableProperty silTableProperty25;
    private SilTableProperty silTableProperty26;
    private SilTableProperty silTableProperty27;
    private SilTableProperty silTableProperty28;
    private SilTableProperty silTableProperty29;
    private SilTableProperty silTableProperty30;
    private SilTableProperty silTableProperty31;
    private SilTableProperty silTableProperty32;
    private SilTableProperty silTableProperty33;
    private SilTableProperty silTableProperty34;
    private SilTableProperty silTableProperty35;
    private SilTableProperty silTableProperty36;
    private SilTableProperty silTableProperty37;
    private SilTableProperty silTableProperty38;
    private SilTableProperty silTableProperty39;
    private SilTableProperty silTableProperty40;
    private SilTableProperty silTableProperty41;
    private SilTableProperty silTableProperty42;
    private SilTableProperty silTableProperty43;
    private SilTableProperty silTableProperty44;
    private SilTableProperty silTableProperty45;
    private SilTableProperty silTableProperty46;
    private SilTableProperty silTableProperty47;
    private SilTableProperty silTableProperty48;
    private SilTableProperty silTableProperty49;
    private SilTableProperty silTableProperty50;
    private SilTableProperty silTableProperty51;
    private SilTableProperty silTableProperty52;
    private SilTableProperty silTableProperty53;
    private SilTableProperty silTableProperty54;
    private SilTableProperty silTableProperty55;
    private SilTableProperty silTableProperty56;
    private SilTableProperty silTableProperty57;
    private SilTableProperty silTableProperty58;
    private SilTableProperty silTableProperty59;
    private SilTableProperty silTableProperty60;
    private SilTableProperty silTableProperty61;
    private SilTableProperty silTableProperty62;
    private SilTableProperty silTableProperty63;
    private SilTableProperty silTableProperty64;
    private SilTableProperty silTableProperty65;
    private SilTableProperty silTableProperty66;
    private SilTableProperty silTableProperty67;
    private SilTableProperty silTableProperty68;
    private SilTableProperty silTableProperty69;
    private SilTableProperty silTableProperty70;
    private SilTableProperty silTableProperty71;
    private SilTableProperty silTableProperty72;
    private SilTableProperty silTableProperty73;
    private SilTableProperty silTableProperty74;
    private SilTableProperty silTableProperty75;
    private SilTableProperty silTableProperty76;
    private SilTableProperty silTableProperty77;
    private SilTableProperty silTableProperty78;
    private SilTableProperty silTableProperty79;
    private SilTableProperty silTableProperty80;
    private SilTableProperty silTableProperty81;
    private SilTableProperty silTableProperty82;
    private SilTableProperty silTableProperty83;
    private SilTableProperty silTableProperty84;
    private SilTableProperty silTableProperty85;
    private SilTableProperty silTableProperty86;
    private SilTableProperty silTableProperty87;
    private SilTableProperty silTableProperty88;
    private SilTableProperty silTableProperty89;
    private SilTableProperty silTableProperty90;
    private SilTableProperty silTableProperty91;
    private SilTableProperty silTableProperty92;
    private SilTableProperty silTableProperty93;
    private SilTableProperty silTableProperty94;
    private SilTableProperty silTableProperty95;
    private SilTableProperty silTableProperty96;
    private SilTableProperty silTableProperty97;
    private SilTableProperty silTableProperty98;
    private SilTableProperty silTableProperty99;
    private SilTableProperty silTableProperty100;
    private SilTableProperty silTableProperty101;
    private SilTableProperty silTableProperty102;
    private SilTableProperty silTableProperty103;
    private SilTableProperty silTableProperty104;
    private SilTableProperty silTableProperty105;
    private SilTableProperty silTableProperty107;
    private SilTableProperty silTableProperty108;
    private SilTableProperty silTableProperty109;
    private SilTableProperty silTableProperty110;
    private SilTableProperty silTableProperty111;
    private SilTableProperty silTableProperty112;
    private SilTableProperty silTableProperty113;
    private SilTableProperty silTableProperty114;
    private SilTableProperty silTableProperty116;
    private SilTableProperty silTableProperty117;
    private SilLabel silLabel4;
    /// <summary>
    /// silTextBox1 to silTextBox4 are written by ddpoBS_CurrentItemChanged from E950, E950Per,
    /// E1040 and E1040Per, so their text follows the record only when that event fires.
    /// </summary>
    private SilTextBox silTextBox1;
    private SilPanel silPanel1;
    private SilLabel silLabel6;
    private SilTextBox silTextBox2;
    private SilLabel silLabel5;
    private SilPanel silPanel2;
    private SilTextBox silTextBox3;
    private SilTextBox silTextBox4;
    private SilLabel silLabel8;
    private SilLabel silLabel7;
    private SilTableProperty silTableProperty106;
    private SilTableProperty silTableProperty115;
    private SilTableProperty silTableProperty118;
    private SilTableProperty silTableProperty119;
    private Label euLab;

    /// <summary>
    /// The handler is attached after InitializeComponent because ddpoBS is only created there;
    /// subscribing earlier would dereference a null field.
    /// </summary>
    public DdpoTable() {
      this.InitializeComponent();
      this.ddpoBS.CurrentItemChanged += new EventHandler(this.ddpoBS_CurrentItemChanged);
    }

    /// <summary>
    /// Reads the values straight from Root rather than from ddpoBS.Current, so it shows the record
    /// held by Root whatever item the source reports. BindingSource raises this event when the
    /// current item is replaced and when a property of the current item reports a change. If Root
    /// is not a V002 Root, the cast throws InvalidCastException, and a null Envelope, Body or
    /// DOD_DDPO gives a NullReferenceException.
    /// </summary>
    private void ddpoBS_CurrentItemChanged(object sender, EventArgs e) {
      Quataza.Classes.Ddpo.V002.Root root = (Classes.Ddpo.V002.Root)Root;
      // silTextBox3 and silTextBox4 are paired with E1040 and E1040Per in the opposite order to
      // how textboxes 1 and 2 pair with E950 and E950Per.
      silTextBox1.Text = GetFormattedString(root.Envelope.Body.DOD_DDPO.E950);
      silTextBox2.Text = GetFormattedString(root.Envelope.Body.DOD_DDPO.E950Per);
      silTextBox4.Text = GetFormattedString(root.Envelope.Body.DOD_DDPO.E1040Per);
      silTextBox3.Text = GetFormattedString(root.Envelope.Body.DOD_DDPO.E1040);
    }

    /// <summary>
    /// Returns null for a missing value, which a WinForms Text setter shows as an empty box.
    /// Otherwise it uses the current culture's "N2" number format, so under an English culture
    /// 1234.5 becomes "1,234.50" and 0 becomes "0.00".
    /// </summary>
    string GetFormattedString(decimal? value) {
      if(value == null) return null;
      return value.Value.ToString("N2");
    }

    /// <summary>
    /// The base class ends its own edits first, and then the binding source pushes any value still
    /// pending in a bound control into the DOD_DDPO object. Without the second call, a field still
    /// being edited could be missing from the record when it is read.
    /// </summary>
    public override void EndEdit() {
      base.EndEdit();
      this.ddpoBS.EndEdit();
    }
    #region BindControls

    /// <summary>
    /// The base binding runs before this cast so that any setup it does for Root comes first.
    /// Assigning DataSource raises CurrentItemChanged, which fills the formatted text boxes right
    /// away, so Root and its Envelope.Body chain must be non-null at this point.
    /// </summary>
    public override void BindControls() {
      base.BindControls();
      Quataza.Classes.Ddpo.V002.Root root = (Quataza.Classes.Ddpo.V002.Root)Root;
      this.ddpoBS.DataSource = root.Envelope.Body.DOD_DDPO;
    }
    #endregion

    private void silTableProperty16_Load(object sender, EventArgs e) {

    }

    /// <summary>
    /// Releases the components container only on an explicit dispose, not when called from a
    /// finalizer, and always lets the base class release its own resources afterwards.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if(disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
