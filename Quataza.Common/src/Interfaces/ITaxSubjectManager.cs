/*
 * Disposable store of tax subjects with Opened, Open and Close. Searches by tax number, name or
 * immatriculation number are capped by maxHits. Single lookup, loading all subjects, save, and
 * delete by tax number complete it.
 */
using System;


namespace Quataza.Common.Interfaces
{
	public interface ITaxSubjectManager: IDisposable
	{

		TaxSubjectBaseClass GetTaxSubjectByTaxNumber(string taxNumber);

		TaxSubjectsCollection GetTaxSubjectsByTaxNumber(string taxNumber, int maxHits);
	
		TaxSubjectsCollection GetTaxSubjectsByName(string name, int maxHits);
	
		TaxSubjectsCollection GetTaxSubjectsByImmatriculationNumber(string immatriculationNumber, int maxHits);
		
		TaxSubjectsCollection LoadTaxSubjects();

		void SaveTaxSubject(TaxSubjectBaseClass taxSubject);

		void DeleteTaxSubject(string taxNumber);

		bool Opened{get;}
		
		void Open();
		
		void Close();


	}
}
