/*
 * Binds this section to the loaded return: BindControls points both binding sources at Root's data
 * and sets row 19's editability, EndEdit commits their pending edits, and Document exposes the
 * same Att01n object.
 */
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using System.Windows.Forms;
using Quataza.Classes.Ddd.V010;

namespace Quataza.UI.Ddd.V010 {
	public partial class Att01n : BaseFormControl, IDocumentContainerControl {
		public Att01n() {
			this.InitializeComponent();
			this.BackColor = SilColors.AttBlueBackground;
		}

        public override void EndEdit()
        {
			base.EndEdit();
			Att01nBS.EndEdit();
			AttDddBS.EndEdit();
        }

        public override void BindControls()
        {
			base.BindControls();
            Att01nBS.DataSource = ((Root) Root).Envelope.Body.DDD_DDD.Att01n;
            AttDddBS.DataSource = ((Root) Root).Envelope.Body.DDD_DDD;
            // A period starting in 2018 with the marker file in the application folder unlocks row
            // 19, while a 2017 period keeps it read-only even when the file is present.
            if (((Root)Root).Envelope.Body.DDD_DDD.PeriodStart.Value.Year > 2017 && System.IO.File.Exists(Quataza.Common.Config.ApplicationFolder + "TestnaVerzija2018.dat"))
            {
                silTableProperty19.ReadOnly = false;
            }
            else {
                silTableProperty19.ReadOnly = true;
            }
        }

		public DocumentBaseClass Document => ((Root) Root).Envelope.Body.DDD_DDD.Att01n;
	}
}
