namespace NORVAZA.Properties {

    /// <summary>
    /// アプリケーション設定。サーバーのアドレスは NORVAZA.exe.config で変更できる。
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        //PD10測定用詳細画面_METs_上限値（MaxVal_1Hsteps の添字）
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MaxValIndex {
            get { return ((int)(this["MaxValIndex"])); }
            set { this["MaxValIndex"] = value; }
        }

        //アップデートサイト（NORVAZA_update.xml、NORVAZA_updater.exe、DevVer.xml、ファームウェア）
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://portal.example/data/app/NORVAZA/")]
        public string BaseUrl {
            get { return ((string)(this["BaseUrl"])); }
        }

        //お知らせの確認
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://vendor.example/tool/app/AWDS_PDV/infomation.php")]
        public string InformationUrl {
            get { return ((string)(this["InformationUrl"])); }
        }

        //お知らせのページ
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.vendor.example/announce")]
        public string AdvUrl {
            get { return ((string)(this["AdvUrl"])); }
        }

        //ID確認、登録
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://service.example/data/id_check?k=1&id=")]
        public string IdServiceUrl {
            get { return ((string)(this["IdServiceUrl"])); }
        }

        //データ送信
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://service.example/data/upload")]
        public string DataServiceUrl {
            get { return ((string)(this["DataServiceUrl"])); }
        }

        //送信後のログインページ
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://dorlaza.jp/data/login?code=")]
        public string LoginUrl {
            get { return ((string)(this["LoginUrl"])); }
        }

        //インターネット接続の確認先
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("dorlaza.jp")]
        public string PingHost {
            get { return ((string)(this["PingHost"])); }
        }
    }
}
