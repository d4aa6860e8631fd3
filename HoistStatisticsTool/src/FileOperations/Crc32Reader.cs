/*
 * Reads a text file line by line while adding CountCrc of each line's UTF-8 bytes, without the
 * line break, to a running crc.
 */
using System;
using System.Text;
using System.IO;

namespace FileOperations
{
    class Crc32Reader : Crc, IDisposable
    {
        public UInt32 crc;
        TextReader _file;

        public Crc32Reader(String file)
        {
            crc = 0;
            _file = new StreamReader(file);
        }

        public void Dispose()
        {
            _file.Dispose();
        }

        public String ReadLine()
        {
            String Line = _file.ReadLine();
            if (Line != null)
            {
                byte[] Array = System.Text.Encoding.UTF8.GetBytes(Line);
                crc += CountCrc(Array);
            }
            return Line;
        }

        /// <summary>
        /// Reads the next line without adding it to crc, for a trailing line that is not counted.
        /// </summary>
        public String ReadEOF()
        {
            return _file.ReadLine();
        }
    }
}
