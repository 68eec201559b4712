namespace App
{
    /// <summary>
    /// 服務程式用字串表 (the service's strings; the client compiles this file too)
    /// </summary>
    public static class StringTable
    {
        // 設定與平台 (settings, platform, registry)
        public static string CachedText0() { return "127.0.0.1"; }
        public static string CachedText1() { return "Client connected."; }
        public static string CachedText2() { return "True"; }
        public static string CachedText3() { return "/Setting.ini"; }
        public static string CachedText4() { return "REMOTE:NO-DATA"; }
        public static string CachedText5() { return ""; }
        public static string CachedText6() { return "Vista"; }
        public static string CachedText7() { return "2003"; }
        public static string CachedText8() { return "64"; }
        public static string CachedText9() { return "SOFTWARE\\Wow6432Node\\UPSMonitor"; }
        public static string CachedText10() { return "SOFTWARE\\UPSMonitor"; }
        public static string CachedText11() { return "XP"; }
        public static string CachedText12() { return "SOFTWARE\\UPSMonitor\\Service"; }
        public static string CachedText13() { return "InstallPath"; }
        public static string CachedText14() { return "\\"; }
        public static string CachedText15() { return "C:/Program Files/UPSMonitor"; }
        public static string CachedText16() { return "\\\\localhost"; }
        public static string CachedText17() { return "select AddressWidth from Win32_Processor"; }
        public static string CachedText18() { return "AddressWidth"; }
        public static string CachedText19() { return "Win7"; }
        public static string CachedText20() { return "F"; }
        public static string CachedText21() { return "T"; }
        public static string CachedText22() { return " "; }
        // 事件來源 = 資料表名稱 (event sources = reading tables of UPS 2-4)
        public static string CachedText29() { return "gongM1"; }
        public static string CachedText30() { return "gongM2"; }
        public static string CachedText31() { return "gongM3"; }
        public static string CachedText32() { return "gongM4"; }
        public static string CachedText33() { return "COM1"; }
        public static string CachedText34() { return "USB"; }
        // 使用介面指令 (words from the client)
        public static string CachedText35() { return "RestartService"; }
        public static string CachedText36() { return "ReloadSetting"; }
        public static string CachedText37() { return "ReloadConfig"; }
        public static string CachedText38() { return "0"; }
        public static string CachedText39() { return "1"; }
        public static string CachedText40() { return ","; }
        public static string CachedText41() { return "AP"; }
        public static string CachedText42() { return "UPSORDER"; }
        public static string CachedText43() { return "C"; }
        public static string CachedText44() { return "MB"; }
        // 狀態訊息前綴 (status message prefixes for UPS 1-4)
        public static string CachedText45() { return "UA,APDATA,"; }
        public static string CachedText46() { return "UB,APDATA,"; }
        public static string CachedText47() { return "UC,APDATA,"; }
        public static string CachedText48() { return "UD,APDATA,"; }
        public static string CachedText49() { return "_"; }
        public static string CachedText50() { return "External"; }
        // 倒數訊息 (countdown messages)
        public static string CachedText51() { return "PF-boushiSTART:"; }
        public static string CachedText52() { return "BatLo-boushiSTART:"; }
        public static string CachedText53() { return "BatLo-boushiSTART:0"; }
        public static string CachedText54() { return "PF-boushiEND"; }
        public static string CachedText55() { return "BatLo-boushiEND"; }
        public static string CachedText56() { return "BatLo-KakiikonnEND"; }
        public static string CachedText57() { return "UA,BDATA,"; }
        public static string CachedText58() { return "UB,BDATA,"; }
        public static string CachedText59() { return "UC,BDATA,"; }
        public static string CachedText60() { return "UD,BDATA,"; }
        public static string CachedText61() { return "UA,CDATA,"; }
        public static string CachedText62() { return "UB,CDATA,"; }
        public static string CachedText63() { return "UC,CDATA,"; }
        public static string CachedText64() { return "UD,CDATA,"; }
        public static string CachedText65() { return "UA,QREG:"; }
        public static string CachedText66() { return "E"; }
        public static string CachedText67() { return "E0"; }
        public static string CachedText68() { return "UA:NO-RESPONSE"; }
        public static string CachedText69() { return "Q2"; }
        public static string CachedText70() { return "I"; }
        public static string CachedText71() { return "UA,PKDATA,"; }
        public static string CachedText72() { return "UB,PKDATA,"; }
        public static string CachedText73() { return "UC,PKDATA,"; }
        public static string CachedText74() { return "UD,PKDATA,"; }
        public static string CachedText75() { return "(11111111"; }
        public static string CachedText76() { return "UB:NO-RESPONSE"; }
        public static string CachedText77() { return "UC:NO-RESPONSE"; }
        public static string CachedText78() { return "UD:NO-RESPONSE"; }
        public static string CachedText79() { return ":"; }
        public static string CachedText80() { return "("; }
        public static string CachedText81() { return "\r"; }
        public static string CachedText82() { return "UA"; }
        public static string CachedText83() { return "UB"; }
        public static string CachedText84() { return "UC"; }
        public static string CachedText85() { return "UD"; }
        public static string CachedText86() { return "#"; }
        public static string CachedText87() { return "2"; }
        public static string CachedText88() { return "EX"; }
        // Megatec 指令字元 (command letters)
        public static string CachedText90() { return "Q"; }
        public static string CachedText91() { return "S"; }
        public static string CachedText92() { return "R"; }
        public static string CachedText93() { return "L"; }
        public static string CachedText94() { return "N"; }
        public static string CachedText95() { return "3"; }
        public static string CachedText96() { return "4"; }
        public static string CachedText97() { return "PORT:"; }
        public static string CachedText98() { return ":LOST"; }
        public static string CachedText99() { return "-"; }
        public static string CachedText100() { return ":LINKED"; }
        // 外部程式 (sender programs through cmd.exe)
        public static string CachedText101() { return "cd /d "; }
        public static string CachedText102() { return "UPSMail.exe "; }
        public static string CachedText103() { return "cmd.exe"; }
        public static string CachedText104() { return "exit"; }
        public static string CachedText105() { return "Gateway"; }
        public static string CachedText106() { return "WebAPI"; }
        public static string CachedText107() { return "UPSSms.exe "; }
        public static string CachedText108() { return "ShutdownOK"; }
        public static string CachedText109() { return "S-boushiSTART:"; }
        public static string CachedText110() { return ",1"; }
        public static string CachedText111() { return "BatLo-KakiikonnSTART:"; }
        public static string CachedText112() { return "normalSTART:"; }
        public static string CachedText113() { return "."; }
        public static string CachedText114() { return "R0001"; }
        public static string CachedText115() { return "R0001,"; }
        public static string CachedText116() { return "C,"; }
        // 排程與資料庫 (schedules and database)
        public static string CachedText117() { return "SELECT TaskName, UpsName, RepeatType, TaskKind, StartTime, WeekDays, EndTime, Capacity, Command FROM Schedule"; }
        public static string CachedText118() { return "Once"; }
        public static string CachedText119() { return "Daily"; }
        public static string CachedText120() { return "Weekly"; }
        public static string CachedText121() { return "Monthly"; }
        public static string CachedText122() { return "DELETE FROM gongM0 WHERE RecordTime IN (SELECT RecordTime FROM gongM0 ORDER BY RecordTime LIMIT ?)"; }
        public static string CachedText123() { return "@Count"; }
        public static string CachedText124() { return "SELECT COUNT(*) FROM gongM0"; }
        public static string CachedText125() { return "DELETE FROM gongM0 WHERE RecordTime < ?"; }
        public static string CachedText126() { return "@Cutoff"; }
        public static string CachedText127() { return "yyyy/MM/dd"; }
        public static string CachedText128() { return "DELETE FROM gongM1 WHERE RecordTime < ?"; }
        public static string CachedText129() { return "DELETE FROM gongM2 WHERE RecordTime < ?"; }
        public static string CachedText130() { return "DELETE FROM gongM3 WHERE RecordTime < ?"; }
        public static string CachedText131() { return "DELETE FROM EventLog WHERE RecordTime < ?"; }
        public static string CachedText132() { return "@EventCutoff"; }
        // 數字格式 (number formats)
        public static string CachedText133() { return "0000"; }
        public static string CachedText134() { return "000"; }
        public static string CachedText135() { return "00.0"; }
        public static string CachedText136() { return "0.00"; }
        public static string CachedText137() { return "000.0"; }
        public static string CachedText138() { return "00.00"; }
        public static string CachedText139() { return ";"; }
        public static string CachedText140() { return "APDATA"; }
        public static string CachedText141() { return "CDATA"; }
        public static string CachedText142() { return ",("; }
        public static string CachedText143() { return ",#"; }
        public static string CachedText144() { return "Yes"; }
        public static string CachedText145() { return "SeShutdownPrivilege"; }
        public static string CachedText146() { return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|/UPSData.mdb"; }
        public static string CachedText147() { return "gongM"; }
        public static string CachedText148() { return "TABLE"; }
        public static string CachedText149() { return "TABLE_NAME"; }
        public static string CachedText150() { return "CREATE TABLE gongM0 (RecordTime VARCHAR(20), InputVoltage SINGLE, OutputVoltage SINGLE, LoadPercent SINGLE, Frequency SINGLE, Capacity SINGLE, Temperature SINGLE)"; }
        public static string CachedText151() { return "CREATE TABLE gongM1 (RecordTime VARCHAR(20), InputVoltage SINGLE, OutputVoltage SINGLE, LoadPercent SINGLE, Frequency SINGLE, Capacity SINGLE, Temperature SINGLE)"; }
        public static string CachedText152() { return "CREATE TABLE gongM2 (RecordTime VARCHAR(20), InputVoltage SINGLE, OutputVoltage SINGLE, LoadPercent SINGLE, Frequency SINGLE, Capacity SINGLE, Temperature SINGLE)"; }
        public static string CachedText153() { return "CREATE TABLE gongM3 (RecordTime VARCHAR(20), InputVoltage SINGLE, OutputVoltage SINGLE, LoadPercent SINGLE, Frequency SINGLE, Capacity SINGLE, Temperature SINGLE)"; }
        // 安裝程式 (installer)
        public static string CachedText154() { return "HNetCfg.FwMgr"; }
        public static string CachedText155() { return "HNetCfg.FwAuthorizedApplication"; }
        public static string CachedText156() { return "runas"; }
        public static string CachedText157() { return "netsh advfirewall firewall add rule name=\"UPS Monitor Service\" dir=in action=allow protocol=TCP localport=8001,8002"; }
        public static string CachedText158() { return "UPSMonitorService"; }
        public static string CachedText159() { return "Polls the UPS units, logs their readings and events, and shuts the PC down on power failure."; }
        public static string CachedText160() { return "UPSMonitorService"; }
        public static string CachedText161() { return "Service running. Press Enter to stop."; }
        public static string CachedText162() { return "Service stopped."; }
        public static string CachedText164() { return "gongM0"; }
        public static string CachedText165() { return "INSERT INTO gongM0 (RecordTime, InputVoltage, OutputVoltage, LoadPercent, Frequency, Capacity, Temperature) VALUES (?, ?, ?, ?, ?, ?, ?)"; }
        public static string CachedText166() { return "INSERT INTO gongM1 (RecordTime, InputVoltage, OutputVoltage, LoadPercent, Frequency, Capacity, Temperature) VALUES (?, ?, ?, ?, ?, ?, ?)"; }
        public static string CachedText167() { return "INSERT INTO gongM2 (RecordTime, InputVoltage, OutputVoltage, LoadPercent, Frequency, Capacity, Temperature) VALUES (?, ?, ?, ?, ?, ?, ?)"; }
        public static string CachedText168() { return "INSERT INTO gongM3 (RecordTime, InputVoltage, OutputVoltage, LoadPercent, Frequency, Capacity, Temperature) VALUES (?, ?, ?, ?, ?, ?, ?)"; }
        public static string CachedText169() { return "@RecordTime"; }
        public static string CachedText170() { return "@InputVoltage"; }
        public static string CachedText171() { return "@OutputVoltage"; }
        public static string CachedText172() { return "@LoadPercent"; }
        public static string CachedText173() { return "@Frequency"; }
        public static string CachedText174() { return "@Capacity"; }
        public static string CachedText175() { return "@Temperature"; }
        public static string CachedText176() { return "yyyy/MM/dd HH:mm:ss"; }
        public static string CachedText177() { return "INSERT INTO EventLog (RecordTime, Source, EventCode) VALUES (?, ?, ?)"; }
        public static string CachedText178() { return "@Source"; }
        public static string CachedText179() { return "@EventCode"; }
        public static string CachedText180() { return "INSERT INTO EventLog (RecordTime, Source, EventCode, FaultCode) VALUES (?, ?, ?, ?)"; }
        public static string CachedText181() { return "@FaultCode"; }
        public static string CachedText182() { return "STROKE]"; }
        public static string CachedText183() { return "RESTART]"; }
    }
}
