/*
 * Sends a document to an external system through a transceiver manager whose type name comes from
 * configuration and is created by reflection. One instance is kept per ExternalSystemManager and
 * replaced only when the form's version calls for a different transceiver version. Each send opens
 * the transceiver, sends, and closes it; when no type is configured, nothing is sent.
 */
#region Using directives

using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;

#endregion

namespace Quataza.BLL.Common
{
	/// <summary>
	/// Zaradi zunanjega sistema vedno inicializiraj transceiver manager takrat, ko rabis in ne uporabljaj enkrat
	/// ustvarjenega skozi celotno aplikacijo oziroma skozi celotno sejo
	/// </summary>
	public class ExternalSystemManager
	{
		private ITransceiverManager _transceiverManager;

		public DocumentErrors SendToExternalSystem(IRoot root, DocumentErrors errors)
		{
			// ce je konfigurirana uporabi transciever interface za posiljanje v zunanji sistem
			if (!string.IsNullOrEmpty(Config.TransceiverManager))
			{
				// Forms with VersionNumber 1 use transceiver version V001; any other number uses
				// Latest.
				if (FormsLoader.GetFormDescription(root).VersionNumber == 1)
				{
					if (_transceiverManager == null)
					{
						_transceiverManager = (ITransceiverManager)Activator.CreateInstance(Type.GetType(Config.TransceiverManager));
						_transceiverManager.Inicializiraj(TransceiverVersionEnum.V001);
					}
					else if (_transceiverManager.TransceiverVersion != TransceiverVersionEnum.V001)
					{
						// The old instance is disposed before it is replaced with one initialised
						// for the required version.
						_transceiverManager.Dispose();
						_transceiverManager = (ITransceiverManager)Activator.CreateInstance(Type.GetType(Config.TransceiverManager));
						_transceiverManager.Inicializiraj(TransceiverVersionEnum.V001);
					}
				}
				else
				{
					if (_transceiverManager == null)
					{
						_transceiverManager = (ITransceiverManager)Activator.CreateInstance(Type.GetType(Config.TransceiverManager));
						_transceiverManager.Inicializiraj(TransceiverVersionEnum.Latest);
					}
					else if (_transceiverManager.TransceiverVersion != TransceiverVersionEnum.Latest)
					{
						_transceiverManager.Dispose();
						_transceiverManager = (ITransceiverManager)Activator.CreateInstance(Type.GetType(Config.TransceiverManager));
						_transceiverManager.Inicializiraj(TransceiverVersionEnum.Latest);
					}

				}
				_transceiverManager.Open();
				try
				{
					return _transceiverManager.SendToDP(root, errors, Config.Username);
				}
				finally
				{
					// Runs even if SendToDP throws, so every Open is matched by a Close.
					_transceiverManager.Close();
				}
			}
			// Null, not an empty error set, means that no transceiver is configured.
			return null;
		}


		public DocumentErrors ReverseExternalSystem(IRoot root)
		{
			return SendToExternalSystem(root, new DocumentErrors());
		}
	}
}
