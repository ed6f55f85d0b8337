using System;

namespace CheckSum
{
    /// <summary>
    /// CRC-8 checksum of the reader blocks and cable frames: polynomial 0x07, initial value 0, no
    /// reflection and no final XOR. A range followed by its own checksum gives 0, which is how
    /// every caller checks a block or a reply.
    /// </summary>
    public class CRC
    {
        /// <summary>
        /// Checksum over data[start] .. data[end - 1].
        /// </summary>
        public byte GetChecksum(byte[] data, UInt32 start, UInt32 end)
        {
            byte crc = 0;

            for (UInt32 i = start; i < end; i++)
            {
                crc ^= data[i];
                for (byte bit = 0; bit < 8; bit++)
                {
                    if ((crc & 0x80) != 0)
                        crc = (byte)((crc << 1) ^ 0x07);
                    else
                        crc <<= 1;
                }
            }

            return crc;
        }
    }
}
