/*
 * Shows a modal error dialog for a message and exception, parented to the main form. The front-end
 * or back-end dialog is chosen by the configured application type.
 */
using System;
using System.Windows.Forms;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.UI.Common.Forms;

namespace Quataza.UI.Common.Helpers
{
	public static class ErrorHandlerUI
	{
        public static void HandleError(string category, string message, Exception exception)
        {
            // The category is not used. The call is forwarded unchanged.
            HandleError(message, exception);
        }
        
        public static void HandleError(string message, Exception exception)
        {
            // Exceptions whose message contains this tooltip text are dropped without showing any
            // dialog.
            if (exception.Message.Contains("Adding the tip to the native ToolTip control did not succeed."))
            {
                return;
            }

            if (Config.AppType == AppTypeEnum.FrontEnd)
            {
                FrmError errorForm = new FrmError(message, exception);
                errorForm.ShowDialog(UIControler.MainForm);
                errorForm.Dispose();
            }
            else
            {
                FrmErrorBackEnd errorForm = new FrmErrorBackEnd(message, exception);
                errorForm.ShowDialog(UIControler.MainForm);
                errorForm.Dispose();
            }
        }
	}
	
}
