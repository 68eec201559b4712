namespace UserInterface
{
    /// <summary>
    /// 主視窗狀態顯示用字串 (the main window's status values, placeholders, formats, tray texts and images)
    /// </summary>
    internal static class Language
    {
        // 狀態值 (status bits '0'/'1' and the no-data placeholders the refresh code writes)
        public static readonly string bundle_s_0d575e2216ad41158ca96a1f04d93cdc = "1";
        public static readonly string bundle_s_a8c2d689198f4214bcdc45f226d2477dd1c9b5ec64bb44158e6dd260e1c28780 = "0";
        public static readonly string bundle_s_80dc4d7e4a3744e3be2304c8e7ebab391cedcd2875ca46e4868cd3a7da54b4b0 = "0";
        public static readonly string bundle_s_00ac8b75b5264f1ea90f3a52594e21900e709c23e413433094b11e8d437a6323 = "- -";
        public static readonly string bundle_s_e07269ac1db64fccb69b0fcad1b5a9ff4bb00eb6c72e45ae820ec9602fa8eefd = Resources2.LazyStringTable.InitialStatus();
        public static readonly string bundle_s_fccfdddcc7324952bba9853164a70b6626435cbbdc6641c4907be3426a3bce22 = "已連線";
        public static readonly string bundle_s_e204b9c335284e529704a06d04b292bf159186a8cf6549c0859cdf74a2a11d5a = "0";

        // 數字格式 (number formats: whole numbers for the gauges and bars, the capacity in whole percent)
        public static readonly string bundle_s_36b5cbbfe6434c1f92800e3144be6f086aae59a94d304da482c168c73fd9ed97 = "0";
        public static readonly string bundle_s_5d31249ba82943e5aab7fb080d78358e79feaaf3c38f48d483758465dbef8dd4 = "0";

        // 系統匣 (tray text around the status word, and the tray icons)
        public static readonly string bundle_s_deab7f45443c4bd7865e35a175240d72b495b3a8b0af40c99fb2c8793adf8ec7 = Resources2.LazyStringTable.bpz();
        public static readonly string bundle_s_981ff05252c64b2fb0830bb4c1c8f311 = Resources2.LazyStringTable.bkc();
        public static readonly string bundle_s_f182fccabf0f46c3a36e359b4ed130c7882399c9391b4bb892de8a5faab305b9 = Resources2.LazyStringTable.bpy();
        public static readonly string bundle_s_a2f529850ef14c4fa255a656000d94af91e53220b7bd433b873e57fef3732ba6 = "/Images/Tray_Fault.ico";
        public static readonly string bundle_s_a45ea285f3ee4cbc9a27473ed138a9f3035bb6e5725b4af5ac560e2bd224b45d = "/Images/Tray_BatteryLow.ico";
        public static readonly string bundle_s_3862c1e98cf741d6baf1efe2f84077cf788ba1dcd2134e0983e0888c60e6ca26 = "/Images/Tray_PowerFail.ico";
        public static readonly string bundle_s_6230692372a04ec4aa9795aa74178db07f0935b9e16d40f7be108e4cb1db1248 = "/Images/Tray_Test.ico";
        public static readonly string bundle_s_65660ff0c247414d8b8097c0643c1166feebf918c31c4420be88299766e10e25 = "/Images/Tray_Normal.ico";

        // 狀態圖示 (steady images of the status icons)
        public static readonly string bundle_s_789abbf6cad942dfa7f06a6eafb83245393f40945dc244ef8cb40f2dc1762d65 = "/Images/Signal_Normal.png";
        public static readonly string bundle_s_7c5df38adf9340b6aacda857d996ce6174cc658b41a24793b9cf0c26565a47fc = "/Images/Warning_Normal.png";
        public static readonly string bundle_s_e122e77fb7c343f78d7d0ddd68e09a684e3a58e4cd834b679d8d2e3d6dc450b2 = "/Images/Warning_Online.png";
        public static readonly string bundle_s_233e6a3f109f48048630ad1f292bb72345dddac5f7814337a93ca8bcde84ab9d = Resources2.LazyStringTable.SlotImagePath12();
        public static readonly string bundle_s_251f82f2836b4e839008d5aec42aeb75c1d6a50ae37747ac9d7a384eebd3b68f = "/Images/Status_Connected.png";
        public static readonly string bundle_s_b44bfcf0d4db4ad099f27e1f6ce3427429f60cc416f544318958bccb3082fff7 = "/Images/Alarm_Normal.png";
    }
}
