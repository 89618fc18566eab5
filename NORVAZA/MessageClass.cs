/*
 * Holds the status texts shown to the user as public static string fields, grouped into
 * startup-phase and usual-phase classes.
 */
namespace NORVAZA
{
    public class MessageClass
    {
        public static class DispMessage_Ph_Start
        {
            // 表示メッセージ
            public static string MES_START = "通信の準備をしています。";
            public static string MES_UPDATECHECK = "アップデートを確認しています。";
            public static string MES_DOSTART = "準備が完了しました。";

        }

        public static class DispMessage_Ph_Usual
        {
            // 表示メッセージ
            public static string MES_WAIT = "WALKXをかざしてください。";
            public static string MES_CONNECTING = "通信中です。\r\nそのままお待ちください。";

        }

    }
}
