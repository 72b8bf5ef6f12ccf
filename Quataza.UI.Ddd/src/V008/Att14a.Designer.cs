using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.Common;
using Quataza.Classes.Ddd.V008;
using static Quataza.Classes.Ddd.V008.Att14a;
using Infragistics.Win.UltraWinEditors;
using Quataza.UI.Common.Helpers;
using Infragistics.Win.UltraWinGrid;

namespace Quataza.UI.Ddd.V008
{
    partial class Att14a
    {
        #region Interface implementation: IDocumentContainerControl
        /// <summary>
        /// Gets the instance of the document used to bind the content.
        /// </summary>
        public DocumentBaseClass Document
        {
            get 
            {
                Root root = (Root)Root;
                return root.Envelope.Body.DDD_DDD.Att14a; 
            }
            
        } 
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
