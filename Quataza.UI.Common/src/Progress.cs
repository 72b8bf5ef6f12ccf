/*
 * Shows one modal progress window centred over a caller's form while work runs, with a background
 * control thread deciding when to show and hide it. StartProgress and StopProgress change the
 * shared _running counter, then hand the lock to that thread with Pulse and block in Wait until it
 * pulses back, so each call returns only after the window has reached the matching state. The
 * control thread opens the window on a further thread, because ShowDialog blocks, and learns the
 * real state from VisibleChanged through _visible. Calls should be paired, since the window hides
 * only when the counter drops to zero or below.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using Quataza.UI.Common.Forms;

namespace Quataza.UI.Common
{
	public static class Progress
	{
		private static FrmProgress _frmProgress;
		private static string _message;
		/// <summary>
		/// Number of outstanding StartProgress calls; the window is wanted while this is above
		/// zero.
		/// </summary>
		private static int _running;
		private static object _threadLock;
		private static bool _visible;

		// owner location
		private static Point _ownerLocation;
		private static Size _ownerSize;
		// Mono's Windows Forms deadlocks when the window runs on a thread of its own, so under Mono
		// no progress window is shown.
		private static readonly bool _mono = Type.GetType("Mono.Runtime") != null;
		// static constructor
		static Progress()
		{
			_running = 0;
			_threadLock = new object();
			_visible = false;
			// create progress form
			_frmProgress = new FrmProgress();
			// create and start thread for form controling
			Thread threadFormControl = new Thread(new ThreadStart(FormControlingThread));
			threadFormControl.IsBackground = true;
			threadFormControl.Start();
		}

		private delegate void StartProgressInternalDelegate();
		private delegate void StopProgressDelegate();
		private static void ShowDialog()
		{
			if (_frmProgress.InvokeRequired)
			{
				StartProgressInternalDelegate del = new StartProgressInternalDelegate(ShowDialog);
				_frmProgress.BeginInvoke(del);
				return;
			}

			// Centres the form over the owner: an owner at (100, 50) sized 800×600 with a 300×100
			// form gives (100+400-150, 50+300-50) = (350, 300).
			int xLoc = _ownerLocation.X;
			int yLoc = _ownerLocation.Y;
			xLoc += _ownerSize.Width / 2;
			yLoc += _ownerSize.Height / 2;
			xLoc -= _frmProgress.Width / 2;
			yLoc -= _frmProgress.Height / 2;
			_frmProgress.Location = new Point(xLoc, yLoc);
			_frmProgress.Message = _message;
			_frmProgress.ShowDialog();
		}
		private static void HideDialog()
		{
			if (_frmProgress.InvokeRequired)
			{
				StartProgressInternalDelegate del = new StartProgressInternalDelegate(HideDialog);
				_frmProgress.BeginInvoke(del);
				return;
			}
			_frmProgress.Visible = false;
		}
		// control progress form showing
		private static void FormControlingThread()
		{
			_frmProgress.VisibleChanged += new EventHandler(_frmProgress_VisibleChanged);
			lock (_threadLock)
			{
				while (true)
				{

					// Pulses before waiting, so the caller blocked in StartProgress or
					// StopProgress is released once the previous request has been carried out.
					Monitor.Pulse(_threadLock);

					// wait Pulse, unless a StartProgress already waits for the window: the first
					// call can pulse before this thread holds the lock, and that pulse is lost
					if (_running <= 0 || _visible) Monitor.Wait(_threadLock);

					if (_running > 0 && !_visible)
					{
						Application.DoEvents();

						Thread threadActoin = new Thread(new ThreadStart(ShowDialog));
						threadActoin.Start();

						Application.DoEvents();

						// Busy-waits until VisibleChanged, raised on the dialog's thread, sets
						// _visible, so the caller is not released before the window is on screen.
						while (!_visible)
						{
							Thread.Sleep(10);
						}
					}
					else if (_running <= 0)
					{
						if (_visible)
						{
							Application.DoEvents();

							HideDialog();

							while (_visible)
							{
								Thread.Sleep(10);
							}

							Application.DoEvents();
						}
					}
				}
			}
		}

		static void _frmProgress_VisibleChanged(object sender, EventArgs e)
		{
			Application.DoEvents();
			_visible = ((Form)sender).Visible;
		}

		private static void StartProgressAction()
		{
			Application.DoEvents();
			_frmProgress.ShowDialog();
		}
		// other threads calling Start
		public static void StartProgress(Form owner, string text)
		{
			if (_mono) return;
			_ownerLocation = owner.Location;
			_ownerSize = owner.Size;
			_message = text;
			_running++;
			lock (_threadLock)
			{
				// wake up waiting thread
				Monitor.Pulse(_threadLock);
				// wait to be started
				Monitor.Wait(_threadLock);
			}
		}
		private static void StopProgressInternal()
		{
			_running--;
			// stop only when running is 0
			if (_running > 0) { return; }

			if (_frmProgress.InvokeRequired)
			{
				StopProgressDelegate del = new StopProgressDelegate(StopProgressAction);
				_frmProgress.Invoke(del);
				return;
			}
			StopProgressAction();
		}

		private static void StopProgressAction()
		{
			Application.DoEvents();
			_frmProgress.Visible = false;
			Application.DoEvents();
		}

		public static void StopProgress()
		{
			if (_mono) return;
			_running--;

			lock (_threadLock)
			{
				// wake up waiting thread
				Monitor.Pulse(_threadLock);
				Monitor.Wait(_threadLock);
			}
		}
	}
}
