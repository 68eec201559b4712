namespace Resources2
{
    /// <summary>
    /// 使用介面字串表 (the client's strings: settings tokens, SQL, paths, formats, captions and control names)
    /// </summary>
    public static class LazyStringTable
    {
        // 設定檔與服務程式共用的值 (settings file tokens, equal to what the service reads: App.StringTable)
        public static string atp() { return App.StringTable.CachedText3(); }
        public static string GetString130() { return atp(); }
        public static string ConfigFileName() { return atp(); }
        public static string bie() { return App.StringTable.CachedText0(); }
        public static string GetString509() { return bie(); }
        public static string avn() { return App.StringTable.CachedText2(); }
        public static string GetString180() { return avn(); }
        public static string SelectLine() { return avn(); }
        public static string bij() { return "False"; }
        public static string GetString514() { return bij(); }
        public static string bfg() { return App.StringTable.CachedText21(); }
        public static string GetString433() { return bfg(); }
        public static string bip() { return App.StringTable.CachedText20(); }
        public static string GetString520() { return bip(); }
        public static string asf() { return ","; }
        public static string GetString94() { return asf(); }
        public static string AmongColon() { return asf(); }
        public static string bih() { return asf() + bfg(); }
        public static string GetString512() { return bih(); }
        public static string bii() { return asf() + bip(); }
        public static string GetString513() { return bii(); }
        public static string bin() { return bfg() + asf(); }
        public static string GetString518() { return bin(); }
        public static string bio() { return bip() + asf(); }
        public static string GetString519() { return bio(); }
        public static string awh() { return avn() + asf(); }
        public static string SelectLineCheck() { return avn() + asf(); }
        public static string awi() { return bij() + asf(); }
        public static string SelectLineUnCheck() { return bij() + asf(); }
        public static string GetString1081() { return ",0"; }
        public static string bif() { return App.StringTable.CachedText41(); }
        public static string GetString510() { return bif(); }
        public static string big() { return App.StringTable.CachedText44(); }
        public static string GetString511() { return big(); }
        public static string GetString1080() { return ",1,2400"; }
        public static string bia() { return App.StringTable.CachedText34(); }
        public static string GetString505() { return bia(); }
        public static string bib() { return App.StringTable.CachedText33(); }
        public static string GetString506() { return bib(); }
        public static string bjw() { return "COM"; }
        public static string GetString553() { return bjw(); }
        public static string GetString1075() { return App.StringTable.CachedText144(); }
        public static string GetString1082() { return "No"; }
        public static string apq() { return "0"; }
        public static string apr() { return "1"; }
        public static string aps() { return "2"; }
        public static string apt() { return "3"; }
        public static string apu() { return "4"; }
        public static string GetString27() { return "0"; }
        public static string GetString28() { return "1"; }
        public static string GetString29() { return "2"; }
        public static string GetString30() { return "3"; }
        public static string GetString31() { return "4"; }
        public static string GetString1105() { return "5"; }
        public static string GetString293() { return "6"; }
        public static string GetString294() { return "7"; }
        public static string GetString295() { return "8"; }
        public static string GetString296() { return "9"; }
        public static string GetString291() { return "10"; }
        public static string GetString469() { return "40"; }
        public static string GetString1097() { return ".2"; }
        public static string GetString1098() { return ".3"; }
        public static string GetString1099() { return ".4"; }
        public static string GetString1100() { return ".5"; }
        public static string GetString1101() { return ".6"; }
        public static string GetString1102() { return ".7"; }
        public static string GetString1103() { return ".8"; }
        public static string GetString1104() { return ".9"; }
        public static string ble() { return "2400"; }
        public static string blf() { return "4800"; }
        public static string blg() { return "9600"; }
        public static string GetString587() { return ble(); }
        public static string GetString588() { return blf(); }
        public static string GetString589() { return blg(); }
        public static string GetString547() { return "100"; }
        public static string GetString548() { return "500"; }
        public static string GetString549() { return "1000"; }
        public static string GetString550() { return "3000"; }
        public static string GetString551() { return "5000"; }
        public static string bjp() { return "50000"; }
        public static string bjq() { return GetString547(); }
        public static string bjr() { return GetString548(); }
        public static string bjs() { return GetString549(); }
        public static string bjt() { return GetString550(); }
        public static string bju() { return GetString551(); }

        // 給服務程式的指令 (words the client sends to the service: App.StringTable CachedText35..37)
        public static string biq() { return App.StringTable.CachedText35(); }
        public static string GetString521() { return biq(); }
        public static string awj() { return App.StringTable.CachedText36(); }
        public static string GetString999() { return awj(); }
        public static string bgg() { return App.StringTable.CachedText37(); }

        // 外部程式 (cmd.exe, the sender programs and SMS modes as the service uses them; the program run before shutdown; power options)
        public static string awf() { return App.StringTable.CachedText103(); }
        public static string MessageCMD() { return awf(); }
        public static string awd() { return App.StringTable.CachedText101(); }
        public static string SMSPath() { return awd(); }
        public static string awg() { return App.StringTable.CachedText104(); }
        public static string SMSForceExit() { return awg(); }
        public static string awe() { return App.StringTable.CachedText102(); }
        public static string GetString996() { return App.StringTable.CachedText107(); }
        public static string aop() { return " "; }
        public static string GetString0() { return aop(); }
        public static string SMSArguments2() { return aop(); }
        public static string GetString997() { return " UPS_Monitor_test_message "; }
        public static string awb() { return "UPS_Monitor_test_mail"; }
        public static string awc() { return "This is a test mail from UPS Monitor."; }
        public static string apf() { return "OK"; }
        public static string OKmessage() { return apf(); }
        public static string avy() { return "From:"; }
        public static string avz() { return "SMTP Server:"; }
        public static string awa() { return "To:"; }
        public static string bsx() { return "echo User interface closed"; }
        public static string GetString562() { return "powercfg.cpl"; }
        public static string bkf() { return GetString562(); }
        public static string GetString1076() { return "/UPSMonitor"; }
        public static string GetString1078() { return ".exe"; }
        public static string GetString1029() { return App.StringTable.CachedText105(); }
        public static string GetString1030() { return App.StringTable.CachedText106(); }
        public static string GetString993() { return App.StringTable.CachedText50(); }

        // 資料庫 (SQL on the shipped database: words, EventLog, Schedule)
        public static string bsy() { return "SELECT * FROM words ORDER BY WordIndex"; }
        public static string GetString556() { return bsy(); }
        public static string bjz() { return bsy(); }
        public static string bjx() { return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="; }
        public static string bjy() { return "/UPSData.mdb"; }
        public static string bfd() { return "SELECT TaskName, UpsName, RepeatType, TaskKind, StartTime, WeekDays, EndTime, Command, Capacity FROM Schedule"; }
        public static string GetString1055() { return "DELETE FROM Schedule WHERE TaskName = ?"; }
        public static string bgi() { return "@TaskName"; }
        public static string bgf() { return "TaskQueue"; }
        public static string azo() { return "SELECT RecordTime, Source, EventCode FROM EventLog WHERE substr(RecordTime, 1, 7) = ? ORDER BY RecordTime"; }
        public static string azp() { return "SELECT RecordTime, Source, EventCode FROM EventLog WHERE substr(RecordTime, 1, 7) = ? AND Source = ? ORDER BY RecordTime"; }
        public static string azr() { return "SELECT RecordTime, Source, EventCode FROM EventLog WHERE substr(RecordTime, 1, 7) = ? AND EventCode IN (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ORDER BY RecordTime"; }
        public static string azs() { return "SELECT RecordTime, Source, EventCode FROM EventLog WHERE substr(RecordTime, 1, 7) = ? AND Source = ? AND EventCode IN (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ORDER BY RecordTime"; }
        public static string atq() { return "@Month"; }
        public static string azq() { return "@Source"; }
        public static string azt() { return "@UpsSource"; }
        public static string azm() { return "@Code"; }
        public static string azk() { return "Events"; }
        public static string azn() { return "EventLog"; }
        public static string azl() { return "System.String"; }
        public static string ats() { return App.StringTable.CachedText29(); }
        public static string att() { return App.StringTable.CachedText30(); }
        public static string atu() { return App.StringTable.CachedText31(); }
        public static string azj() { return App.StringTable.CachedText32(); }
        public static string azu() { return "10"; }
        public static string azv() { return "11"; }
        public static string azw() { return "6"; }
        public static string azx() { return "7"; }
        public static string azy() { return "8"; }
        public static string azz() { return "9"; }
        public static string baa() { return "12"; }
        public static string bab() { return "13"; }
        public static string bac() { return "16"; }
        public static string bad() { return "0"; }
        public static string bdz() { return App.StringTable.CachedText118(); }
        public static string bem() { return App.StringTable.CachedText119(); }
        public static string ben() { return App.StringTable.CachedText120(); }
        public static string beo() { return App.StringTable.CachedText121(); }
        public static string bep() { return "Sunday"; }
        public static string beq() { return "Monday"; }
        public static string ber() { return "Tuesday"; }
        public static string bes() { return "Wednesday"; }
        public static string bet() { return "Thursday"; }
        public static string beu() { return "Friday"; }
        public static string bev() { return "Saturday"; }
        public static string GetString1056() { return "31"; }
        public static string bjg() { return "Shutdown"; }
        public static string arr() { return "Test"; }

        // 格式 (date and number formats; dates as the service writes them, yyyy/MM/dd HH:mm:ss)
        public static string azi() { return "yyyy/MM"; }
        public static string bae() { return "yyyyMM"; }
        public static string bsz() { return "0.0"; }
        public static string InitialStatus() { return "00000000"; }
        public static string aqw() { return ""; }
        public static string GetString59() { return aqw(); }
        public static string BlankNotAllow() { return aqw(); }
        public static string avq() { return "@"; }
        public static string auh() { return "."; }
        public static string GetString148() { return auh(); }
        public static string aui() { return "xls"; }
        public static string aus() { return "csv"; }
        public static string aue() { return ".xls"; }
        public static string aug() { return ".csv"; }
        public static string auj() { return "en-US"; }
        public static string aua() { return "Excel.Sheet.8\\shell\\open\\command"; }
        public static string aud() { return "Excel files (*.xls)|*.xls"; }
        public static string auf() { return "CSV files (*.csv)|*.csv"; }
        public static string baf() { return "_EventLog"; }
        public static string auk() { return "A1"; }
        public static string aul() { return "C1"; }
        public static string aum() { return "A2"; }
        public static string aun() { return "C2"; }
        public static string auo() { return "A3"; }
        public static string bag() { return "C3"; }
        public static string auw() { return ","; }
        public static string auv() { return ","; }
        public static string bti() { return "Settings files (*.ini)|*.ini|All files (*.*)|*.*"; }
        public static string GetString1124() { return "Programs (*.exe)|*.exe"; }
        public static string apk() { return "$this.Icon"; }
        public static string GetString21() { return apk(); }
        public static string FormIconKey() { return apk(); }

        // 字型 (font names; English uses the first, the other languages the second; Mono falls back when missing)
        public static string aru() { return "Times New Roman"; }
        public static string WideFontName() { return aru(); }
        public static string AeriaFont() { return aru(); }
        public static string GetString83() { return aru(); }
        public static string apa() { return "PMingliU"; }
        public static string DefaultFontName() { return apa(); }
        public static string VNUtimeFont() { return apa(); }
        public static string GetString11() { return apa(); }
        public static string bgj() { return apa(); }

        // 主視窗圖片 (images under the program folder; DiagramTab diagram, MetersTab icons, gauges)
        public static string bqa() { return "/Images/Line_Input.png"; }
        public static string bsh() { return "/Images/Line_Input_Boost.png"; }
        public static string bqb() { return "/Images/Line_Output.png"; }
        public static string bsg() { return "/Images/Line_Output_Buck.png"; }
        public static string bqc() { return "/Images/Load.png"; }
        public static string bsk() { return "/Images/Load_Overload.png"; }
        public static string bqd() { return "/Images/UPS.png"; }
        public static string bsj() { return "/Images/UPS_Fault.png"; }
        public static string bqe() { return "/Images/Lamp_Run_Off.png"; }
        public static string bta() { return "/Images/Lamp_Run_1.png"; }
        public static string btb() { return "/Images/Lamp_Run_2.png"; }
        public static string bqf() { return "/Images/Diagram_Rectifier.png"; }
        public static string bqg() { return "/Images/Diagram_Inverter.png"; }
        public static string bqh() { return "/Images/Diagram_Charger.png"; }
        public static string bqi() { return "/Images/Battery.png"; }
        public static string bsi() { return "/Images/Battery_Low.png"; }
        public static string bsf() { return "/Images/Lamp_Off.png"; }
        public static string btc() { return "/Images/Lamp_Warn_1.png"; }
        public static string btd() { return "/Images/Lamp_Warn_2.png"; }
        public static string bqk() { return "/Images/Lamp_Status_Off.png"; }
        public static string bte() { return "/Images/Lamp_OK_1.png"; }
        public static string btf() { return "/Images/Lamp_OK_2.png"; }
        public static string btg() { return "/Images/Lamp_Fault_1.png"; }
        public static string bth() { return "/Images/Lamp_Fault_2.png"; }
        public static string bst() { return "/Images/Test_1.png"; }
        public static string bsu() { return "/Images/Test_2.png"; }
        public static string bsl() { return "/Images/Alarm_Fault_1.png"; }
        public static string bsm() { return "/Images/Alarm_Fault_2.png"; }
        public static string bsn() { return "/Images/Alarm_BatteryLow_1.png"; }
        public static string bso() { return "/Images/Alarm_BatteryLow_2.png"; }
        public static string bsp() { return "/Images/Warning_Bypass_1.png"; }
        public static string bsq() { return "/Images/Warning_Bypass_2.png"; }
        public static string bsr() { return "/Images/Signal_PowerFail_1.png"; }
        public static string bss() { return "/Images/Signal_PowerFail_2.png"; }
        public static string bsv() { return "/Images/Status_NoComm_1.png"; }
        public static string bsw() { return "/Images/Status_NoComm_2.png"; }
        public static string SlotImagePath1() { return bqa(); }
        public static string SlotImagePath2() { return bqb(); }
        public static string SlotImagePath3() { return bqc(); }
        public static string SlotImagePath4() { return bqd(); }
        public static string SlotImagePath5() { return bqe(); }
        public static string SlotImagePath6() { return bqf(); }
        public static string SlotImagePath7() { return bqg(); }
        public static string SlotImagePath8() { return bqh(); }
        public static string SlotImagePath9() { return bqi(); }
        public static string SlotImagePath10() { return bsf(); }
        public static string SlotImagePath11() { return bqk(); }
        public static string SlotImagePath12() { return "/Images/Test_Idle.png"; }
        public static string BackdropImagePath1() { return "/Images/Gauge_InputVoltage.png"; }
        public static string BackdropImagePath2() { return "/Images/Gauge_OutputVoltage.png"; }
        public static string BackdropImagePath3() { return "/Images/Gauge_Frequency.png"; }
        public static string BackdropImagePath4() { return "/Images/Bar_Temperature.png"; }
        public static string BackdropImagePath5() { return "/Images/Bar_Capacity.png"; }
        public static string BackdropImagePath6() { return "/Images/Bar_Load.png"; }
        public static string bpy() { return "/Images/Tray_NoComm.ico"; }

        // 主視窗文字 (main window texts)
        public static string bpz() { return "UPS Monitor ("; }
        public static string bkc() { return ")"; }
        public static string bkb() { return "("; }
        public static string arv() { return ":"; }
        public static string LabelSuffix() { return arv(); }
        public static string SMSSetting_Word() { return arv(); }
        public static string bps() { return " (V)"; }
        public static string StatSuffixA() { return bps(); }
        public static string bpt() { return " (Hz)"; }
        public static string StatSuffixB() { return bpt(); }
        public static string bpu() { return " (%)"; }
        public static string StatSuffixC() { return bpu(); }
        public static string bpv() { return "- - V"; }
        public static string bpw() { return "- - Hz"; }
        public static string bpx() { return "- - %"; }
        public static string bpq() { return "°C"; }
        public static string bpr() { return "°F"; }
        public static string bdu() { return "Not logged in"; }
        public static string bdx() { return "Administrator"; }
        public static string atr() { return "."; }
        public static string btm() { return "Export: "; }

        // 郵件設定視窗 (E-mail settings: messages and designer captions)
        public static string avo() { return "Please enter the sender name."; }
        public static string avp() { return "Please enter the sender address."; }
        public static string avr() { return "The mail address is not valid."; }
        public static string avs() { return "Please enter the SMTP server."; }
        public static string avt() { return "Please enter the SMTP port."; }
        public static string avu() { return "Please enter the recipient name."; }
        public static string avv() { return "Please enter the recipient address."; }
        public static string avw() { return "Please enter the mail password."; }
        public static string azh() { return "E-mail settings"; }
        public static string awl() { return "Send a mail on these events"; }
        public static string ayu() { return "Sender name:"; }
        public static string ayw() { return "Sender address:"; }
        public static string aza() { return "Password:"; }
        public static string ayy() { return "Port:"; }
        public static string ayq() { return "Recipient name:"; }
        public static string ayn() { return "Recipient address:"; }
        public static string ayk() { return "Subject:"; }
        public static string aze() { return "Send test mail"; }
        public static string azf() { return "SSL"; }
        public static string azc() { return "Cancel"; }
        public static string ayg() { return "Link up"; }
        public static string ayb() { return "Link lost"; }
        public static string axw() { return "PC shutdown"; }
        public static string axr() { return "Power failure"; }
        public static string axm() { return "Battery low"; }
        public static string axh() { return "Power restored"; }
        public static string aws() { return "UPS off"; }
        public static string awo() { return "Overload"; }
        public static string axc() { return "UPS fault"; }
        public static string awx() { return "Battery test"; }
        public static string aye() { return "The UPS link is up."; }
        public static string axz() { return "The UPS link is lost."; }
        public static string axu() { return "The PC is shutting down."; }
        public static string axp() { return "The utility power has failed."; }
        public static string axk() { return "The UPS battery is low."; }
        public static string axf() { return "The utility power is back."; }
        public static string awq() { return "The UPS is turning off."; }
        public static string awn() { return "The UPS is overloaded."; }
        public static string axa() { return "The UPS reports a fault."; }
        public static string awv() { return "A battery test has started."; }

        // 簡訊設定視窗 (SMS settings: messages and designer captions)
        public static string GetString994() { return " "; }
        public static string GetString995() { return " Service name"; }
        public static string GetString998() { return "Please enter the service name."; }
        public static string GetString1037() { return "SMS settings"; }
        public static string GroupBoxLineText() { return "Send a message on these events"; }
        public static string GetString1031() { return "SMS service:"; }
        public static string GetString1032() { return "Account:"; }
        public static string GetString1033() { return "Password:"; }
        public static string GetString1028() { return "URL or key:"; }
        public static string GetString1034() { return "Sender:"; }
        public static string GetString1035() { return "Service name:"; }
        public static string GetString1027() { return "Send test"; }
        public static string ButtonCancelText() { return azc(); }
        public static string LabelLine1Text() { return ayg(); }
        public static string LabelLine2Text() { return ayb(); }
        public static string LabelLine3Text() { return axw(); }
        public static string LabelLine4Text() { return axr(); }
        public static string LabelLine5Text() { return axm(); }
        public static string LabelLine6Text() { return axh(); }
        public static string LabelLine7Text() { return aws(); }
        public static string LabelLine8Text() { return awo(); }
        public static string LabelLine9Text() { return axc(); }
        public static string LabelFtpPolingText() { return awx(); }
        public static string GetString1025() { return "UPS link up"; }
        public static string GetString1022() { return "UPS link lost"; }
        public static string GetString1019() { return "PC shutting down"; }
        public static string GetString1016() { return "Utility power failed"; }
        public static string GetString1013() { return "UPS battery low"; }
        public static string GetString1010() { return "Utility power back"; }
        public static string GetString1001() { return "UPS turning off"; }
        public static string TextBoxLine8Text() { return "UPS overloaded"; }
        public static string GetString1007() { return "UPS fault"; }
        public static string GetString1004() { return "Battery test started"; }

        // 事件記錄視窗 (event log window)
        public static string arw() { return "All"; }
        public static string aur() { return " "; }
        public static string bah() { return "Export failed."; }

        // 排程視窗 (schedule window)
        public static string GetString1052() { return " "; }
        public static string GetString1053() { return "["; }
        public static string GetString1054() { return "]"; }
        public static string GetString1057() { return " (over 9999 min)"; }
        public static string GetString1058() { return "Next shutdown:"; }
        public static string GetString1059() { return "Next battery test:"; }
        public static string GetString1060() { return "Next power-on:"; }
        public static string bgk() { return "Add"; }
        public static string GetString1061() { return "Edit"; }
        public static string GetString1062() { return "Delete"; }

        // 趨勢圖視窗 (trend chart window: the spare period list and the time box)
        public static string GetString915() { return "3 hours"; }
        public static string GetString916() { return "4 hours"; }
        public static string GetString917() { return "6 hours"; }
        public static string GetString918() { return "8 hours"; }
        public static string GetString919() { return "12 hours"; }
        public static string GetString920() { return "16 hours"; }
        public static string GetString921() { return "24 hours"; }
        public static string GetString922() { return "2 days"; }
        public static string GetString923() { return "3 days"; }
        public static string GetString924() { return "4 days"; }
        public static string GetString925() { return "5 days"; }
        public static string GetString926() { return "6 days"; }
        public static string GetString927() { return "7 days"; }
        public static string GetString928() { return "14 days"; }
        public static string GetString929() { return "30 days"; }
        public static string GetString941() { return "00:00"; }

        // 語言清單 (language list; index + 1 = column of the words table; 11 = English, 12 = Vietnamese)
        public static string GetString522() { return "Traditional Chinese"; }
        public static string GetString523() { return "Simplified Chinese"; }
        public static string GetString524() { return "Japanese"; }
        public static string GetString525() { return "Korean"; }
        public static string GetString526() { return "Thai"; }
        public static string GetString527() { return "Indonesian"; }
        public static string GetString528() { return "German"; }
        public static string GetString529() { return "French"; }
        public static string GetString530() { return "Spanish"; }
        public static string GetString531() { return "Italian"; }
        public static string GetString532() { return "English"; }
        public static string GetString533() { return "Vietnamese"; }
        public static string GetString534() { return "Russian"; }
        public static string GetString535() { return "Portuguese"; }
        public static string GetString536() { return "Turkish"; }
        public static string bir() { return GetString522(); }
        public static string bis() { return GetString523(); }
        public static string bit() { return GetString524(); }
        public static string biu() { return GetString525(); }
        public static string biv() { return GetString526(); }
        public static string biw() { return GetString527(); }
        public static string bix() { return GetString528(); }
        public static string biy() { return GetString529(); }
        public static string biz() { return GetString530(); }
        public static string bja() { return GetString531(); }
        public static string bjb() { return GetString532(); }
        public static string bjc() { return GetString533(); }
        public static string bjd() { return GetString534(); }
        public static string bje() { return GetString535(); }
        public static string bjf() { return GetString536(); }

        // 一般設定視窗 (general settings: messages)
        public static string GetString503() { return "The server IP address is not valid."; }
        public static string bhy() { return GetString503(); }
        public static string GetString507() { return "Please choose the baud rate."; }
        public static string bic() { return GetString507(); }
        public static string GetString1068() { return " 1 - 2880."; }
        public static string GetString1069() { return " 1 - 600."; }
        public static string GetString1070() { return " 0 - 100."; }
        public static string GetString508() { return " 0 - 9999."; }
        public static string bid() { return GetString508(); }
        public static string GetString515() { return " 0 - 5."; }
        public static string bik() { return GetString515(); }
        public static string bhx() { return " 0 - 255."; }
        public static string bhz() { return " 0 - 99."; }
        public static string GetString1071() { return "Battery low: "; }
        public static string GetString1073() { return "Low capacity: "; }
        public static string GetString1072() { return " 0 - "; }
        public static string GetString1074() { return " (minutes) "; }
        public static string GetString516() { return "The program delay must not be longer than the power failure shutdown time."; }
        public static string bil() { return GetString516(); }
        public static string GetString517() { return "The program delay must not be longer than the battery low shutdown time."; }
        public static string bim() { return GetString517(); }
        public static string GetString1077() { return "The program to run must be in this folder:"; }
        public static string GetString1079() { return "The program to run must be an .exe file; the program setting was cleared."; }
        public static string GetString1091() { return "Please choose an .exe file."; }
        public static string GetString43() { return "Import"; }
        public static string GetString560() { return "With ACPI the operating system's power options handle the shutdown; set them there."; }
        public static string bkd() { return GetString560(); }
        public static string GetString561() { return "ACPI"; }
        public static string bke() { return GetString561(); }
        public static string bkg() { return "Cannot open the power options: "; }
        public static string aqg() { return "Error"; }
        public static string GetString84() { return ": "; }
        public static string GetString1064() { return " ("; }
        public static string GetString1088() { return ": 1 - 2880 min)"; }
        public static string GetString1089() { return ": 0 - 600 min)"; }
        public static string GetString1090() { return ": 1 - 600 min)"; }
        public static string GetString1065() { return ": 1 - 99 min)"; }
        public static string GetString1066() { return ": 0 - 99 min)"; }
        public static string GetString1067() { return ": 0 - 9999 days)"; }
        public static string GetString558() { return "("; }
        public static string GetString559() { return ", 0 = keep all)"; }
        public static string GetString1083() { return " 1 "; }
        public static string GetString1084() { return " 5 "; }
        public static string GetString1085() { return " 10 "; }
        public static string GetString1086() { return " 30 "; }
        public static string GetString1087() { return " 2 "; }
        public static string bka() { return "Run a program before shutdown"; }

        // 一般設定視窗 (newGeneralForm designer captions)
        public static string GetString678() { return "General settings"; }
        public static string GetString16() { return apf(); }
        public static string GetString273() { return azc(); }
        public static string GetString579() { return "UPS"; }
        public static string GetString629() { return "Number of UPS:"; }
        public static string GetString631() { return "Connection:"; }
        public static string GetString614() { return "Local UPS"; }
        public static string GetString615() { return "Remote UPS"; }
        public static string GetString602() { return "UPS name:"; }
        public static string GetString605() { return "Address:"; }
        public static string GetString612() { return "Port type:"; }
        public static string GetString610() { return "COM port:"; }
        public static string GetString586() { return "Baud rate:"; }
        public static string GetString608() { return "UPS1"; }
        public static string GetString617() { return "UPS2"; }
        public static string GetString623() { return "UPS3"; }
        public static string GetString599() { return "UPS4"; }
        public static string GetString575() { return "Operating mode"; }
        public static string GetString372() { return "Local"; }
        public static string GetString374() { return "Remote"; }
        public static string GetString375() { return "Server IP:"; }
        public static string GetString566() { return "General"; }
        public static string GetString573() { return "Language:"; }
        public static string GetString570() { return "Keep data for"; }
        public static string GetString568() { return "(days, 0 = keep all)"; }
        public static string GetString582() { return "Record UPS data"; }
        public static string GetString1094() { return "Maximum records:"; }
        public static string GetString1093() { return "Show a window on UPS alarms"; }
        public static string GetString632() { return "Shutdown"; }
        public static string GetString674() { return "ACPI"; }
        public static string GetString675() { return "Power options..."; }
        public static string GetString1096() { return "UPS Monitor"; }
        public static string GetString1120() { return "Power failure:"; }
        public static string GetString1122() { return "Battery low:"; }
        public static string GetString1121() { return "Low capacity:"; }
        public static string GetString1118() { return "Shut down after"; }
        public static string GetString1119() { return "%"; }
        public static string GetString478() { return "or"; }
        public static string GetString114() { return "min"; }
        public static string GetString638() { return "Action:"; }
        public static string GetString1115() { return "Daily log"; }
        public static string GetString639() { return "Hibernate"; }
        public static string GetString636() { return "Log..."; }
        public static string GetString1116() { return "Run program"; }
        public static string GetString646() { return "Browse..."; }
        public static string GetString1114() { return "(minutes before shutdown, 0 - 5)"; }
        public static string GetString1113() { return "Run the program only once"; }
        public static string GetString1111() { return "When power returns,"; }
        public static string GetString1108() { return "Cancel shutdown"; }
        public static string GetString1109() { return "Continue shutdown"; }
        public static string GetString1110() { return "Turn the UPS off"; }
        public static string GetString1107() { return "Delay (min):"; }
        public static string GetString634() { return "----------"; }
        public static string GetString1123() { return "Advanced..."; }

        // 舊版一般設定視窗 (GeneralForm lists and designer captions)
        public static string bjv() { return "Hibernate"; }
        public static string bjh() { return "1 second"; }
        public static string bji() { return "5 seconds"; }
        public static string bjj() { return "10 seconds"; }
        public static string bjk() { return "30 seconds"; }
        public static string bjl() { return "1 minute"; }
        public static string bjm() { return "2 minutes"; }
        public static string bjn() { return "5 minutes"; }
        public static string bjo() { return "10 minutes"; }
        public static string bor() { return "General settings"; }
        public static string bkw() { return "UPS"; }
        public static string bmu() { return "Number of UPS:"; }
        public static string bmw() { return "Connection:"; }
        public static string bmf() { return "Serial port"; }
        public static string bmg() { return "Network"; }
        public static string blt() { return "UPS name:"; }
        public static string blw() { return "Address:"; }
        public static string blk() { return "Net address:"; }
        public static string bmd() { return "Port type:"; }
        public static string bmb() { return "COM port:"; }
        public static string bld() { return "Baud rate:"; }
        public static string blz() { return GetString608(); }
        public static string bmi() { return GetString617(); }
        public static string bmo() { return GetString623(); }
        public static string blq() { return GetString599(); }
        public static string blu() { return "Reserved"; }
        public static string bmk() { return "Reserved"; }
        public static string bmm() { return "Reserved"; }
        public static string bks() { return "Connection"; }
        public static string bcx() { return "Serial port"; }
        public static string bcz() { return "Network"; }
        public static string bda() { return "Server IP:"; }
        public static string bkj() { return "Language"; }
        public static string bkq() { return "Language:"; }
        public static string bkn() { return "Keep data for"; }
        public static string bkl() { return "(days)"; }
        public static string bkz() { return "Record interval:"; }
        public static string bkx() { return "Maximum records:"; }
        public static string bmx() { return "Shutdown"; }
        public static string boh() { return "Power failure:"; }
        public static string boc() { return "Battery low:"; }
        public static string bnp() { return "UPS off after power failure:"; }
        public static string bnn() { return "UPS off after battery low:"; }
        public static string boj() { return "Timer 5:"; }
        public static string bnq() { return "Timer 6:"; }
        public static string asz() { return "min"; }
        public static string bng() { return "Power timer:"; }
        public static string bnd() { return "Action:"; }
        public static string bne() { return "Hibernate"; }
        public static string bnf() { return "Daily log"; }
        public static string bns() { return "Keep settings"; }
        public static string bnv() { return "Run program:"; }
        public static string bnl() { return "Browse..."; }
        public static string bnj() { return "Cancel the shutdown when power returns"; }
        public static string bon() { return "ACPI"; }
        public static string bop() { return "UPS Monitor"; }
        public static string boo() { return "Power options..."; }
        public static string bnb() { return "Show log"; }
        public static string bmz() { return "----------"; }

        // 控制項名稱 (control names: the designer field names)
        public static string ayv() { return "addressBtn"; }
        public static string awk() { return "addressgb"; }
        public static string ayr() { return "addressTextBox"; }
        public static string ays() { return "alternateNameTextBox"; }
        public static string aya() { return "amLab"; }
        public static string ayl() { return "amTextBox"; }
        public static string bkh() { return "btnSave"; }
        public static string ButtonCancelControlName() { return "Button_Cancel"; }
        public static string ButtonOKControlName() { return "Button_OK"; }
        public static string GetString1026() { return "Button_Upload"; }
        public static string auy() { return "cbAutoSelect"; }
        public static string blh() { return "cbBaudRate"; }
        public static string blb() { return "cbChannel1Address"; }
        public static string ath() { return "cbChannel1NetAddress"; }
        public static string bla() { return "cbChannel2Address"; }
        public static string bgy() { return "cbChannel2NetAddress"; }
        public static string bln() { return "cbChannel3Address"; }
        public static string blr() { return "cbChannel3NetAddress"; }
        public static string bli() { return "cbChannel4Address"; }
        public static string blj() { return "cbChannel4NetAddress"; }
        public static string bly() { return "cbChannelCount"; }
        public static string bmh() { return "cbCommMode"; }
        public static string bmn() { return "cbComPort"; }
        public static string bky() { return "cbExtraOption"; }
        public static string bko() { return "cbLanguage"; }
        public static string bmp() { return "cbPortType"; }
        public static string bnc() { return "cbPowerAction"; }
        public static string GetString1005() { return "checkBox_FtpPoling"; }
        public static string CheckBoxLine1ControlName() { return "checkBox_Line1"; }
        public static string GetString1023() { return "checkBox_Line2"; }
        public static string GetString1020() { return "checkBox_Line3"; }
        public static string GetString1017() { return "checkBox_Line4"; }
        public static string GetString1014() { return "checkBox_Line5"; }
        public static string GetString1011() { return "checkBox_Line6"; }
        public static string GetString1002() { return "checkBox_Line7"; }
        public static string CheckBoxLine8ControlName() { return "checkBox_Line8"; }
        public static string GetString1008() { return "checkBox_Line9"; }
        public static string bcf() { return "ckAutoSelect"; }
        public static string bhn() { return "ckExtraSetting"; }
        public static string bcq() { return "ckHibernate"; }
        public static string bnt() { return "ckKeepSetting"; }
        public static string bco() { return "ckPowerOption"; }
        public static string bhm() { return "ckPowerTimer"; }
        public static string bmq() { return "ckReserved2"; }
        public static string bnw() { return "ckRunProgram"; }
        public static string bod() { return "ckTimer1"; }
        public static string bny() { return "ckTimer2"; }
        public static string bho() { return "ckTimer3"; }
        public static string bbt() { return "ckTimer4"; }
        public static string bnx() { return "ckTimer5"; }
        public static string axl() { return "cmLab"; }
        public static string ComboBoxInterIndControlName() { return "comboBox_InterInd"; }
        public static string aww() { return "ecLab"; }
        public static string bna() { return "Exit"; }
        public static string asr() { return "gbAdvanced"; }
        public static string bkv() { return "gbChannels"; }
        public static string bkr() { return "gbConnection"; }
        public static string bki() { return "gbLanguage"; }
        public static string GroupBoxLineControlName() { return "groupBox_Line"; }
        public static string LabelFtpPolingControlName() { return "Labal_FtpPoling"; }
        public static string LabelIDControlName() { return "Label_ID"; }
        public static string LabelIPControlName() { return "Label_IP"; }
        public static string LabelLine1ControlName() { return "Label_Line1"; }
        public static string LabelLine2ControlName() { return "Label_Line2"; }
        public static string LabelLine3ControlName() { return "Label_Line3"; }
        public static string LabelLine4ControlName() { return "Label_Line4"; }
        public static string LabelLine5ControlName() { return "Label_Line5"; }
        public static string LabelLine6ControlName() { return "Label_Line6"; }
        public static string LabelLine7ControlName() { return "Label_Line7"; }
        public static string LabelLine8ControlName() { return "Label_Line8"; }
        public static string LabelLine9ControlName() { return "Label_Line9"; }
        public static string LabelPortControlName() { return "Label_Port"; }
        public static string LabelPwdControlName() { return "Label_Pwd"; }
        public static string LabelServiceNameControlName() { return "Label_ServiceName"; }
        public static string LabelUrlControlName() { return "Label_Url"; }
        public static string blc() { return "lblBaudRate"; }
        public static string bmr() { return "lblChannel1Address"; }
        public static string ati() { return "lblChannel1NetAddress"; }
        public static string bme() { return "lblChannel2Address"; }
        public static string blm() { return "lblChannel2NetAddress"; }
        public static string bms() { return "lblChannel3Address"; }
        public static string blo() { return "lblChannel3NetAddress"; }
        public static string blv() { return "lblChannel4Address"; }
        public static string bll() { return "lblChannel4NetAddress"; }
        public static string bmt() { return "lblChannelCount"; }
        public static string bls() { return "lblChannelName"; }
        public static string bmv() { return "lblCommMode"; }
        public static string bma() { return "lblComPort"; }
        public static string bnk() { return "lblDelayUnit"; }
        public static string bni() { return "lblExtraSetting"; }
        public static string bku() { return "lblIpAddress"; }
        public static string bnr() { return "lblKeepSetting"; }
        public static string bkp() { return "lblLanguage"; }
        public static string bmc() { return "lblPortType"; }
        public static string bmj() { return "lblReserved2"; }
        public static string bml() { return "lblReserved3"; }
        public static string bkm() { return "lblRunningTime"; }
        public static string bkk() { return "lblRunningTimeUnit"; }
        public static string bnu() { return "lblRunProgram"; }
        public static string bmy() { return "lblSeparator"; }
        public static string bog() { return "lblTimer1"; }
        public static string boe() { return "lblTimer1Unit"; }
        public static string bob() { return "lblTimer2"; }
        public static string bnz() { return "lblTimer2Unit"; }
        public static string arg() { return "lblTimer3"; }
        public static string arf() { return "lblTimer3Unit"; }
        public static string are() { return "lblTimer4"; }
        public static string boi() { return "lblTimer5"; }
        public static string bol() { return "lblTimer5Unit"; }
        public static string awr() { return "lmLab"; }
        public static string bvx() { return "lv"; }
        public static string axg() { return "MmLab"; }
        public static string GetString356() { return "nn_ABNormal"; }
        public static string GetString235() { return "nn_ABNormalLabel"; }
        public static string GetString230() { return "nn_ABNormalMinuteLabel"; }
        public static string GetString240() { return "nn_ABNormalOrLabel"; }
        public static string GetString253() { return "nn_ABNormalPercent"; }
        public static string GetString245() { return "nn_ABNormalPercentUnit"; }
        public static string GetString109() { return "nn_AbnormalSwitch"; }
        public static string GetString256() { return "nn_ABNormalTotalTime"; }
        public static string GetString823() { return "nn_ABNormalTotalTimeLabel"; }
        public static string GetString165() { return "nn_AbnormalWaitTime"; }
        public static string GetString274() { return "nn_ACPIBtn"; }
        public static string GetString467() { return "nn_ACPIPanel"; }
        public static string GetString487() { return "nn_ACPIType"; }
        public static string GetString13() { return "nn_CancelBtn"; }
        public static string GetString622() { return "nn_ComPort"; }
        public static string GetString609() { return "nn_ComPortLabel"; }
        public static string GetString590() { return "nn_ComSetting"; }
        public static string GetString585() { return "nn_ComSettingLabel"; }
        public static string GetString1117() { return "nn_ConditionPanel"; }
        public static string GetString826() { return "nn_DelayMinutes"; }
        public static string GetString1106() { return "nn_DelayTime"; }
        public static string GetString15() { return "nn_ExecBrowseBtn"; }
        public static string GetString262() { return "nn_Execfile"; }
        public static string GetString20() { return "nn_ExecFileIcon"; }
        public static string GetString330() { return "nn_ExecPowerType"; }
        public static string GetString250() { return "nn_ExecPowerTypeLabel"; }
        public static string GetString263() { return "nn_ExecvPwr"; }
        public static string GetString835() { return "nn_ExecvPwrHint"; }
        public static string GetString645() { return "nn_ExecvPwrMinuteLabel"; }
        public static string GetString120() { return "nn_ExtraBtn"; }
        public static string GetString365() { return "nn_HibernationType"; }
        public static string GetString371() { return "nn_LAN"; }
        public static string GetString373() { return "nn_LANClient"; }
        public static string GetString571() { return "nn_Language"; }
        public static string GetString572() { return "nn_LanguageLabel"; }
        public static string GetString576() { return "nn_LanServer"; }
        public static string GetString577() { return "nn_LanServerLabel"; }
        public static string GetString635() { return "nn_LogBtn"; }
        public static string GetString363() { return "nn_LogDaily"; }
        public static string GetString659() { return "nn_MAC"; }
        public static string GetString662() { return "nn_MACLabel"; }
        public static string GetString660() { return "nn_MACMinuteLabel"; }
        public static string GetString661() { return "nn_MACTimeToSD"; }
        public static string GetString468() { return "nn_MainPanel"; }
        public static string GetString624() { return "nn_MethodCom"; }
        public static string GetString611() { return "nn_MethodComLabel"; }
        public static string GetString574() { return "nn_ModeGB"; }
        public static string GetString664() { return "nn_NMC"; }
        public static string GetString667() { return "nn_NMCLabel"; }
        public static string GetString665() { return "nn_NMCMinuteLabel"; }
        public static string GetString485() { return "nn_OSControlType"; }
        public static string GetString1112() { return "nn_OSPanel"; }
        public static string GetString637() { return "nn_OSType"; }
        public static string GetString220() { return "nn_OSTypeLabel"; }
        public static string GetString565() { return "nn_OtherGB"; }
        public static string GetString564() { return "nn_SaveBtn"; }
        public static string GetString633() { return "nn_Separator"; }
        public static string GetString106() { return "nn_ShutdownGB"; }
        public static string GetString1095() { return "nn_ShutdownPanel"; }
        public static string GetString1092() { return "nn_SystemAbNormal"; }
        public static string GetString666() { return "nn_TimeToSD_Data"; }
        public static string GetString259() { return "nn_TimeToWakeUp"; }
        public static string GetString569() { return "nn_TimeToWakeUpLabel"; }
        public static string GetString567() { return "nn_TimeToWakeUpUnit"; }
        public static string GetString626() { return "nn_UPS01PortLabel"; }
        public static string GetString613() { return "nn_UPS02PortLabel"; }
        public static string GetString627() { return "nn_UPS03PortLabel"; }
        public static string GetString604() { return "nn_UPS04PortLabel"; }
        public static string GetString270() { return "nn_UPSBox02Ip"; }
        public static string GetString272() { return "nn_UPSBox03Ip"; }
        public static string GetString598() { return "nn_UPSBox04Ip"; }
        public static string GetString268() { return "nn_UPSBoxIP"; }
        public static string GetString601() { return "nn_UPSBoxIPLabel"; }
        public static string GetString607() { return "nn_UPSBoxNumber"; }
        public static string GetString628() { return "nn_UPSBoxNumberLabel"; }
        public static string GetString344() { return "nn_UPSCheck"; }
        public static string GetString596() { return "nn_UPSCom_01"; }
        public static string GetString578() { return "nn_UPSGB"; }
        public static string GetString583() { return "nn_UPSLan_01"; }
        public static string GetString584() { return "nn_UPSSock_01"; }
        public static string GetString616() { return "nn_UPSType"; }
        public static string GetString630() { return "nn_UPSTypeLabel"; }
        public static string GetString591() { return "nn_UPSUSBCom01"; }
        public static string GetString495() { return "nn_USBCount"; }
        public static string GetString836() { return "nn_USBCountLabel"; }
        public static string GetString354() { return "nn_USBPortCheck"; }
        public static string GetString225() { return "nn_USBPortCheckLabel"; }
        public static string GetString657() { return "nn_UseExec"; }
        public static string apb() { return "outgoingserverBtn"; }
        public static string ayx() { return "outgoingserverTextBox"; }
        public static string bgp() { return "panelMain"; }
        public static string bgo() { return "panelMode"; }
        public static string bom() { return "panelSpacer"; }
        public static string axb() { return "pcLab"; }
        public static string ayf() { return "pmLab"; }
        public static string ayo() { return "pmTextBox"; }
        public static string apg() { return "portBtn"; }
        public static string ayz() { return "portTextBox"; }
        public static string ayp() { return "pwBtn"; }
        public static string azb() { return "pwTextBox"; }
        public static string apc() { return "qcLab"; }
        public static string bhi() { return "rbAutoMode"; }
        public static string bhg() { return "rbManualMode"; }
        public static string bcy() { return "rbNetwork"; }
        public static string bcw() { return "rbSerialPort"; }
        public static string ard() { return "remindLab"; }
        public static string ayh() { return "resend0AddCheckBox"; }
        public static string ayd() { return "resend0AddTextBox"; }
        public static string ayc() { return "resend1AddCheckBox"; }
        public static string axy() { return "resend1AddTextBox"; }
        public static string axx() { return "resend2AddCheckBox"; }
        public static string axt() { return "resend2AddTextBox"; }
        public static string axs() { return "resend3AddCheckBox"; }
        public static string axo() { return "resend3AddTextBox"; }
        public static string axn() { return "resend4AddCheckBox"; }
        public static string axj() { return "resend4AddTextBox"; }
        public static string axi() { return "resend5AddCheckBox"; }
        public static string axe() { return "resend5AddTextBox"; }
        public static string awt() { return "resend6AddCheckBox"; }
        public static string awp() { return "resend6AddTextBox"; }
        public static string asu() { return "resend7AddCheckBox"; }
        public static string awm() { return "resend7AddTextBox"; }
        public static string axd() { return "resend8AddCheckBox"; }
        public static string awz() { return "resend8AddTextBox"; }
        public static string awy() { return "resend9AddCheckBox"; }
        public static string awu() { return "resend9AddTextBox"; }
        public static string ape() { return "saveBtn"; }
        public static string ayt() { return "sendLab"; }
        public static string azd() { return "settingBtn"; }
        public static string ast() { return "SFcheckBox"; }
        public static string axq() { return "smLab"; }
        public static string aym() { return "statusBtn"; }
        public static string aqa() { return "taskView"; }
        public static string blp() { return "tbChannel4Name"; }
        public static string bkt() { return "tbIpAddress"; }
        public static string bnh() { return "tbPowerTimer"; }
        public static string blx() { return "tbReserved"; }
        public static string bof() { return "tbTimer1"; }
        public static string boa() { return "tbTimer2"; }
        public static string bno() { return "tbTimer3"; }
        public static string bnm() { return "tbTimer4"; }
        public static string bok() { return "tbTimer5"; }
        public static string GetString1003() { return "textBox_FtpPoling"; }
        public static string TextBoxIDControlName() { return "textBox_ID"; }
        public static string GetString1024() { return "textBox_Line1"; }
        public static string GetString1021() { return "textBox_Line2"; }
        public static string GetString1018() { return "textBox_Line3"; }
        public static string GetString1015() { return "textBox_Line4"; }
        public static string GetString1012() { return "textBox_Line5"; }
        public static string GetString1009() { return "textBox_Line6"; }
        public static string GetString1000() { return "textBox_Line7"; }
        public static string TextBoxLine8ControlName() { return "textBox_Line8"; }
        public static string GetString1006() { return "textBox_Line9"; }
        public static string TextBoxPwdControlName() { return "textBox_Pwd"; }
        public static string TextBoxSenderControlName() { return "textBox_Sender"; }
        public static string TextBoxServiceNameControlName() { return "textBox_ServiceName"; }
        public static string TextBoxUrlControlName() { return "textBox_Url"; }
        public static string GetString1036() { return "this"; }
        public static string GetString1063() { return "this"; }
        public static string GetString1125() { return "this"; }
        public static string azg() { return "this"; }
        public static string boq() { return "this"; }
        public static string axv() { return "tmLab"; }
        public static string ayj() { return "tmLabel"; }
        public static string ayi() { return "tmTextBox"; }
        public static string aph() { return "userBtn"; }
    }
}
