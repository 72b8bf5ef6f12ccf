/*
 * Copies user-chosen files into a per-document folder under the data folder and opens that folder
 * in the shell. OpenAttachedFiles and AttachFile both get the path from
 * GetFolderNameForAttachedFiles and create the folder when it is missing, so neither depends on
 * the other being called first.
 */
using System.Windows.Forms;
using Quataza.Common.Helpers;
using Quataza.Common;
using System.IO;
using Quataza.Classes.Common;
using System.Diagnostics;
using Quataza.BLL.Common;

namespace Quataza.UI.Common
{
	public static class AttachedFilesControler
	{
		/// <summary>
		/// Built once, when the class is first used, so later changes to Config.DataFolder are not
		/// picked up.
		/// </summary>
		static string filesPath = Config.DataFolder + "Files\\";

		public static void OpenAttachedFiles(DocumentKey documentKey)
		{
			string filePath = GetFolderNameForAttachedFiles(documentKey);
			if (!Directory.Exists(filePath))
			{
				Directory.CreateDirectory(filePath);
			}
			Process.Start(filePath);
		}

		public static string GetFolderNameForAttachedFiles(DocumentKey documentKey)
		{			
			return filesPath + FileNameHelper.GetFolderNameForAttachedFiles(documentKey);
		}

		public static void OpenAttachFilesDialog(DocumentKey documentKey)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "All files (*.*)|*.*";
			ofd.Title = "Izberite datoteke, ki jih želite priložiti obrazcu";
			ofd.Multiselect = true;
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				foreach (string fileName in ofd.FileNames)
				{
					AttachFile(fileName, documentKey);
				}
			}
		}

		public static void AttachFile(string fileName, DocumentKey documentKey)
		{
			string folderPath = GetFolderNameForAttachedFiles(documentKey);

			if (!Directory.Exists(folderPath))
			{ 
				Directory.CreateDirectory(folderPath);
			}

			string destinationFile = folderPath + "\\" + Path.GetFileName(fileName);
			//Preverimo če datoteka že obstaja
			int i = 1;
			// Appends a counter until the name is free: if report.pdf and report (1).pdf exist,
			// the copy lands as report (2).pdf.
			while (File.Exists(destinationFile))
			{
				destinationFile = folderPath + "\\" + Path.GetFileNameWithoutExtension(fileName) + " (" + i.ToString() + ")" + Path.GetExtension(fileName);
				i++;
			}
			File.Copy(fileName, destinationFile);
		}
	}
}
