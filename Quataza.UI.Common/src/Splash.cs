/*
 * Shows a splash form, disables the main form while it loads, and later re-enables and shows that
 * form and closes the splash. Start must come before Stop or StopNow, which share the static
 * fields.
 */
using System;
using System.Windows.Forms;
using Quataza.UI.Common.Forms;

namespace Quataza.UI.Common
{
	public static class Splash
	{
		#region real splash
		// For the splash screen.
		static FrmSplash _fs = null;
		static Form _parentForm = null;
		private static DateTime _activatedOn;

		public static void Start(Form f)
		{
			_parentForm = f;
			_fs = new FrmSplash();
			_activatedOn = DateTime.Now;
			_fs.Show();
			Application.DoEvents();
			_parentForm.Enabled = false;
		}

		public static void Stop()
		{
			if (_fs != null)
			{
				// Messages are pumped until three seconds have passed since Start, so the splash
				// stays up at least that long; StopNow skips this wait.
				while (_activatedOn.AddSeconds(3) > DateTime.Now)
				{
					Application.DoEvents();
				}
				_parentForm.Enabled = true;

				_parentForm.Visible = true;

				_fs.Close();
				_fs = null;
			}
		}

		public static void StopNow()
		{
			if (_fs != null)
			{
				_parentForm.Enabled = true;

				_parentForm.Visible = true;

				_fs.Close();
				_fs = null;
			}
		}
		#endregion
	}
}
