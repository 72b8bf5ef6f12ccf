/*
 * Appends tab-separated, timestamped lines to one log file, with optional exception message, stack
 * trace and SQL error details. A level read from the LogWriteLevel app setting decides which
 * writes are skipped. Every write reopens the file in append mode and retries when it cannot be
 * opened or written. All public write methods go through one private FileWrite that takes an
 * emptyLine flag and a level.
 */
using System;
using System.IO;
using System.Threading;
using System.Configuration;
using System.Data.SqlClient;

namespace Quataza.Common.Util
{
	[Serializable]
	public class ErrorLogger
	{
	
		private string logfile;
		/// <summary>
		/// Stays -1 when LogWriteLevel is missing or not an integer, which lets every write
		/// through.
		/// </summary>
		private int logLevel = -1;




		public ErrorLogger(string logFile)
		{
			logfile = logFile;
			if (ConfigurationManager.AppSettings["LogWriteLevel"]!=null) //če v konfiguracji ni ne javi napake
			{
				int parsedLevel;
				if (int.TryParse(System.Configuration.ConfigurationManager.AppSettings["LogWriteLevel"], out parsedLevel))
					logLevel = parsedLevel;
			}
		}
		

		
		/// <summary>
		/// Plain messages use level 100, while the overload with an exception uses 900 through the
		/// three-argument FileWrite.
		/// </summary>
		public bool Write(string Message)
		{
			return FileWrite(null, Message, null, false, 100);

		}

		public bool Write(string Category, string Message)
		{
			return FileWrite(Category, Message, null, false, 100);
		}
		
		public bool Write(string Category, string Message, Exception ex)
		{
			return FileWrite(Category, Message, ex);
		}
		
		public bool WriteEmptyLine()
		{
			return FileWriteEmptyLine();
						
		}

      

		/// <summary>
		/// Opens the file for append without writing, which also creates it if missing. It makes up
		/// to 50 attempts 50 ms apart and returns true on the first success, or false after about
		/// 2.5 seconds of failures.
		/// </summary>
		public bool Test()
		{
			int i = 0;
					
			while (i < 50)
			{
				i++;
				try
				{
					using (StreamWriter stream = new StreamWriter(logfile, true))
					{
						return true;						
					}
				}
				catch
				{
					Thread.Sleep(50);
				}
			}
			return false;

		}



		private bool FileWrite(string category, string message, Exception ex)
		{
			return FileWrite(category, message, ex, false, 900);
		}

		

		private bool FileWriteEmptyLine()
		{
			return FileWrite("", "", null, true, 100);
		}
		

		private bool FileWrite(string category, string message, Exception ex, bool emptyLine, int level)
		{
			// The lock orders writes from this instance only; other instances or processes writing
			// the same file rely on the retry loop.
			lock(this)
			{
				// Writes below the configured level are dropped, a level of 0 drops all of them,
				// and a dropped write still returns true. With LogWriteLevel 500, Write(Message)
				// at 100 is dropped, but a Write with an exception at 900 is kept.
				if (level < logLevel || logLevel == 0)
					return true;

				int i = 0;
					
				// Any exception while opening or writing waits 100 ms and retries, up to 50 times
				// or about 5 seconds, before returning false.
				while (i < 50)
				{
					i++;
					try
					{
						using (StreamWriter stream = new StreamWriter(logfile, true))
						{
                            if (emptyLine)
                            {
                               
                                stream.WriteLine();
                            }
                            else
                            {
                                // Line layout is timestamp, tab, category, tab, message, tab. A
                                // null category or message leaves its field empty but keeps the
                                // tabs.
                                stream.Write(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "\t");
                                stream.Flush();
                                if (category != null)
                                {
                                    stream.Write(category);
                                }

                                stream.Write("\t");
                                if (message != null)
                                {
                                    stream.Write(message);
                                }

                                stream.Write("\t");

                                stream.WriteLine();


                                if (ex != null)
                                {
                                    stream.WriteLine("ERROR MESSAGE:" + "\r\n" + ex.Message);
                                    stream.WriteLine();
                                    stream.Flush();
                                    stream.WriteLine("STACK TRACE:" + "\r\n" + ex.StackTrace);
                                    stream.WriteLine();
                                }

                                if (ex is SqlException)
                                {
                                    SqlException sqlex = (SqlException)ex;
                                    int errorCode = sqlex.ErrorCode;
                                    stream.WriteLine("SQL Exception:");

                                    stream.WriteLine("ErrorCode:\t" + errorCode.ToString());

                                    if (sqlex.Errors.Count > 0)
                                    {
                                        stream.WriteLine("SQL Errors:");
                                        foreach (SqlError error in sqlex.Errors)
                                        {
                                            stream.WriteLine("\tNumber:\t" + error.Number);
                                            stream.WriteLine("\tMessage:\t" + error.Message);
                                        }
                                        stream.WriteLine("------------------------------------------");
                                        stream.WriteLine();
                                    }

                                }
                            }



							stream.Close();
							return true;
						}

						}
						catch
						{
							Thread.Sleep(100);
						}

				}
				
				return false;
			}
		}
	}
}
