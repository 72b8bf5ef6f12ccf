// Stands in for the tax office's register of taxpayers under standardized costs (the
// NormDataManager of the tax office's configuration), whose host is not on these machines. The
// register is the file NormRegister.xml in the data folder; where there is none it is empty and
// every taxpayer has actual costs:
//   <NormRegister>
//     <Norm TaxNumber="12345679" Start="2016-01-01" End="2016-12-31" />     a period under standardized costs
//     <Application TaxNumber="12345679" Date="2016-03-31" Kind="Priglas" /> an application (Priglas: entry, Prenehanje: exit)
//   </NormRegister>
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace NormRegister
{
	public class NormRegisterManager : INormManager
	{
		XElement Register()
		{
			string file = Config.DataFolder + "NormRegister.xml";
			return File.Exists(file) ? XElement.Load(file) : new XElement("NormRegister");
		}

		/// <summary>The applications of the taxpayer for the year of the date, of the given kind or of any.</summary>
		int Applications(string ds, DateTime datVloge, string kind)
		{
			return Register().Elements("Application").Count(a => (string)a.Attribute("TaxNumber") == ds
				&& ((DateTime)a.Attribute("Date")).Year == datVloge.Year && (kind == null || (string)a.Attribute("Kind") == kind));
		}

		public int StVlog(string ds, DateTime datVloge)
		{
			return Applications(ds, datVloge, null);
		}

		public int StVlogPriglas(string ds, DateTime datVloge)
		{
			return Applications(ds, datVloge, "Priglas");
		}

		public int StVlogPrenehanje(string ds, DateTime datVloge)
		{
			return Applications(ds, datVloge, "Prenehanje");
		}

		/// <summary>The whole period lies in one period under standardized costs.</summary>
		public bool IsNorm(string ds, DateTime odDat, DateTime doDat)
		{
			return Register().Elements("Norm").Any(n => (string)n.Attribute("TaxNumber") == ds
				&& (DateTime)n.Attribute("Start") <= odDat.Date && doDat.Date <= (DateTime)n.Attribute("End"));
		}

		/// <summary>No day of the period lies under standardized costs.</summary>
		public bool IsRedni(string ds, DateTime odDat, DateTime doDat)
		{
			return !Register().Elements("Norm").Any(n => (string)n.Attribute("TaxNumber") == ds
				&& (DateTime)n.Attribute("Start") <= doDat.Date && odDat.Date <= (DateTime)n.Attribute("End"));
		}

		public void Dispose()
		{
		}
	}
}
