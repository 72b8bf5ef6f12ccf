/*
 * Shows the balance-sheet attachment: BindControls points three binding sources at the attachment
 * object and its two groups inside the report root, and EndEdit commits pending edits from all
 * three. BindControls casts Root to the V006 root type and walks Envelope.Body.DDD_DDD, so Root
 * must already hold that type before it runs.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V006
{
    /// <summary>
    /// This class is responsible for displaying balance sheet data (Priloga 3) of the report.
    /// </summary> 
    public partial class Att03 : BaseFormControl, IDocumentContainerControl
    {
        public Att03()
        {
            // This call is required by the Windows Form Designer.
            
            InitializeComponent();

            // Change panel background color to the color of this list
            BackColor = SilColors.AttBlueBackground;
        }

        public override void EndEdit()
        {
            base.EndEdit();

            // End editing on all binding sources
            att03BS.EndEdit();
            // Both group sources are flushed too, because the amount fields are bound to them
            // rather than to att03BS.
            group1BS.EndEdit();
            group2BS.EndEdit();
        }

        public override void BindControls()
        {
            base.BindControls();

            // Bind binding sources to attachment xml objects
            att03BS.DataSource = ((Quataza.Classes.Ddd.V006.Root)Root).Envelope.Body.DDD_DDD.Att03;
            // The groups are assigned directly, so the designer's E10 to E160 bindings resolve
            // against Group1 and Group2.
            group1BS.DataSource = ((Quataza.Classes.Ddd.V006.Root)Root).Envelope.Body.DDD_DDD.Att03.Group1;
            group2BS.DataSource = ((Quataza.Classes.Ddd.V006.Root)Root).Envelope.Body.DDD_DDD.Att03.Group2; 
        }

        /// <summary>
        /// Get document object bindable to document control
        /// </summary>  
        public DocumentBaseClass Document {
            get {
                // Returns the same object that att03BS is bound to.
                return ((Quataza.Classes.Ddd.V006.Root)Root).Envelope.Body.DDD_DDD.Att03;
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion
    }
}
