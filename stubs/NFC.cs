// Stand-in for the NFC reader library and for the LED driver's tag lying on the reader. It does
// the real reads and writes on a tag image: 128 pages of 4 bytes held in the text file named by
// the environment variable AIRSET_NFC_TAG, one page a line as four hex bytes, '#' starting a
// comment, missing pages reading as FF. Each write saves the file. With the variable unset or the
// file missing, no tag is on the reader.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace NFC_FUNC
{
    public class NFC
    {
        const int Pages = 128;

        private bool connected = false;

        /// <summary>
        /// The 32 bytes of the last block read.
        /// </summary>
        public byte[] g_aryAnswer = new byte[32];

        public void Init()
        {
        }

        public void Exit()
        {
            this.connected = false;
        }

        public void FieldOff()
        {
        }

        /// <summary>
        /// Above 0 while the reader is not connected.
        /// </summary>
        public int USBHandlecheck()
        {
            return this.connected ? 0 : 1;
        }

        public void USBconnect()
        {
            this.connected = true;
        }

        /// <summary>
        /// 0 when a tag is on the reader, above 0 when none.
        /// </summary>
        public int Select()
        {
            return LoadTag() != null ? 0 : 1;
        }

        /// <summary>
        /// Copies 8 pages (32 bytes) from page on into g_aryAnswer; false with no tag.
        /// </summary>
        public bool ReadBlock(int page)
        {
            byte[] tag = LoadTag();
            if (tag == null || page < 0 || page + 8 > Pages)
                return false;

            Array.Copy(tag, page * 4, this.g_aryAnswer, 0, 32);
            return true;
        }

        public bool WriteBlock(int page, byte[] data)
        {
            return Write(page, data, 32);
        }

        public bool WriteWord(int page, byte[] data)
        {
            return Write(page, data, 4);
        }

        private static bool Write(int page, byte[] data, int length)
        {
            byte[] tag = LoadTag();
            if (tag == null || page < 0 || page * 4 + length > Pages * 4)
                return false;

            Array.Copy(data, 0, tag, page * 4, length);

            List<string> lines = new List<string>();
            for (int i = 0; i < Pages; i++)
                lines.Add(BitConverter.ToString(tag, i * 4, 4).Replace('-', ' '));
            File.WriteAllLines(Environment.GetEnvironmentVariable("AIRSET_NFC_TAG"), lines);
            return true;
        }

        private static byte[] LoadTag()
        {
            string path = Environment.GetEnvironmentVariable("AIRSET_NFC_TAG");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return null;

            byte[] tag = Enumerable.Repeat((byte)0xFF, Pages * 4).ToArray();
            int page = 0;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Split('#')[0].Trim();
                if (line.Length == 0)
                    continue;
                if (page >= Pages)
                    break;

                string[] bytes = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < 4 && i < bytes.Length; i++)
                    tag[page * 4 + i] = Convert.ToByte(bytes[i], 16);
                page++;
            }
            return tag;
        }
    }
}
