/*
 * Computes table-driven CRC-32 checksums of files and text, which Version uses to tell whether a
 * resource still holds a saved image. The static constructor builds the 256-entry table once.
 * DoCalc runs the bytes through that table, and the public methods differ only in where the bytes
 * come from and whether the result is returned as signed.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

//See http://www.openwatcom.org/archives/watcom-html/2003-05/msg00670.html
namespace Privaro.CYSARIO.VSRTE.Services.Utils
{
	[Guid("EEA48354-D716-44f8-97F7-44EC503E090A")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class CRC32
	{
		private static uint[] mTable;

		static CRC32()
		{
			uint poly = 0xEDB88320;
			mTable = new uint[256];

			// Each entry is the byte value shifted through eight rounds with the reflected
			// polynomial, so DoCalc handles a whole byte per table lookup.
			for(uint i = 0; i < 256; i++)
			{
				uint crc = i;

				for(int j = 8; j > 0; j--)
				{
					if((crc & 1) != 0)
						crc = (crc >> 1) ^ poly;
					else
						crc >>= 1;
				}

				mTable[i] = crc;
			}
		}

        private uint DoCalc(byte []data)
        {
            // The register starts at all ones and is returned without a final inversion, so empty
            // input gives uint.MaxValue.
            uint crc32 = uint.MaxValue;

            foreach (byte b in data)
            {
                crc32 = ((crc32 >> 8) & 0x00FFFFFF) ^ mTable[(crc32 ^ b) & 0xFF];
            }

            return crc32;
        }

        /// <summary>
        /// Calculate CRC for stored input
        /// </summary>
        /// <param name="fileName"> is the partial or full pathname of a file.</param>
        /// <returns> an unsigned 32-bit value.</returns>
        public uint CalculateFile(string fileName)
        {
            System.IO.FileStream fs = new System.IO.FileStream(fileName, FileMode.Open, FileAccess.Read);
            System.IO.BinaryReader reader = new System.IO.BinaryReader(fs);
            uint result = DoCalc(reader.ReadBytes((int)fs.Length));
            reader.Close();
            return result;
        }

        public int CalculateSignedFile(string fileName)
        {
            // The cast keeps the bits unchanged: uint.MaxValue becomes -1.
            return (int)CalculateFile(fileName);
        }

        public uint CalculateText(string text)
        {
            MemoryStream mystrm = new MemoryStream();
            StreamWriter sw = new StreamWriter(mystrm);
            sw.Write(text);
            sw.Flush();
            // MemoryStream.ToArray still returns the written bytes after the stream is closed.
            mystrm.Close();
            uint result = DoCalc(mystrm.ToArray());
            return result;
        }

        public int CalculateSignedText(string text)
        {
            return (int)CalculateText(text);
        }
	}
}
