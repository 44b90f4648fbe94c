namespace WIS_PUB_ConsumeClass
{
    /// <summary>登录会话：用户单位代码（15 位）、用户名、本省代码（由 Program 从 App.config 设置）。</summary>
    public static class Const
    {
        public static string AddressCode;
        public static string userID;
        public static string Province_Code;
    }
}
