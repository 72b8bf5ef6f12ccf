/*
 * A country drop-down that fills itself when initialisation ends, listing the countries the
 * register returns for the current document's version number and application type, showing each
 * Description and yielding its Code as the value.
 */
using System.Windows.Forms;


using Quataza.Common.Registers;
using Quataza.Common;

using System.ComponentModel;
using System.CodeDom;
using System.Collections;

namespace Quataza.UI.Common
{
    public class SoltatroCountryComboBox : SilComboBox, System.ComponentModel.ISupportInitialize
    {
       public SoltatroCountryComboBox()
       {
       }
         void System.ComponentModel.ISupportInitialize.BeginInit()
        {
        }

         void System.ComponentModel.ISupportInitialize.EndInit()
         {
             // Returns early in the designer, so the register is not queried at design time.
             if (DesignMode)
             {
                 return;
             }

             FormDescription fd = UIControler.UIDocumentControler.FormDescription;

             this.MaxDropDownItems = 15;

             this.DataSource = new ArrayList(Registers.GetCountries(fd.VersionNumber, fd.ApplicationType));
             this.ValueMember = "Code";
             this.DisplayMember = "Description";
         }
    }
}
