namespace Lorvolin.Bus.AdminConsole.WelviVik.SystemAdmin
{
    public partial class SaCommonDefine
    {
        /// <summary>
        /// 操作ログ(Action_yyyyMMdd.log)圧縮時のZIPパスワード
        /// </summary>
        public const string ZipPassActionLog = "WelviVikActionLog";

        /// <summary>
        /// 文字数の最大値
        /// </summary>
        /// 必要に応じて定義
        public enum MaxSize
        {
            /// <summary>
            /// ダミー
            /// </summary>
            Dummy = 0,
            /// <summary>
            /// 登録ユーザ名の最大文字長
            /// </summary>
            RegistUserNameLength = 32,
            /// <summary>
            /// 登録パスワードの最大文字長
            /// </summary>
            RegistPasswordLength = 32,
            /// <summary>
            /// 機器アクセスユーザ名の最大文字長
            /// </summary>
            DeviceAccessUserNameLength = 32,
            // SD08_208 #590 ADD START
            /// <summary>
            /// 機器アクセスユーザ名の最大文字長(Battery Box)
            /// </summary>
            DeviceAccessUserNameLength_BB = 15,
            // SD08_208 #590 ADD END
            // SD08_208 #590 ADD START
            /// <summary>
            /// 機器アクセスユーザ名の最大文字長(Recorder)
            /// </summary>
            DeviceAccessUserNameLength_Rec = 14,
            // SD08_208 #590 ADD END

            /// <summary>
            /// 機器アクセスパスワードの最大文字長
            /// </summary>
            DeviceAccessPasswordLength = 32,
            // SD08_208 #590 ADD START
            /// <summary>
            /// 機器アクセスパスワードの最大文字長(Battery Box)
            /// </summary>
            DeviceAccessPasswordLength_BB = 15,
            // SD08_208 #590 ADD END
            // SD08_208 #590 ADD START
            /// <summary>
            /// 機器アクセスパスワードの最大文字長(Recorder)
            /// </summary>
            DeviceAccessPasswordLength_Rec = 8,
            // SD08_208 #590 ADD END

            /// <summary>
            /// カメラタイトルの最大文字長
            /// </summary>
            CameraTitleLen = 16,
            // SD08_405 #1319 ADD START
            /// <summary>
            /// カメラタイトルの最大文字長(AI-ABOX-FC対応)
            /// </summary>
            CameraTitleLen_2 = 20,
            // SD08_405 #1319 ADD END
            /// <summary>
            /// カメラIDの最大文字長
            /// </summary>
            CameraID = 20,
            /// <summary>
            /// AI-ABOX用の外部セグメント検知文字列の最大値
            /// </summary>
            OutSegmentDetectionLength = 32767,
            /// <summary>
            /// AI-ABOX用の外部セグメント検知の検知IDの最大値
            /// </summary>
            OutSegmentDetectionCount = 65535,
            /// <summary>
            /// 秘密キーパスワードの最大文字長
            /// </summary>
            SecretPasswordLength = 30,
            // SD08_307 ADD START
            /// <summary>
            /// MQTTサーバアドレスの最大文字長
            /// </summary>
            MqttServerAddrLength = 128,
            /// <summary>
            /// MQTT認証ログインユーザ名の最大文字長
            /// </summary>
            MqttServerUserNameLength = 32,
            /// <summary>
            /// MQTT認証ログインパスワードの最大文字長
            /// </summary>
            MqttServerPasswordLength = 32,
            /// <summary>
            /// MQTTトピック送信文字列の最大文字長
            /// </summary>
            MqttTopicPayloadLength = 128,
            /// <summary>
            /// AIエンコーダアクセスユーザ名の最大文字長
            /// </summary>
            AiEncoderUserNameLength = 128,
            /// <summary>
            /// AIエンコーダアクセスパスワードの最大文字長
            /// </summary>
            AiEncoderPasswordLength = 128,
            // SD08_307 ADD END
            // SD08_318 ADD START
            /// <summary>
            /// VIサーバアクセスユーザ名の最大文字長
            /// </summary>
            ViServerUserNameLength = 50,
            /// <summary>
            /// VIサーバアクセスパスワードの最大文字長
            /// </summary>
            ViServerPasswordLength = 50,
            // SD08_318 ADD END

