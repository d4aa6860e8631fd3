/*
 * Writes a text file line by line, adding CountCrc of each line's UTF-8 bytes to crc as
 * Crc32Reader does when reading.
 */
using System;
using System.Text;
using System.IO;

namespace FileOperations
{
    class Crc32Writer : Crc, IDisposable
    {
        public UInt32 crc;
        TextWriter _file;

        public Crc32Writer(String file)
        {
            crc = 0;
            _file = new StreamWriter(file);
        }

        public void Dispose()
        {
            _file.Dispose();
        }

        /// <summary>
        /// Writes eof_line and the decimal crc on one line, neither counted, so it belongs after
        /// all counted lines.
        /// </summary>
        public void WriteCRC(String eof_line)
        {
            _file.Write(eof_line);
            _file.WriteLine(crc.ToString());
        }

        public void WriteLine()
        {
            _file.WriteLine();
        }

        public void WriteLine(String Line)
        {
            byte[] Array = System.Text.Encoding.UTF8.GetBytes(Line);
            crc += CountCrc(Array);
            _file.WriteLine(Line);
        }
    }
}
