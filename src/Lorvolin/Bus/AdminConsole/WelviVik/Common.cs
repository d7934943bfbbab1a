/*
 * Plain data classes for camera and firmware version-up handling, plus a static check that maps an
 * error code to a module's numeric band. CamModelNoIp pairs a camera IP address with a model
 * number and name. FirmVerUpTargetInfo describes one version-up target with a version window, and
 * Clone duplicates it. FirmVerUpInfo records a firmware file's path, version and model, starting
 * from sentinel values. ReturnValue.IsErrorClass is stateless, and no class here holds static or
 * shared state.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorvolin.Bus.AdminConsole.WelviVik
{
    /// <summary>
    /// カメラ情報 IPアドレスのモデルNo.管理用クラス
    /// </summary>
    public class CamModelNoIp
    {
        /// <summary>カメラIPアドレス</summary>
        protected string ipAddress;
        /// <summary>カメラモデルNo.</summary>
        protected int modelNo;
        /// <summary>モデル名</summary>
        protected string modelName;
        public string IpAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }

        public int ModelNo
        {
            get { return modelNo; }
            set { modelNo = value; }
        }

        public string ModelName
        {
            get { return modelName; }
            set { modelName = value; }
        }

        /// <summary>
        /// Copies the three arguments straight into the fields with no checks, so a null or empty
        /// IP address or name is stored as given.
        /// </summary>
        public CamModelNoIp(String strIpAddress, int nModelNo, string ModelName)
        {
            ipAddress = strIpAddress;
            modelNo = nModelNo;
            modelName = ModelName;
        }

        /// <summary>
        /// Leaves ipAddress and modelName null and modelNo at 0 until the properties are set.
        /// </summary>
        public CamModelNoIp()
        {

        }
    }

    #region クラス 
    #region バージョンアップクラス
    /// <summary>
    /// ファームウェアVerUP対象装置情報格納クラス
    /// </summary>
    public class FirmVerUpTargetInfo
    {
        private bool m_IsExists;
        private bool m_IsOsVerUp;
        private string m_FirmwarePath;
        /// <summary>
        /// Both version bounds start at 0.0 and are held as doubles, so they compare numerically
        /// rather than as text.
        /// </summary>
        private double m_MaxVersion;
        private double m_MinVersion;
        private int m_FirmVerUpTime;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public FirmVerUpTargetInfo()
        {
            m_IsExists = false;
            m_IsOsVerUp = false;
            m_FirmwarePath = string.Empty;
            m_MaxVersion = 0.0;
            m_MinVersion = 0.0;
            m_FirmVerUpTime = 0;
        }

        /// <summary>
        /// インスタンスのコピーを返す
        /// </summary>
        /// <returns>コピーしたインスタンス</returns>
        public FirmVerUpTargetInfo Clone()
        {
            // Starts from the default constructor and then overwrites all six fields, so the copy
            // equals the source field for field. Every field is a value type or a string, so
            // setting a property on the copy leaves the source unchanged.
            FirmVerUpTargetInfo newInfo = new FirmVerUpTargetInfo();

            newInfo.m_IsExists = this.m_IsExists;
            newInfo.m_IsOsVerUp = this.m_IsOsVerUp;
            newInfo.m_FirmwarePath = this.m_FirmwarePath;
            newInfo.m_MaxVersion = this.m_MaxVersion;
            newInfo.m_MinVersion = this.m_MinVersion;
            newInfo.m_FirmVerUpTime = this.m_FirmVerUpTime;

            return newInfo;
        }

        /// <summary>
        /// 対象機器存在有無プロパティ
        /// </summary>
        public bool IsExists
        {
            // U1 marshals the bool as a single byte when the getter's return crosses into
            // unmanaged code. The setter's parameter below gets the same one-byte form.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_IsExists;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_IsExists = value;
            }
        }

        /// <summary>
        /// OSのVerUP有無プロパティ
        /// </summary>
        public bool IsOsVerUp
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_IsOsVerUp;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_IsOsVerUp = value;
            }
        }

        /// <summary>
        /// Firmware格納フォルダパスプロパティ
        /// </summary>
        public string FirmwarePath
        {
            get
            {
                return m_FirmwarePath;
            }
            set
            {
                m_FirmwarePath = value;
            }
        }

        /// <summary>
        /// 機器の最大バージョンプロパティ
        /// </summary>
        public double MaxVersion
        {
            get
            {
                return m_MaxVersion;
            }
            set
            {
                m_MaxVersion = value;
            }
        }

        /// <summary>
        /// 機器の最小バージョンプロパティ
        /// </summary>
        public double MinVersion
        {
            get
            {
                return m_MinVersion;
            }
            set
            {
                m_MinVersion = value;
            }
        }

        /// <summary>
        /// 対象機器バージョンUPに時間を取るモデル用（事前起動用）
        /// </summary>
        public int FirmVerUpTime
        {
            get
            {
                return m_FirmVerUpTime;
            }
            set
            {
                m_FirmVerUpTime = value;
            }
        }
    }

    /// <summary>
    /// 対象装置情報格納クラス
    /// </summary>
    public class TargetDeviceInfo
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public TargetDeviceInfo()
        {

        }
    }

    /// <summary>
    /// ファームウェアVerUP対象装置情報格納クラス
    /// </summary>
    public class TargetDeviceInfoVersionUp : TargetDeviceInfo
    {
        private string _preVersion;

        public string PreVersion
        {
            get
            {
                return _preVersion;
            }
            set
            {
                _preVersion = value;
            }
        }

        /// <summary>
        /// PreVersion starts as an empty string rather than null, so callers can read it before any
        /// assignment.
        /// </summary>
        public TargetDeviceInfoVersionUp() : base() { _preVersion = string.Empty; }
    }

    /// <summary>
    /// ファーム格納バージョンアップ済み判定用
    /// </summary>
    public class FirmVerUpInfo
    {

        public string m_fullPath;
        public string m_fileName;
        public string m_Version;
        public DateTime m_update;
        public int m_friendNo;
        public double m_dVersion;
        public int m_ModelNo;
        /// <summary>
        /// The device kind defaults to DevUnknown in the constructor until a caller sets it.
        /// </summary>
        public SystemAdmin.eSaDeviceKinds m_DeviceType;
        public string m_FirewareName;
        public bool m_IsOsVersion;
        public FirmVerUpInfo()
        {
            m_fullPath  = string.Empty;
            m_fileName = string.Empty;
            m_Version = string.Empty;
            // MinValue sentinels mark fields not yet filled. With m_dVersion at double.MinValue,
            // any real version read later compares greater. m_friendNo is not set here and so
            // starts at 0.
            m_update = DateTime.MinValue;
            m_dVersion = double.MinValue;
            m_ModelNo = int.MinValue;
            m_DeviceType = SystemAdmin.eSaDeviceKinds.DevUnknown;
            m_FirewareName = string.Empty;
            m_IsOsVersion = false;
        }

    }

    #endregion バージョンアップクラス

    #region リターンコード用クラス
    /// <summary>
    /// リターンコード用クラス
    /// </summary>
    public class ReturnValue
    {
        /// <summary>
        /// エラーコードよりエラークラス判定
        /// </summary>
        /// <param name="moduleType">モジュールタイプ</param>
        /// <param name="nErrClassCode">エラークラス判定</param>
        /// <returns>true:指定エラークラスである false:指定エラークラスでない</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsErrorClass(ModuleTypes moduleType, int nErrClassCode)
        {
            // Ten borders define nine adjacent bands, and band i runs from nClassBorder[i] up to
            // nClassBorder[i + 1]. For example, module type 4 covers 16000 to 17999, so 17999
            // passes and 18000 does not.
            Int32[] nClassBorder = { 0, 3000, 5000, 13000, 16000, 18000, 19000, 25000, 28000, 30001 };
            // The band is chosen by the enum's underlying integer value, not by its name.
            Int32 nType = (Int32)moduleType;

            // Limiting nType to 0..8 keeps nType + 1 within the ten-element array, whose last
            // index is 9. A value of 9 or a negative value skips the lookup and returns false
            // instead of indexing out of range.
            if (nType >= 0 && nType <= 8)
            {
                // The lower bound is inclusive and the upper bound exclusive, so a border value
                // belongs to one module only: 3000 passes for type 1 (3000..4999) but not for
                // type 0 (0..2999). The last range, type 8, is 28000..30000.
                if (nClassBorder[nType] <= nErrClassCode && nClassBorder[nType + 1] > nErrClassCode)
                {
                    return true;
                }
            }

            // Reached for codes outside the module's band, including negative codes and codes of
            // 30001 or more, and for any module type outside 0..8.
            return false;
        }

        #region インスタンス
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ReturnValue()
        {

        }

        #endregion インスタンス
    }
    #endregion リターンコード用クラス
    #endregion クラス
}
