/*
 * Binds one attachment object, taken from the loaded root document, to a designer-built table
 * through a single binding source, and exposes that same object as the page's document.
 * BindControls needs Root already set, and EndEdit commits pending control edits into the object.
 */
namespace Quataza.UI.Ddd.V002
{
    using System.Windows.Forms;

    using Classes = Quataza.Classes;
    using Quataza.UI.Common;
    using Quataza.UI.Common.Interfaces;

    public partial class Att04 : BaseFormControl, IDocumentContainerControl
    {
        #region Constructors ------------------------------------------------------------

        public Att04()
        {
            this.InitializeComponent();

            this.BackColor = SilColors.AttBlueBackground;
        }
        #endregion

        #region Methods -----------------------------------------------------------------

        public override void EndEdit()
        {
            base.EndEdit();

            this.Att04BS.EndEdit();
        }

        public override void BindControls()
        {
            base.BindControls();

            // Replaces the design-time type with the live object, so every designer binding
            // through Att04BS switches to it at once.
            this.Att04BS.DataSource = ((Classes.Ddd.V002.Root)this.Root).Envelope.Body.DDD_DDD.Att04;

        }
        #endregion

        #region Data interface ----------------------------------------------------------
        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                // Reads the same path as BindControls, so it returns the bound object while Root
                // is unchanged.
                return ((Classes.Ddd.V002.Root)this.Root).Envelope.Body.DDD_DDD.Att04;
            }
        }
        #endregion
    }
}
