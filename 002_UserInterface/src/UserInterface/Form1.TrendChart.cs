namespace UserInterface
{
    public partial class Form1
    {
        // 趨勢圖用字串 (strings the trend chart window reads)
        public const string ReadingsTable1 = "gongM0";
        public const string ReadingsTable2 = "gongM1";
        public const string ReadingsTable3 = "gongM2";
        public const string ReadingsTable4 = "gongM3";
        public const string TrendQuery1 = "SELECT RecordTime, InputVoltage, OutputVoltage, Frequency, Capacity FROM " + ReadingsTable1 + " WHERE RecordTime >= ? AND RecordTime <= ? ORDER BY RecordTime";
        public const string TrendQuery2 = "SELECT RecordTime, InputVoltage, OutputVoltage, Frequency, Capacity FROM " + ReadingsTable2 + " WHERE RecordTime >= ? AND RecordTime <= ? ORDER BY RecordTime";
        public const string TrendQuery3 = "SELECT RecordTime, InputVoltage, OutputVoltage, Frequency, Capacity FROM " + ReadingsTable3 + " WHERE RecordTime >= ? AND RecordTime <= ? ORDER BY RecordTime";
        public const string TrendQuery4 = "SELECT RecordTime, InputVoltage, OutputVoltage, Frequency, Capacity FROM " + ReadingsTable4 + " WHERE RecordTime >= ? AND RecordTime <= ? ORDER BY RecordTime";
        public const string StartTimeParameter = "@StartTime";
        public const string EndTimeParameter = "@EndTime";
        public const string DateTimeFormat = "yyyy/MM/dd HH:mm:ss";
        public const string EarliestTime = "0000/01/01 00:00:00";
        public const string LatestTime = "9999/12/31 23:59:59";
        public const string DateFormat = "yyyy/MM/dd";
        public const string TwoDigits = "00";
        public const string HourMinFormat = "HH:MM";
        public const string Colon = ":";
        public const string Period = ".";
        public static readonly string WideFont = Resources2.LazyStringTable.aru();
        public static readonly string GlobalFont = Resources2.LazyStringTable.apa();
        public const string KaitiFont = "KaiTi";
    }
}