            /// <summary>
            /// タイムサーバーの最大ポート番号
            /// </summary>
            MaxPortNo = 65535,
            // SD08_406 #1348 ADD START
            /// <summary>
            /// 機器設定パスワードの最大文字長
            /// </summary>
            DeviceConfigPasswordLength = 32,
            // SD08_406 #1348 ADD END
        };

        /// <summary>
        /// 文字数の最小値
        /// </summary>
        /// 必要に応じて定義
        public enum MinSize
        {
            /// <summary>
            /// ダミー
            /// </summary>
            Dummy = 0,
            /// <summary>
            /// 登録ユーザ名の最小文字長
            /// </summary>
            RegistUserNameLength = 5,
            /// <summary>
            /// 登録パスワードの最小文字長
            /// </summary>
            RegistPasswordLength = 8,
            /// <summary>
            /// 機器アクセスユーザ名の最小文字長
            /// </summary>
            DeviceAccessUserNameLength = 1,
            // SD08_208 #590 ADD START
            /// <summary>
            /// 機器アクセスユーザ名の最小文字長(Battery Box)
            /// </summary>
            DeviceAccessUserNameLength_BB = 6,
            // SD08_208 #590 ADD END
            // SD08_208 #590 ADD START
            /// <summary>
            /// 機器アクセスユーザ名の最小文字長(Recorder)
            /// </summary>
            DeviceAccessUserNameLength_Rec = 5,
            // SD08_208 #590 ADD END

            /// <summary>
            /// 機器アクセスパスワードの最小文字長
            /// </summary>
            DeviceAccessPasswordLength = 1,
            /// <summary>
            /// 機器アクセスパスワードの最小文字長(WV-SFV781L,WV-S13500用)
            /// </summary>
            DeviceAccessPasswordLength_2 = 4,
            /// <summary>
            /// 機器アクセスパスワードの最小文字長(WV-S15500等最新対応カメラ用)
            /// </summary>
            DeviceAccessPasswordLength_Cam = 8,
            // SD08_208 #590 ADD START
            /// <summary>
            /// 機器アクセスパスワードの最小文字長(Battery Box)
            /// </summary>
            DeviceAccessPasswordLength_BB = 6,
            // SD08_208 #590 ADD END
            // SD08_208 #590 ADD START
            /// <summary>
            /// 機器アクセスパスワードの最小文字長(Recorder)
            /// </summary>
            DeviceAccessPasswordLength_Rec = 5,
            // SD08_208 #590 ADD END
            /// <summary>
            /// カメラタイトルの最小文字長
            /// </summary>
            CameraTitleLen = 1,
            // SD08_405 #1319 ADD START
            /// <summary>
            /// カメラタイトルの最小文字長(AI-ABOX-FC対応)
            /// </summary>
            CameraTitleLen_2 =0,
            // SD08_405 #1319 ADD END
            /// <summary>
            /// カメラIDの最小文字長
            /// </summary>
            CameraID = 0,
            // SD08_307 ADD START
            /// <summary>
            /// MQTTサーバアドレスの最小文字長
            /// </summary>
            MqttServerAddrLength = 1,
            /// <summary>
            /// MQTT認証ログインユーザ名の最小文字長
            /// </summary>
            MqttServerUserNameLength = 0,
            /// <summary>
            /// MQTT認証ログインパスワードの最小文字長
            /// </summary>
            MqttServerPasswordLength = 0,
            /// <summary>
            /// MQTTトピック送信文字列の最小文字長
            /// </summary>
            MqttTopicPayloadLength = 1,
            // SD08_307 ADD END
            /// <summary>
            /// タイムサーバーの最小ポート番号
            /// </summary>
            MinPortNo = 1,
            // SD08_406 #1348 ADD START
            /// <summary>
            /// 機器設定パスワードの最小文字長
            /// </summary>
            DeviceConfigPasswordLength = 10,
            // SD08_406 #1348 ADD END
        };
    }
}
