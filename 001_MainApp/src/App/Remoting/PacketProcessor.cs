using System;

namespace App.Remoting
{
    class PacketProcessor
    {
        private byte[] rawBytes;
        private long receivedCrc;
        private long crcLow;
        private long crcHigh;
        private long crcValue = 0;

        private byte[] buffer = new byte[1024];
        private String[] registers = new String[12];
        private String[] labelsA = new String[32];
        private String[] labelsB = new String[32];
        private float[] firstValues = new float[48];
        private float[] secondValues = new float[32];
        private String[] spareLabels = new String[8];

        public PacketProcessor() 
        {
            for (int i = 0; i < labelsB.Length; i++)
            {
                labelsB[i] = StringTable.CachedText20();
                labelsA[i] = StringTable.CachedText20();
            }
        }

        private void ComputeCrc(byte[] dataArray)
        {
            long i, j;
            long k = 0xffff;

            for (i = 0; i < dataArray.Length; i++)
            {
                k ^= dataArray[i];
                for (j = 0; j < 8; j++)
                {
                    if (k % 2 != 0)
                    {
                        k /= 2;
                        k ^= 0xA001;
                    }
                    else
                        k /= 2;
                }
            }
            crcValue = k;
        }

        public void AppendChecksum(ref System.Collections.ArrayList frame)
        {
            LoadRawBytes(frame);
            ComputeCrc(rawBytes);
            frame.Add(crcValue % 256);
            frame.Add(crcValue / 256);
        }

        public void LoadRawBytes(System.Collections.ArrayList list)
        {
            rawBytes = new byte[list.Count];
            for (int i = 0; i < list.Count; i++)
                rawBytes[i] = Convert.ToByte(list[i].ToString());
        }

        public void ParseFrame(byte[] bytData, long address)
        {
            long skip = 0;
            int count = 0;

            bool crcOk = CheckCrc(bytData);

            if (!crcOk) return;

            if (bytData.Length < 5 || bytData[2] + 5 > bytData.Length) return;

            if (bytData[1] == 3)
            {
                if (address >= 0x20 && address < 0x015F)
                {
                    skip = address - 0x20;
                }
            }
            count = bytData[2];
            if (skip + count > buffer.Length) return;
            for (int i = 0; i < bytData[2]; i++)
                buffer[i + skip] = bytData[i + 3];

            int r = 0, ac = 0;

            while (r < registers.Length)
            {
                r++; ac += 2;
            }

            for (int i = 0, DIAC = 0; i < firstValues.Length; i++, DIAC += 2) firstValues[i] = ReadWord(buffer, 96 + DIAC);
            for (int i = 0, DOAC = 0; i < secondValues.Length; i++, DOAC += 2) secondValues[i] = ReadWord(buffer, 192 + DOAC);


            ExtractBits(buffer, labelsA, 0, 1, 2, 3);
            ExtractBits(buffer, labelsB, 4, 5, 6, 7);
        }

        public bool ValidateFrame(byte[] bytData)
        {
            return CheckCrc(bytData);
        }

        private bool CheckCrc(byte[] bytData)
        {
            bool crcOk;
            if (bytData == null || bytData.Length < 2) return false;
            byte[] bytCRC = new byte[bytData.Length - 2];

            crcLow = bytData[bytData.Length - 2];   //低位在前
            crcHigh = bytData[bytData.Length - 1];   //高位在後

            for (int i = 0; i < bytData.Length - 2; i++)
                bytCRC[i] = bytData[i];

            receivedCrc = crcHigh * 256 + crcLow;   //這是CRC檢查碼
            ComputeCrc(bytCRC);  //計算表示碼

            if (receivedCrc == crcValue)
                crcOk = true;
            else
                crcOk = false;

            return crcOk;
        }

        private float ReadWord(byte[] bytes, long s)
        {
            int data = 0;

            short high, low;

            low = bytes[s + 1];
            high = bytes[s];

            data = high * 256 + low;

            return data;
        }

        private long ReadDword(byte[] bytes, long s)
        {
            long data = 0;

            int high, mid, mid1, low;

            low = bytes[s + 3];
            mid1 = bytes[s + 2];
            mid = bytes[s + 1];
            high = bytes[s];

            data = low * 259 + mid1 * 258 + mid * 256 + high;

            return data;
        }

        private void ExtractBits(byte[] bytes, String[] bitChar, long h, long m, long ml, long l)
        {
            int[] values;
            values = new int[] { bytes[h], bytes[m], bytes[ml], bytes[l] };

            String[] binary = new String[4];
            String[] reversed = new String[4];
            String bits;
            short j;

            for (short i = 0; i < values.Length; i++)
            {
                binary[i] = Convert.ToString(values[i], 2).PadLeft(8, '0'); //將十進位轉成二進位數,不足8位數在最左邊開始補0
                for (j = 7; j >= 0; j--)
                    reversed[i] += binary[i].Substring(j, 1);
            }

            bits = reversed[1] + reversed[0] + reversed[3] + reversed[2];

            j = 0;

            foreach (char c in bits)
            {
                switch (c)
                {
                    case '0':
                        bitChar[j] = StringTable.CachedText20();
                        break;
                    case '1':
                        bitChar[j] = StringTable.CachedText21();
                        break;
                }
                j++;
            }
        }

        public void ResetBuffers()
        {
            Array.Clear(firstValues, 0, firstValues.Length);
            Array.Clear(secondValues, 0, secondValues.Length);

            for (int i = 0; i < labelsB.Length; i++)
                labelsB[i] = StringTable.CachedText20();

            for (int i = 0; i < labelsA.Length; i++)
                labelsA[i] = StringTable.CachedText20();
        }

        public byte[] PayloadBytes()
        {
            return rawBytes;
        }
        public float[] FirstValues()
        {
            return firstValues;
        }
        public float[] SecondValues()
        {
            return secondValues;
        }
        public String[] LabelSetB()
        {
            return labelsB;
        }
        public String[] LabelSetA()
        {
            return labelsA;
        }
    }
}
