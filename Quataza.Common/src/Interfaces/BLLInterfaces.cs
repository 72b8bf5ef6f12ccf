/*
 * IRdzfoManager is a disposable lookup keyed by a tax number string that returns strings, dates, a
 * birth year, a list of IsFOD flags and residency within a date range; IInteropLoader is
 * disposable and has one Load call.
 */
using System;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Common.Interfaces
{

	public interface IRdzfoManager: IDisposable
	{
		string NameFromDs(string TaxNo);
		string EmsoFromDs(string TaxNo);
		string DuDiFromDs(string TaxNo);
		bool CheckDs(string TaxNo);




        System.Collections.Generic.List<bool> IsFOD(string taxNo);
        DateTime DateOfDeath(string taxNo);
        DateTime DateOfBirth(string taxNo);
        int YearOfBirth(string TaxNo);

        bool IsResident(string taxNo, System.DateTime odDat, System.DateTime doDat);
	}




	

    public interface IInteropLoader: IDisposable
    {
        void Load();
    }
}
