/*
 * Reads fixed-length records from a file and passes each one, as converted text, to an
 * ICobolDatLineReader. The record length comes from a header field and records start at a fixed
 * offset. The reader decides how many leading records to skip.
 */
using System;
using System.Text;
using System.IO;
using Quataza.Common;
using Quataza.Common.Log;
using Quataza.Common.Helpers;
using Rrc.RrcSystem.Text.Encoding.EBCDIC;
using Quataza.Common.Interfaces;

namespace Quataza.Common.CobolDatRead
{
    public class CobolDatReader
    {
        private string _fileName;

        public CobolDatReader(string fileName)
        {
            _fileName = fileName;
        }

        public void ReadFile(ICobolDatLineReader reader)
        {
            FileStream fs = new FileStream(_fileName, FileMode.Open, FileAccess.Read);

            try
            {
                // The four bytes at offset 54 are reversed before BitConverter, so on a
                // little-endian machine they are read most significant byte first.
                fs.Seek(54, SeekOrigin.Begin);
                byte[] recordLength = new byte[4];
                fs.Read(recordLength, 0, recordLength.Length);

                byte[] recordLengthB = new byte[recordLength.Length];

                for (int i = 0; i < recordLength.Length; i++)
                {
                    recordLengthB[recordLength.Length - i - 1] = recordLength[i];
                }
                int lineLength = BitConverter.ToInt32(recordLengthB, 0);
                // Each slot is the record plus two bytes, padded to a multiple of four. Length 100
                // gives 102, remainder 2, slot 104; length 102 gives 104 with rest 4, which adds
                // nothing.
                int marginLenght = lineLength + 2;
                int padding = marginLenght % 4;
                int rest = (4 - padding);
                if (rest < 4)
                {
                    marginLenght = marginLenght + rest;
                }

                fs.Seek(128, SeekOrigin.Begin);

                recordLength = new byte[marginLenght];


                int lineCounter = 1;
                    while (fs.Read(recordLength, 0, recordLength.Length) > 0)
                    {
                        // Slots that start with a space byte are skipped and not counted, so
                        // IgnoreFirstLines counts only the other records.
                        if (recordLength[0] != 32)
                        {
                            // Leaves out the slot's two leading bytes.
                            string record = Encoding.Default.GetString(recordLength, 2, lineLength);

                            if (reader.IgnoreFirstLines < lineCounter)
                            {
                                record = CobolHelper.ConvertStringCobolToNet(record);
                                reader.ReadLine(record);

                            }
                            lineCounter++;
                         } 
                        
                    } 
            }
            finally
            {
                fs.Close();
            }

        }
    }
}
