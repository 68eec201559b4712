namespace UserInterface
{
    public static class IniFileMethod
    {
        //ログファイルのパス（Application.StartupPathに続ける。設定ファイルと同じフォルダ）
        public static string LogPath()
        {
            return "/Log.txt";
        }
    }
}
