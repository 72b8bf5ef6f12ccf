/*
 * Contract for migration transfer: take the next MigrationSend, send one, and report a received
 * MigrationReport.
 */
using Quataza.Common.Migration;

namespace Quataza.BLL.Common.Interfaces
{
	public interface IMigrationManager
	{
		/// <summary>
		/// Odstrani nastavlitev Transfered=1
		/// </summary>
		/// <returns></returns>
		MigrationSend ReceiveNext();
		
		void Send(MigrationSend migrationSend);
		
		void ReportReceive(MigrationReport migrationReport);
	}
}
