namespace UserInterface
{
    public partial class Form1
    {
        // 趨勢圖用字串 (strings the trend chart window reads)
        public const string NameMachine1 = "gongM0";
        public const string NameMachine2 = "gongM1";
        public const string NameMachine3 = "gongM2";
        public const string NameMachine4 = "gongM3";
        public const string Ormdo1 = "SELECT RecordTime, InputVoltage, OutputVoltage, Frequency, Capacity FROM " + NameMachine1 + " WHERE RecordTime >= ? AND RecordTime <= ? ORDER BY RecordTime";
        public const string Ormdo2 = "SELECT RecordTime, InputVoltage, OutputVoltage, Frequency, Capacity FROM " + NameMachine2 + " WHERE RecordTime >= ? AND RecordTime <= ? ORDER BY RecordTime";
        public const string Ormdo3 = "SELECT RecordTime, InputVoltage, OutputVoltage, Frequency, Capacity FROM " + NameMachine3 + " WHERE RecordTime >= ? AND RecordTime <= ? ORDER BY RecordTime";
        public const string Oemdo4 = "SELECT RecordTime, InputVoltage, OutputVoltage, Frequency, Capacity FROM " + NameMachine4 + " WHERE RecordTime >= ? AND RecordTime <= ? ORDER BY RecordTime";
        public const string TimeCha = "@StartTime";
        public const string TimePara = "@EndTime";
        public const string OscillograpDot = "yyyy/MM/dd HH:mm:ss";
        public const string ImporApplicationData = "0000/01/01 00:00:00";
        public const string OscillograpNoc = "9999/12/31 23:59:59";
        public const string DataTimeForm3 = "yyyy/MM/dd";
        public const string TwoBit = "00";
        public const string HourMinFormat = "HH:MM";
        public const string MaoH = ":";
        public const string ChangeInd = ".";
        public static readonly string CoperateFont = Resources2.LazyStringTable.aru();
        public static readonly string GlobalFont = Resources2.LazyStringTable.apa();
        public const string KaitiFont = "KaiTi";
    }
}
