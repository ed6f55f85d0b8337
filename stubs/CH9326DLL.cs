// Stand-in for the CH9326 USB-HID cable programmer and the LED driver on its other end. Each
// request frame (0x55, length - 2, 0x05 read or 0x50 write, FF FF FF, command, data, checksum) gets
// its reply from the driver's records, kept in the text file named by the environment variable
// AIRSET_CABLE_DRIVER: lines "CMD: bytes" or "CMD IDX: bytes" in hex, '#' starting a comment. The
// programmer answers its own version query (0x03) even with no driver on the cable, which is the
// case when the variable is unset or the file is missing. Each accepted write saves the file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CheckSum;

namespace WindowsFormsApplication_AirSet
{
    public static class CH9326DLL
    {
        static readonly byte[] ProgrammerVersion = { 1, 0, 3 };
        static readonly IntPtr Handle = new IntPtr(1);
        static readonly CRC Crc = new CRC();
        static byte[] pendingReply;

        public static bool CH9326GetHidGuid(ref Guid guid)
        {
            return true;
        }

        public static IntPtr CH9326OpenDevice(ushort vid, ushort pid)
        {
            return Handle;
        }

        public static int CH9326GetAttributes(IntPtr hid, ref ushort vid, ref ushort pid, ref ushort version)
        {
            vid = 6790;
            pid = 0xE010;
            version = 0x0100;
            return 1;
        }

        public static bool CH9326GetBufferLen(IntPtr hid, ref ushort inputReportLen, ref ushort outputReportLen)
        {
            inputReportLen = 32;
            outputReportLen = 32;
            return true;
        }

        public static bool CH9326SetTimeOut(IntPtr hid, uint readTimeout, uint writeTimeout)
        {
            return true;
        }

        public static bool CH9326InitThreadData(IntPtr hid)
        {
            pendingReply = null;
            return true;
        }

        public static bool CH9326StopThread(IntPtr hid)
        {
            return true;
        }

        public static bool CH9326CloseDevice(IntPtr hid)
        {
            return true;
        }

        /// <summary>
        /// Takes one request frame and prepares its reply; a frame with a bad checksum, or a
        /// driver command with no driver on the cable, gets none.
        /// </summary>
        public static bool CH9326WriteData(IntPtr hid, byte[] frame, uint length, IntPtr hEvent)
        {
            pendingReply = null;
            if (length < 8 || frame[0] != 0x55 || Crc.GetChecksum(frame, 1, length) != 0)
                return true;

            byte cmd = frame[6];
            byte[] data = frame.Skip(7).Take((int)length - 8).ToArray();
            if (cmd == 0x03)
            {
                pendingReply = Reply(true, cmd, ProgrammerVersion);
                return true;
            }

            string path = Environment.GetEnvironmentVariable("AIRSET_CABLE_DRIVER");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return true;

            SortedDictionary<string, byte[]> records = Load(path);
            bool indexed = cmd == 0xEE || cmd == 0xF6 || cmd == 0xE5;
            byte[] record;

            if (frame[2] == 0x05)
            {
                // EE and F6 name their entry in byte 7 and get it back first in the reply; an E5
                // read answers entry 01.
                string entry = cmd == 0xE5 ? Key(cmd, 0x01) : indexed ? Key(cmd, data[0]) : Key(cmd, null);
                bool found = records.TryGetValue(entry, out record);
                if (found && cmd != 0xE5 && indexed)
                    record = new[] { data[0] }.Concat(record).ToArray();
                pendingReply = Reply(found, cmd, found ? record : new byte[0]);
                return true;
            }

            if (cmd == 0xE0 || cmd == 0xE1)
            {
                pendingReply = Reply(true, cmd, new byte[0]);
                return true;
            }

            // A write replaces a record the driver has: ED, EA and F4 whole; E5, EE and F6 the
            // entry named in byte 7, whose new bytes replace its leading ones while the rest are
            // kept. A record the driver lacks, such as F4 without thermal support, is refused.
            string key = indexed ? Key(cmd, data.Length > 0 ? data[0] : (byte)0) : Key(cmd, null);
            if ((cmd != 0xED && cmd != 0xEA && cmd != 0xF4 && !indexed) || !records.TryGetValue(key, out record))
            {
                pendingReply = Reply(false, cmd, new byte[0]);
                return true;
            }

            byte[] value = indexed ? data.Skip(1).ToArray() : data;
            records[key] = indexed ? value.Concat(record.Skip(value.Length)).ToArray() : value;

            Save(path, records);
            pendingReply = Reply(true, cmd, new byte[0]);
            return true;
        }

        /// <summary>
        /// Hands over the pending reply and sets length to its size; length 0 when there is none.
        /// </summary>
        public static bool CH9326ReadThreadData(IntPtr hid, byte[] buffer, ref uint length)
        {
            if (pendingReply == null)
            {
                length = 0;
                return false;
            }

            Array.Copy(pendingReply, buffer, Math.Min(pendingReply.Length, buffer.Length));
            length = (uint)Math.Min(pendingReply.Length, buffer.Length);
            pendingReply = null;
            return true;
        }

        /// <summary>
        /// 0x55, length - 2, 0x06 accepted or 0x15 refused, FF FF FF, the command, data, checksum.
        /// </summary>
        static byte[] Reply(bool accepted, byte cmd, byte[] data)
        {
            byte[] reply = new byte[8 + data.Length];
            reply[0] = 0x55;
            reply[1] = (byte)(reply.Length - 2);
            reply[2] = (byte)(accepted ? 0x06 : 0x15);
            reply[3] = reply[4] = reply[5] = 0xFF;
            reply[6] = cmd;
            data.CopyTo(reply, 7);
            reply[reply.Length - 1] = Crc.GetChecksum(reply, 1, (uint)reply.Length - 1);
            return reply;
        }

        static string Key(byte cmd, byte? index)
        {
            return index == null ? cmd.ToString("X2") : cmd.ToString("X2") + " " + index.Value.ToString("X2");
        }

        static SortedDictionary<string, byte[]> Load(string path)
        {
            SortedDictionary<string, byte[]> records = new SortedDictionary<string, byte[]>();
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Split('#')[0].Trim();
                int colon = line.IndexOf(':');
                if (colon < 0)
                    continue;

                string[] key = line.Substring(0, colon).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                byte[] bytes = line.Substring(colon + 1).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(b => Convert.ToByte(b, 16)).ToArray();
                records[Key(Convert.ToByte(key[0], 16), key.Length > 1 ? Convert.ToByte(key[1], 16) : (byte?)null)] = bytes;
            }
            return records;
        }

        static void Save(string path, SortedDictionary<string, byte[]> records)
        {
            File.WriteAllLines(path, records.Select(r => r.Key + ": " + BitConverter.ToString(r.Value).Replace('-', ' ')));
        }
    }
}
