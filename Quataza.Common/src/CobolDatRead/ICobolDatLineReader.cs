/*
 * Line-by-line reader contract: ReadLine takes each line, and IgnoreFirstLines gives a count of
 * leading lines.
 */
namespace Quataza.Common.CobolDatRead
{
	public interface ICobolDatLineReader
	{
		void ReadLine(string line);
		int IgnoreFirstLines{get;}
	}
}
