/*
 * Declares the enumerations that the system-administration side shares for classifying devices and
 * their settings. They cover device kinds; camera, switch, recorder and decoder models; maker and
 * detection kinds; firmware and resolution categories; access levels; date formats; progress
 * states; PoE groups; and emergency recording rates. The enums carry only names and integer
 * values. Several of them end with a count member that equals the number of entries numbered from
 * 0 upward, and several keep an unknown or unsupported marker at -1, outside that range. Most
 * values are implicit, so a member's number comes from its position, and inserting a member in the
 * middle renumbers every member after it.
 */
using Lorvolin.Bus.AdminConsole.WelviVik.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.WelviVik.SystemAdmin
{
    /// <summary>
    /// ManagerPMSから移動
    /// </summary>
    public enum eSaDeviceKinds
    {
        /// <summary>
        /// The -1 marker sits below the counted range. A loop from 0 to NO_OF_DEVICE_KINDS never
        /// visits it, and an array indexed by this enum needs a separate check before it is used
        /// with this value.
        /// </summary>
        DevUnknown = -1,    // SD300等、machine.dbに登録されていない場合(macアドレスが作成されていない場合はこちらで初期化されます)
        /// <summary>
        /// Because this member is 0, a field of this enum type that was never assigned holds
        /// DevRecorder, not DevUnknown, so code that needs an unknown starting state must set it
        /// explicitly.
        /// </summary>
        DevRecorder = 0,    // レコーダー
        DevCamera = 1,      // カメラ
        DevEncoder = 2,      // エンコーダー
        DevDecoder = 3,      // デコーダー
        DevMNO = 4,      // スイッチ
        DevOnvif = 5,
        /// <summary>
        /// This member takes the value 6, one past DevOnvif (5), so it equals the number of real
        /// kinds from 0 to 5 and leaves out DevUnknown.
        /// </summary>
        NO_OF_DEVICE_KINDS,
    };


    /// <summary>
    /// 機種情報カメラ種別
    /// </summary>
    public enum ModelTypes
    {
        /// <summary>
        /// The numbers here do not match eSaDeviceKinds for every kind. Recorder is 2 here but 0
        /// there, so casting ModelTypes.Recorder to eSaDeviceKinds gives DevEncoder. Converting
        /// between the two enums therefore needs a name-by-name mapping, not an integer cast.
        /// </summary>
        DevUnknown = -1,    // SD300等、machine.dbに登録されていない場合(macアドレスが作成されていない場合はこちらで初期化されます)
        Camera_garsaVik = 0,    // カメラ
        Camera_BB  = 1,    // カメラ(bbiサーバ登録あり)
        Recorder = 2,    // レコーダー
        Decorder = 3,    // デコーダー
        /// <summary>
        /// The switch kind is 4 in both this enum and eSaDeviceKinds, and the decoder kind is 3 in
        /// both, but the camera and recorder entries do not line up.
        /// </summary>
        MNO = 4,    // スイッチ
    };


    /// <summary>
    /// 機種情報カメラ種別
    /// </summary>
    public enum ModelCamera
    {
        /// <summary>
        /// This is the only member below zero. A loop from 0 to NoOfCameraModels skips it.
        /// </summary>
        MC_UNKNOWN = -1,      // 不明な機種

        /// <summary>
        /// This is the last member with an explicit value. Every later member counts up by one from
        /// here, so this model is also the value that an unassigned ModelCamera field holds.
        /// </summary>
        MC_NF28X = 0,    // garsaVik NF28X
        /// <summary>
        /// The numbers inside the block comments are notes and are not compiled. The real value
        /// comes from position. Adding, removing or reordering a member shifts every later value
        /// and leaves those notes out of step, which matters wherever the integer is stored or
        /// exchanged.
        /// </summary>
        MC_NP24X /*= 1*/,    // garsaVik NP24X
        MC_NP100X /*= 2*/,    // garsaVik NP100X
        MC_NS202 /*= 3*/,    // BB-NS202
        MC_NS202A /*= 4*/,    // BB-NS202A
        MC_NW484 /*= 5*/,    // BB-NW484
        MC_NS950 /*= 6*/,    // BB-NS950
        MC_NW960 /*= 7*/,    // BB-NW960
        MC_NF302 /*= 8*/,    // BB-NF302
        MC_NP304 /*= 9*/,    // BB-NP304
        MC_NP502 /*= 10*/,    // BB-NP502
        MC_NW502S /*= 11*/,    // BB-NW502S
        /// <summary>
        /// The four cable-length variants and the plain model that follows are five separate values
        /// (12 to 16 when counted from MC_NF28X = 0). A check that covers the whole family has to
        /// list every one of them.
        /// </summary>
        MC_NT304_1 /*= 12*/,    // BB-NT304(ケーブル長1.5m)
        MC_NT304_2 /*= 13*/,    // BB-NT304(ケーブル長3.0m)
        MC_NT304_3 /*= 14*/,    // BB-NT304(ケーブル長10.0m)
        MC_NT304_4 /*= 15*/,    // BB-NT304(ケーブル長20.0m)
        MC_NT304 /*= 16*/,    // BB-NT304
        MC_NT314_1 /*= 17*/,    // BB-NT314(ケーブル長1.5m)
        MC_NT314_2 /*= 18*/,    // BB-NT314(ケーブル長3.0m)
        MC_NT314_3 /*= 19*/,    // BB-NT314(ケーブル長10.0m)
        MC_NT314_4 /*= 20*/,    // BB-NT314(ケーブル長20.0m)
        MC_NT314 /*= 21*/,    // BB-NT314
        MC_HCM381 /*= 22*/,   // BB-HCM381
        /// <summary>
        /// The entries that end in "xx" or "x" are separate values from the single models listed
        /// beside them, so matching one does not match the other.
        /// </summary>
        MC_HCM3xx /*= 23*/,   // BB-HCM381(HCM371も含む)
        MC_HCM580 /*= 24*/,   // BB-HCM580
        MC_HCM581 /*= 25*/,   // BB-HCM581(HCM511も含む)
        MC_HCM5xx /*= 26*/,   // BB-HCM581(BB-HCM511/BB-HCM501/BB-HCM519/BB-HCM515含む)
        MC_HCM701 /*= 27*/,   // BB-HCM701(ケーブル長0.5m)
        MC_HCM705 /*= 28*/,   // BB-HCM705(ケーブル長5.0m)
        MC_HCM715 /*= 29*/,   // BB-HCM715(ケーブル長15.0m)
        MC_HCM735 /*= 30*/,   // BB-HCM735(ケーブル長35.0m)
        MC_HCM7xx /*= 31*/,   // BB-HCM705/BB-HCM715入る
        MC_NW100 /*= 32*/,    // BB-NW100
        MC_NW210 /*= 33*/,    // BB-NW210
        MC_NP472 /*= 34*/,    // BB-NP472
        MC_NS32X /*= 35*/,    // BB-NS32X
        MC_NW47X /*= 36*/,    // BB-NW47X
        MC_HCE481 /*= 37*/,   // BB-HCE481

        /// <summary>
        /// Each entry in this block is its own value, even where the trailing notes describe
        /// variants of one base model.
        /// </summary>
        MC_AXIS241S /*= 38*/,    // AXIS P-一般
        MC_AXIS241Q_1 /*= 39*/,    // AXIS Q-一般
        MC_AXIS241Q_2 /*= 40*/,    // AXIS Q-車
        MC_AXIS241Q_3 /*= 41*/,    // AXIS Q-鉄
        MC_AXIS241Q_4 /*= 42*/,    // AXIS Q-警
        MC_AXIS210 /*= 43*/,    // AXIS 210
        MC_AXIS23XD /*= 44*/,    // AXIS 23xD

        MC_SP302 /*= 45*/,    // WV-SP302(55FPS相当)
        MC_SP304 /*= 46*/,    // WV-SP304(30FPS)
        MC_SP305 /*= 47*/,    // WV-SP305
        MC_SP306 /*= 48*/,    // WV-SP306(30FPS)
        MC_SF332 /*= 49*/,    // WV-SF332(55FPS相当)
        MC_SF334 /*= 50*/,    // WV-SF334(30FPS)
        MC_SF335 /*= 51*/,    // WV-SF335
        MC_SF336 /*= 52*/,    // WV-SF336(30FPS)

        MC_SP102 /*= 53*/,    // WV-SP102(55FPS相当)
        MC_SP105 /*= 54*/,    // WV-SP105
        MC_SC384 /*= 55*/,    // WV-SC384(55FPS相当)
        MC_SC385 /*= 56*/,    // WV-SC385
        MC_SW395 /*= 57*/,    // WV-SW395
        MC_SW355 /*= 58*/,    // WV-SW355
        MC_SW352 /*= 59*/,    // WV-SW352
        MC_SF346 /*= 60*/,    // WV-SF346
        MC_SF342 /*= 61*/,    // WV-SF342


        /// <summary>
        /// The trailing notes on this block each name a single model, but the identifiers end in x.
        /// Each identifier is still exactly one value.
        /// </summary>
        MC_HCM10x /*= 62*/,   // BB-HCM105/HCM103/HCM101/515ケーブル
        MC_HCM11x /*= 63*/,   // BB-HCM115
        MC_HCM33x /*= 64*/,   // BB-HCM329
        MC_HCM37x /*= 65*/,   // BB-HCM371
        MC_HCM38x /*= 66*/,   // BB-HCM381
        MC_HCE48x /*= 67*/,   // BB-HCE481
        MC_HCM51x /*= 68*/,   // BB-HCM511
        MC_HCM52x /*= 69*/,   // BB-HCM519
        MC_HCM53x /*= 70*/,   // BB-HCM535
        MC_HCM54x /*= 71*/,   // BB-HCM547
        MC_HCM58x /*= 72*/,   // BB-HCM581

        /// <summary>
        /// These members describe cable options rather than camera bodies, yet they take numbers in
        /// the same sequence as the cameras around them.
        /// </summary>
        MC_C10x /*= 73*/,     // ケーブル:CAT5/CAT5e、長さ:0.5/5/15/35m
        MC_C11x /*= 74*/,     // ケーブル:電源付属のみ、長さ:5/15/35m
        MC_C12x /*= 75*/,     // ケーブル:ポールマウント付属のみ、長さ:5/15/35m
        MC_C13x /*= 76*/,     // ケーブル:電源/ポールマウント付属、長さ:5/15/35m
        MC_C14x /*= 77*/,     // ケーブル:遮音性CAT5e、長さ:9m
        MC_C16x /*= 78*/,     // ケーブル:防雷カテ B、長さ:9m
        MC_C21x /*= 79*/,     // ケーブル:CLA、長さ:1m
        MC_C23x /*= 80*/,     // ケーブル:防雷CLAA、長さ:1m

        MC_HCS30x /*= 81*/,     // BB-HCS301
        /// <summary>
        /// As with the earlier cable-length group, the four suffixed entries and the plain one are
        /// five distinct values.
        /// </summary>
        MC_GXE500_1 /*= 82*/,     // GXE500(ケーブル長1.5m)
        MC_GXE500_2 /*= 83*/,     // GXE500(ケーブル長3.0m)
        MC_GXE500_3 /*= 84*/,     // GXE500(ケーブル長10.0m)
        MC_GXE500_4 /*= 85*/,     // GXE500(ケーブル長20.0m)
        MC_GXE500 /*= 86*/,     // GXE500

        MC_TW310 /*= 87*/,     // BB-TW310
        MC_SF132 /*= 88*/,     // BB-SF132
        MC_SF135 /*= 89*/,     // BB-SF135
        MC_SW152 /*= 90*/,     // BB-SW152
        MC_SW155 /*= 91*/,     // BB-SW155
        MC_SW396 /*= 92*/,     // BB-SW396
        MC_SC386 /*= 93*/,     // BB-SC386Aで登録されるのでここは現時点利用不可。今後のために定義だけしておきます。
        MC_SW316L /*= 94*/,     // BB-SW316L
        MC_SW316 /*= 95*/,     // BB-SW316
        MC_SW314 /*= 96*/,     // BB-SW314
        MC_SP508 /*= 97*/,     // BB-SP508
        MC_SP509 /*= 98*/,     // BB-SP509
        MC_SW558 /*= 99*/,     // BB-SW558
        MC_SW559 /*= 100*/,    // BB-SW559
        MC_SF548 /*= 101*/,    // BB-SF548
        MC_SF549 /*= 102*/,    // BB-SF549
        MC_SF538 /*= 103*/,    // BB-SF538
        MC_SF539 /*= 104*/,    // BB-SF539

        MC_SW174W /*= 105*/,    // V-SW174
        MC_SW175 /*= 106*/,    // V-SW175
        MC_SW172 /*= 107*/,    // V-SW172
        MC_ST165 /*= 108*/,    // V-ST165
        MC_ST162 /*= 109*/,    // V-ST162
        MC_VT164W /*= 110*/,    // V-SW174
        MC_VT164 /*= 111*/,    // V-SW164
        MC_VP104W /*= 112*/,    // V-SW174
        MC_VP104 /*= 113*/,    // V-SW104
        MC_VP101 /*= 114*/,    // V-SW101

        MC_GXE100 /*= 115*/,    // GXE100

        MC_SW458 /*= 116*/,    // WV-SW458
        MC_SF448 /*= 117*/,    // WV-SF448
        MC_SF438 /*= 118*/,    // WV-SF438
        MC_SW598 /*= 119*/,    // WV-SW598
        MC_SC588 /*= 120*/,    // WV-SC588
        MC_SW158 /*= 121*/,    // WV-SW158
        MC_SF138 /*= 122*/,    // WV-SF138
        MC_SP307 /*= 123*/,    // WV-SP302(30FPS)
        MC_SF337 /*= 124*/,    // WV-SF332(30FPS)

        // Onvif対応カメラ追加
        MC_SPN611 /*= 125*/,    // WV-SPN611
        /// <summary>
        /// Members added in later blocks continue the same implicit count, so their numbers depend
        /// on every entry above them.
        /// </summary>
        MC_SFN611L /*= 126*/,    // WV-SFN611L
        MC_SFR611L /*= 127*/,    // WV-SFR611L
        MC_SFV611L /*= 128*/,    // WV-SFV611L

        MC_SPN631 /*= 129*/,    // WV-SPN631
        MC_SFN631L /*= 130*/,    // WV-SFN631L
        MC_SFR631L /*= 131*/,    // WV-SFR631L
        MC_SFV631L /*= 132*/,    // WV-SFV631L

        MC_SFN310 /*= 133*/,    // WV-SFN310
        MC_SFR310 /*= 134*/,    // WV-SFR310
        MC_SFV310 /*= 135*/,    // WV-SFV310
        MC_SFN311 /*= 136*/,    // WV-SFN311
        MC_SFN311L /*= 137*/,    // WV-SFN311L
        MC_SFR311 /*= 138*/,    // WV-SFR311
        MC_SFV311 /*= 139*/,    // WV-SFV311
        MC_SPN310 /*= 140*/,    // WV-SPN310
        MC_SPN311 /*= 141*/,    // WV-SPN311

        MC_SPN531 /*= 142*/,    // WV-SPN531
        MC_SPW531L /*= 143*/,    // WV-SPW531L
        MC_SPW631L /*= 144*/,    // WV-SPW631L

        MC_SMR10 /*= 145*/,    // WV-SMR10

        MC_SFN480 /*= 146*/,    // WV-SFN480
        MC_SFV481 /*= 147*/,    // WV-SFV481

        // Onvif対応カメラ追加
        MC_SPW311L /*= 148*/,    // WV-SPW311L
        MC_SPW310 /*= 149*/,    // WV-SPW310
        MC_SPW611 /*= 150*/,    // WV-SPW611
        MC_SPW611L /*= 151*/,    // WV-SPW611L

        // Onvif対応カメラリプレース追加
        MC_SPW533L /*= 152*/,    // WV-SPW533L
        MC_SPW313L /*= 153*/,    // WV-SPW313L
        MC_SPN533L /*= 154*/,    // WV-SPN533L
        MC_SPN313L /*= 155*/,    // WV-SPN313L
        MC_SPN533 /*= 156*/,    // WV-SPN533
        MC_SPN313 /*= 157*/,    // WV-SPN313
        MC_SFV533L /*= 158*/,    // WV-SFV533L
        MC_SFV313L /*= 159*/,    // WV-SFV313L
        MC_SFN533L /*= 160*/,    // WV-SFN533L
        MC_SFN313L /*= 161*/,    // WV-SFN313L
        MC_SFN533 /*= 162*/,    // WV-SFN533
        MC_SFN532 /*= 163*/,    // WV-SFN532
        MC_SFN313 /*= 164*/,    // WV-SFN313
        MC_SFV531 /*= 165*/,    // WV-SFV531
        MC_SFN531 /*= 166*/,    // WV-SFN531
        MC_SFR531 /*= 167*/,    // WV-SFR531

        MC_SFV781L /*= 168*/,    // WV-SFV781L
        MC_SPV781L /*= 169*/,    // WV-SPV781L

        MC_SC387 /*= 170*/,    // WV-SC387
        MC_SW397 /*= 171*/,    // WV-SW397
        MC_SW374 /*= 172*/,    // WV-SW374
        MC_SC364 /*= 173*/,    // WV-SC364

        MC_P24 /*= 174*/,  // Axis Q6074-E Network Camera
        MC_P25 /*= 175*/,  // AXIS Q6075
        MC_P3360OD /*= 176*/,  // AXIS Q3360-EV
        MC_P240 /*= 177*/,  // Axis Q6128-E Network Camera (2nd Gen) P240
        // 0A更新
        MC_SC382 /*= 178*/,    // WV-SC382
        /// <summary>
        /// This member and MC_SC384 higher up are separate values, even though their trailing notes
        /// name the same base model.
        /// </summary>
        MC_SC384B /*= 179*/,    // WV-SC384(555FPS相当)

        // Onvif対応カメラリプレース追加(2018年12月) F0A015からサポート
        MC_SFV310A /*= 180*/,   // WV-SFV310A
        MC_SFR310A /*= 181*/,   // WV-SFR310A
        MC_SFN310A /*= 182*/,   // WV-SFN310A
        MC_SPN310A /*= 183*/,   // WV-SPN310A
        MC_SFV311A /*= 184*/,   // WV-SFV311A
        MC_SFR311A /*= 185*/,   // WV-SFR311A
        MC_SFN311A /*= 186*/,   // WV-SFN311A
        MC_SPN311A /*= 187*/,   // WV-SPN311A
        MC_SPW311AL /*= 188*/,   // WV-SPW311AL
        MC_SPW312L /*= 189*/,   // WV-SPW312L
        MC_SPN531A /*= 190*/,   // WV-SPN531A
        MC_SPW531AL /*= 191*/,   // WV-SPW531AL
        MC_SPW532L /*= 192*/,   // WV-SPW532L
        MC_SD202 /*= 193*/,   // WV-SD202
        MC_SC588A /*= 194*/,   // WV-SC588A
        MC_SC387A /*= 195*/,   // WV-SC387A
        MC_SW397B /*= 196*/,   // WV-SW397B
        MC_SW397N /*= 197*/,   // WV-SW397N
        MC_SW598A /*= 198*/,   // WV-SW598A
        MC_SBV111 /*= 199*/,   // WV-SBV111
        MC_SBV131 /*= 200*/,   // WV-SBV131

        MC_SW115 /*= 201*/,   // WV-SW115
        MC_SP104W /*= 202*/,   // WV-SP104W
        MC_SFN110 /*= 203*/,   // WV-SFN110
        MC_SFV110 /*= 204*/,   // WV-SFV110
        MC_SFN130 /*= 205*/,   // WV-SFN130
        MC_SFV130 /*= 206*/,   // WV-SFV130

        MC_SUD638 /*= 207*/,   // WV-SUD638

        // Onvifリプレース対応カメラ追加
        MC_S1132 /*= 208*/,   // WV-S1132
        MC_S1131 /*= 209*/,   // WV-S1131
        MC_S1112 /*= 210*/,   // WV-S1112
        MC_S1111 /*= 211*/,   // WV-S1111
        MC_S1511L /*= 212*/,   // WV-S1511L
        MC_S1531L /*= 213*/,   // WV-S1531L
        MC_S2110 /*= 214*/,   // WV-S2110
        MC_S2111L /*= 215*/,   // WV-S2111L
        MC_S2130 /*= 216*/,   // WV-S2130
        MC_S2131 /*= 217*/,   // WV-S2131
        MC_S2131L /*= 218*/,   // WV-S2131L
        MC_S2211L /*= 219*/,   // WV-S2211L
        MC_S2231L /*= 220*/,   // WV-S2231L
        MC_S2511L /*= 221*/,   // WV-S2511L
        MC_S2531L /*= 222*/,   // WV-S2531L
        MC_S1432L /*= 223*/,   // WV-S1432L
        MC_S2132 /*= 224*/,   // WV-S2132
        MC_S2132L /*= 225*/,   // WV-S2132L
        MC_S2532L /*= 226*/,   // WV-S2532L
        MC_V2530L1 /*= 227*/,   // WV-V2530L1
        MC_V2530LK /*= 228*/,   // WV-V2530LK
        MC_V1330L1 /*= 229*/,   // WV-V1330L1
        MC_V1330LK /*= 230*/,   // WV-V1330LK
        MC_S1110V /*= 231*/,   // WV-S1110V
        MC_S1130V /*= 232*/,   // WV-S1130V
        MC_S1510 /*= 233*/,   // WV-S1510
        MC_V1170 /*= 234*/,   // WV-V1170
        MC_V6430L /*= 235*/,   // WV-V6430L
        MC_X6531 /*= 236*/,   // WV-X6531
        MC_X6511 /*= 237*/,   // WV-X6511
        MC_S6131 /*= 238*/,   // WV-S6131
        MC_S6111 /*= 239*/,   // WV-S6111
        MC_S6530 /*= 240*/,   // WV-S6530
        MC_S6130 /*= 241*/,   // WV-S6130
        MC_S6110 /*= 242*/,   // WV-S6110
        MC_S4550L /*= 243*/,   // WV-S4550L
        MC_S4150 /*= 244*/,   // WV-S4150
        MC_X4170 /*= 245*/,   // WV-X4170
        MC_X4171 /*= 246*/,   // WV-X4171
        MC_X4571L /*= 247*/,   // WV-X4571L
        MC_S1550L /*= 248*/,   // WV-S1550L
        MC_S2250L /*= 249*/,   // WV-S2250L
        MC_S2550L /*= 250*/,   // WV-S2550L
        MC_X8570 /*= 251*/,   // WV-X8570
        MC_S8530 /*= 252*/,   // WV-S8530
        MC_S3111L /*= 253*/,   // WV-S3111L
        MC_S3131L /*= 254*/,   // WV-S3131L
        MC_S3511L /*= 255*/,   // WV-S3511L
        MC_S3512L /*= 256*/,   // WV-S3512L
        MC_S3531L /*= 257*/,   // WV-S3531L
        MC_S3532L /*= 258*/,   // WV-S3532L
        MC_S3110 /*= 259*/,   // WV-S3110
        MC_S3130 /*= 260*/,   // WV-S3130
        MC_S3510 /*= 261*/,   // WV-S3510
        MC_S3530 /*= 262*/,   // WV-S3530
        MC_S1570L /*= 263*/,   // WV-S1570L
        MC_S2270L /*= 264*/,   // WV-S2270L
        MC_S2570L /*= 265*/,   // WV-S2570L
        MC_S6532L /*= 266*/,   // WV-S6533L
        MC_X6533L /*= 267*/,   // WV-X6533L

        MC_U1113 /*= 268*/,   // WV-U1113
        MC_U1114 /*= 269*/,   // WV-U1114
        MC_U1130 /*= 270*/,   // WV-U1130
        MC_U1132 /*= 271*/,   // WV-U1132
        MC_U1133 /*= 272*/,   // WV-U1133
        MC_U1134 /*= 273*/,   // WV-U1134
        MC_U1142 /*= 274*/,   // WV-U1142
        MC_U1532L /*= 275*/,   // WV-U1532L
        MC_U1533 /*= 276*/,   // WV-U1533
        MC_U1542L /*= 277*/,   // WV-U1542L
        MC_U2114 /*= 278*/,   // WV-U2114
        MC_U2132L /*= 279*/,   // WV-U2132L
        MC_U2134 /*= 280*/,   // WV-U2134
        MC_U2140L /*= 281*/,   // WV-U2140L
        MC_U2142L /*= 282*/,   // WV-U2142L
        MC_U2130L /*= 283*/,   // WV-U2130L
        MC_U2530L /*= 284*/,   // WV-U2530L
        MC_U2532L /*= 285*/,   // WV-U2532L
        MC_U2540L /*= 286*/,   // WV-U2540L
        MC_U2542L /*= 287*/,   // WV-U2542L
        MC_X1551L /*= 288*/,   // WV-X1551L
        MC_X2551L /*= 289*/,   // WV-X2551L
        MC_X2251L /*= 290*/,   // WV-X2251L
        MC_X1534L /*= 291*/,   // WV-X1534L
        MC_X2533L /*= 292*/,   // WV-X2533L
        MC_X2232L /*= 293*/,   // WV-X2232L
        MC_X1571L /*= 294*/,   // WV-X1571L
        MC_X2571L /*= 295*/,   // WV-X2571L
        MC_X2271L /*= 296*/,   // WV-X2271L
        MC_X4572 /*= 297*/,   // WV-X4572
        MC_S2272L /*= 298*/,   // WV-S2272L
        MC_S2572L /*= 299*/,   // WV-S2572L
        MC_S1572L /*= 300*/,   // WV-S1572L
        MC_S2252L /*= 301*/,   // WV-S2252L
        MC_S2552L /*= 302*/,   // WV-S2552L
        MC_S1552L /*= 303*/,   // WV-S1552L
        MC_X4573L /*= 304*/,   // WV-X4573L
        MC_X4173 /*= 305*/,   // WV-X4173
        MC_X4172 /*= 306*/,   // WV-X4172
        MC_S4551L /*= 307*/,   // WV-S4551L
        MC_S4151 /*= 308*/,   // WV-S4151
        MC_X8571 /*= 309*/,   // WV-X8571
        MC_S8531 /*= 310*/,   // WV-S8531
        MC_X5550L /*= 311*/,   // WV-X5550L

        MC_S1115V /*= 312*/,   // WV-S1115V
        MC_S1116 /*= 313*/,   // WV-S1116
        MC_S1116D /*= 314*/,   // WV-S1116D
        MC_S1515L /*= 315*/,   // WV-S1515L
        MC_S1516L /*= 316*/,   // WV-S1516L
        MC_S1516LD /*= 317*/,   // WV-S1516LD
        MC_S2115 /*= 318*/,   // WV-S2115
        MC_S2116L /*= 319*/,   // WV-S2116L
        MC_S2116LD /*= 320*/,   // WV-S2116LD
        MC_S1135V /*= 321*/,   // WV-S1135V
        MC_S1136 /*= 322*/,   // WV-S1136
        MC_S1536L /*= 323*/,   // WV-S1536L
        MC_S1536LT /*= 324*/,   // WV-S1536LT
        MC_S2135 /*= 325*/,   // WV-S2135
        MC_S2136L /*= 326*/,   // WV-S2136L
        MC_S2236L /*= 327*/,   // WV-S2236L
        MC_S2536L /*= 328*/,   // WV-S2536L
        MC_S2536LT /*= 329*/,   // WV-S2536LT
        MC_S2136 /*= 330*/,   // WV-S2136

        /// <summary>
        /// The "A"-suffixed members repeat model names from the earlier block but are distinct
        /// values, so code that handles one set does not automatically handle the other.
        /// </summary>
        MC_U1113A /*= 331*/,   // WV-U1113
        MC_U1114A /*= 332*/,   // WV-U1114
        MC_U1130A /*= 333*/,   // WV-U1130A
        MC_U1132A /*= 334*/,   // WV-U1132
        MC_U1133A /*= 335*/,   // WV-U1133
        MC_U1134A /*= 336*/,   // WV-U1134
        MC_U1142A /*= 337*/,   // WV-U1142
        MC_U1532LA /*= 338*/,  // WV-U1532L
        MC_U1533A /*= 339*/,   // WV-U1533
        MC_U1542LA /*= 340*/,  // WV-U1542L
        MC_U2114A /*= 341*/,   // WV-U2114
        MC_U2132LA /*= 342*/,  // WV-U2132L
        MC_U2134A /*= 343*/,   // WV-U2134
        MC_U2140LA /*= 344*/,  // WV-U2140L
        MC_U2142LA /*= 345*/,  // WV-U2142L
        MC_U2130LA /*= 346*/,  // WV-U2130L
        MC_U2530LA /*= 347*/,  // WV-U2530L
        MC_U2532LA /*= 348*/,  // WV-U2532L
        MC_U2540LA /*= 349*/,  // WV-U2540L
        MC_U2542LA /*= 350*/,  // WV-U2542L

        MC_S7130UX /*= 351*/,  // WV-S7130UX
        MC_S7130WUX /*= 352*/,  // WV-S7130WUX
        MC_S713Z /*= 353*/,  // WV-S713Z
        MC_S4176 /*= 354*/,  // WV-S4176
        MC_S4576L /*= 355*/,  // WV-S4576L
        MC_S4156 /*= 356*/,  // WV-S4156
        MC_S4556L /*= 357*/,  // WV-S4556L
        MC_S8543L /*= 358*/,  // WV-S8543L
        MC_S8543 /*= 359*/,  // WV-S8543
        MC_S8544L /*= 360*/,  // WV-S8544L
        MC_S8544 /*= 361*/,  // WV-S8544
        MC_S8563L /*= 362*/,  // WV-S8563L
        MC_S8564L /*= 363*/,  // WV-S8564L
        MC_S8573L /*= 364*/,  // WV-S8573L
        MC_S8574L /*= 365*/,  // WV-S8574L

        MC_B71300F3W /*= 366*/, // WV-B71300F3W
        MC_B71300F3 /*= 367*/, // WV-B71300F3

        // CMOS03以降 20146月14日追加
        MC_S15500V3L /*= 368*/,  //WV-S15500-V3L
        MC_S15600V2L /*= 369*/,  //WV-S15600-V2L
        MC_S15700V2L /*= 370*/,  //WV-S15700-V2L
        MC_S22500V3L /*= 371*/,  //WV-S22500-V3L
        MC_S22600V2L /*= 372*/,  //WV-S22600-V2L
        MC_S22700V2L /*= 373*/,  //WV-S22700-V2L
        MC_S25500V3L /*= 374*/,  //WV-S25500-V3L
        MC_S25600V2L /*= 375*/,  //WV-S25600-V2L
        MC_S25700V2L /*= 376*/,  //WV-S25700-V2L

        MC_S15500F3L /*= 377*/,  //WV-S15500-F3L
        MC_S15500F6L /*= 378*/,  //WV-S15500-F6L
        MC_S22500F3L /*= 379*/,  //WV-S22500-F3L
        MC_S22500F6L /*= 380*/,  //WV-S22500-F6L
        MC_S25500F3L /*= 381*/,  //WV-S25500-F3L
        MC_S25500F6L /*= 382*/,  //WV-S25500-F6L
        // 20170623追加
        MC_HA2JA1 /*= 383*/,     // HA-2JA-1

        /// <summary>
        /// Members with no trailing note still follow the same position-based numbering.
        /// </summary>
        MC_S65340Z4 /*= 384*/,
        MC_S65340Z2 /*= 385*/,
        MC_U65302Z2 /*= 386*/,
        MC_B65302Z2 /*= 387*/,
        MC_U65301Z1 /*= 388*/,
        MC_B65301Z1 /*= 389*/,
        MC_U65300ZY /*= 390*/,
        MC_B65300ZY /*= 391*/,
        MC_S61302Z4 /*= 392*/,
        MC_S61301Z2 /*= 393*/,
        MC_U61301Z2 /*= 394*/,
        MC_B61301Z2 /*= 395*/,
        MC_U61301Z1 /*= 396*/,
        MC_B61301Z1 /*= 397*/,
        MC_U61300ZY /*= 398*/,
        MC_B61300ZY /*= 399*/,
        MC_B65301Z1Z /*= 400*/,
        MC_NC9520 /*= 401*/,
        MC_NC9500 /*= 402*/,

        // カメラリプレイス 20170518
        MC_S71300F3 /*= 403*/,

        MC_S65302Z2 /*= 404*/,
        MC_S65301Z1 /*= 405*/,
        MC_S65300ZY /*= 406*/,
        MC_S61301Z1 /*= 407*/,
        MC_S61300ZY /*= 408*/,
        MC_S65501Z1 /*= 409*/, 
        MC_S61501Z1 /*= 410*/,
        MC_S66700Z3L /*= 411*/, 
        MC_S66600Z3L /*= 412*/,
        MC_S66300Z4L /*= 413*/,
        MC_S66300Z3L /*= 414*/,
        MC_S66700Z3 /*= 415*/,
        MC_S66600Z3 /*= 416*/,
        MC_S66300Z4 /*= 417*/,
        MC_S66300Z3 /*= 418*/,

        // 20170623追加
        MC_B51300F3 /*= 419*/,
        MC_B51300F3W /*= 420*/,
        MC_B54300F3 /*= 421*/,  
        MC_B54300F3W /*= 422*/,

        //upload
        MC_NCA100 /*= 423*/,

        /// <summary>
        /// The _MULTI and _PTZ members are two separate values, and a match on one does not include
        /// the other.
        /// </summary>
        MC_X86531Z2_MULTI /*= 424*/,
        MC_X86531Z2_PTZ /*= 425*/,
        MC_X86530Z2_MULTI /*= 426*/,
        MC_X86530Z2_PTZ /*= 427*/,
        MC_S85702F3L /*= 428*/,
        MC_S85402V2L /*= 429*/,
        MC_U85402V2L /*= 430*/,
        MC_PFCW6012 /*= 431*/,  //PFCW-6012(UK)）
        MC_PFCW6040 /*= 432*/,  //PFCW-6041(US)105
        MC_PFCW6041 /*= 433*/,  //PFCW-6041(US)103
        MC_PFCW6031 /*= 434*/,  //PFCW-6031
        MC_NC9700 /*= 435*/,    //NC-9700
        MC_U11300V2 /*= 436*/,  //WV-U1130，WV-U1230
        MC_U21300V2L /*= 437*/,  //WV-U2130，WV-U2230
        MC_X66700Z3L /*= 438*/,
        MC_X66600Z3L /*= 439*/,
        MC_X66300Z4L /*= 440*/,
        MC_X66300Z3L /*= 441*/,
        MC_X66700Z3 /*= 442*/,
        MC_X66600Z3 /*= 443*/,
        MC_X66300Z4 /*= 444*/,
        MC_X66300Z3 /*= 445*/,
        MC_S32402F2L /*= 446*/,
        MC_S35402F2L /*= 447*/,
        MC_X35402F2L /*= 448*/,
        MC_S32302F2L /*= 449*/,
        MC_S35302F2L /*= 450*/,
        MC_X35302F2L /*= 451*/,
        MC_U31400F2L /*= 452*/,
        MC_U31401F2L /*= 453*/,
        MC_U35400F2L /*= 454*/,
        MC_U35401F2L /*= 455*/,
        MC_U31300F2L /*= 456*/,
        MC_U31301F2L /*= 457*/,
        MC_U35300F2L /*= 458*/,
        MC_U35301F2L /*= 459*/,
        MC_X15700V2L /*= 460*/,  //WV-X15700-V2L
        MC_X22700V2L /*= 461*/,  //WV-X22700-V2L
        MC_X25700V2L /*= 462*/,  //WV-X25700-V2L
        MC_X15600V2L /*= 463*/,  //WV-X15600-V2L
        MC_X22600V2L /*= 464*/,  //WV-X22600-V2L
        MC_X25600V2L /*= 465*/,  //WV-X25600-V2L
        MC_X15500V3L /*= 466*/,  //WV-X15500-V3L
        MC_X22500V3L /*= 467*/,  //WV-X22500-V3L
        MC_X25500V3L /*= 468*/,  //WV-X25500-V3L
        MC_X15300V3L /*= 469*/,  //WV-X15300-V3L
        MC_X22300V3L /*= 470*/,  //WV-X22300-V3L
        MC_X25300V3L /*= 471*/,  //WV-X25300-V3L
        MC_ZX4572A /*= 472*/,//ZX-WV-X4572A-1
        MC_S65301Z1Z /*= 473*/,

        //カメラ新規追加（2020.9.10）
        MC_MODUCA25 /*= 474*/,
        MC_MODUCA22 /*= 475*/,
        MC_S61702Z3 /*= 476*/,
        MC_S61602Z3 /*= 477*/,
        MC_X25580F2L /*= 478*/,
        MC_X4556L /*= 479*/,
        MC_X4576L /*= 480*/,
        MC_X67711Z3L /*= 481*/,
        MC_X67710Z3L /*= 482*/,
        MC_X67710Z3 /*= 483*/,
        MC_X67701Z3L /*= 484*/,
        MC_X67700Z3L /*= 485*/,
        MC_X67700Z3 /*= 486*/,
        MC_X67311Z4L /*= 487*/,
        MC_X67310Z4L /*= 488*/,
        MC_X67310Z4 /*= 489*/,
        MC_X67301Z4L /*= 490*/,
        MC_X67300Z4L /*= 491*/,
        MC_X67300Z4 /*= 492*/,

        // 20210324
        MC_B61300ZYR /*= 493*/,  // WV-B61300ZY
        MC_B65300ZYR /*= 494*/,  // WV-B65300ZY

        MC_S15701Z3L /*= 495*/,
        /// <summary>
        /// Spacing differences inside the block comments have no effect, because the comments are
        /// not part of the value.
        /// </summary>
        MC_S15501Z3L /* = 496 */,
        MC_S15501Z1L /* =497*/,
        MC_S15301Z1L /*= 498*/,
        MC_X15701Z3L /*= 499*/,
        MC_X15501Z3L /*= 500*/,
        MC_X15501Z1L /*= 501*/,
        MC_X15502Z1L /*= 502*/,
        MC_X15301Z1L /*= 503*/,
        MC_X15302Z1L /*= 504*/,
        MC_U25751V3L /*= 505*/,
        MC_U15750V3L /*= 506*/,
        MC_U22750F3L /*= 507*/,
        MC_U25551V3L /*= 508*/,
        MC_U15550V3L /*= 509*/,
        MC_U25550F3L /*= 510*/,
        MC_U21550V3L /*= 511*/,
        MC_U11550V3 /*= 512*/,
        MC_U22550F3L /*= 513*/,
        MC_U25351V3L /*= 514*/,
        MC_U15350V3L /*= 515*/,
        MC_U25350F3L /*= 516*/,
        MC_U21350V3L /*= 517*/,
        MC_U11350V3 /*= 518*/,
        MC_U22350F3L /*= 519*/,
        MC_U25502V3L /*= 520*/,
        MC_U15501V3L /*= 521*/,
        MC_U25501F3L /*= 522*/,
        MC_U21501V3L /*= 523*/,
        MC_U11501V3 /*= 524*/,
        MC_U22501F3L /*= 525*/,
        MC_U25302V3L /*= 526*/,
        MC_U25302V2L /*= 527*/,
        MC_U15301V3L /*= 528*/,
        MC_U15301V2L /*= 529*/,
        MC_U25301F3L /*= 530*/,
        MC_U21301V3L /*= 531*/,
        MC_U21301V2L /*= 532*/,
        MC_U11301V3 /*= 533*/,
        MC_U11301V2 /*= 534*/,
        MC_U22301F3L /*= 535*/,
        MC_U11301F3 /*= 536*/,
        MC_U15302V3 /*= 537*/,
        MC_U21302V3 /*= 538*/,
        MC_U11302V3 /*= 539*/,
        MC_CE1322 /*= 540*/,


        MC_U61300ZYPR /*= 541*/,  // WV-U61300ZY

        MC_HM8000 /*= 542*/, 

        MC_NC9021 /*= 543*/, 
        MC_NC9001 /*= 544*/, 
        MC_NC9621 /*= 545*/, 
        MC_NC9601 /*= 546*/, 

        // ONVIF
        MC_S1110VZUX /*= 547*/,  // WV-S1110V
        MC_S1130VZUX /*= 548*/,  // WV-S1130V
        MC_S1531LZUX /*= 549*/,  // WV-S1531L
        MC_S2110ZUX /*= 550*/,   // WV-S2110
        MC_S2130ZUX /*= 551*/,   // WV-S2130

        MC_S3110ZUX /*= 552*/,   // WV-S3110
        MC_S3510ZUX /*= 553*/,   // WV-S3510

        MC_S71301F2LW /*= 554*/,   // WV-S7130-1F2LW
        MC_S71301F2L /*= 555*/,   // WV-S7130-1F2L

        // 帯域制御
        MC_B71301F2LWR /*= 556*/, // WV-B71301-F2LW
        MC_B71301F2LR /*= 557*/, // WV-B71301-F2L

        MC_NTEP10W /*= 558*/,     // NTEP-10W
        MC_NTEP10L /*= 559*/,     // NTEP-10L

        /// <summary>
        /// This catch-all is the last real model, so it is counted by NoOfCameraModels and included
        /// in any loop from 0 up to that count.
        /// </summary>
        MC_OTHER /*= 560*/,     // その他機器
        /// <summary>
        /// This member is one greater than MC_OTHER. It equals the number of models from MC_NF28X
        /// through MC_OTHER and excludes MC_UNKNOWN.
        /// </summary>
        NoOfCameraModels,
    };

    /// <summary>
    /// 機種情報MNO機種
    /// </summary>
    public enum ModelMNO
    {
        /// <summary>
        /// Unknown is below the counted range, while Any at 0 is the value an unassigned ModelMNO
        /// field holds.
        /// </summary>
        Unknown = -1,
        Any = 0,
        SwitchM5eX = 1,
        SwitchM5ePWR = 2,
        SwitchM5eGPWR_PLUS = 3,
        SwitchM8esPWR = 4,
        SwitchM8ePWR = 5,
        SwitchM8eGPWR_PLUS = 6,
        SwitchM8eG = 7,
        SwitchM12X = 8,
        SwitchM12PWR = 9,
        SwitchM12GL3 = 10,
        SwitchM12G = 11,
        SwitchM12eX = 12,
        SwitchM12eGPWR_PLUS = 13,
        SwitchM16PWR = 14,
        SwitchM16eG = 15,
        SwitchM16eGPWR_PLUS = 16,
        SwitchM24X = 17,
        SwitchM24sG = 18,
        SwitchM24PWR = 19,
        SwitchM24L3X = 20,
        SwitchM24HiPWR = 21,
        SwitchM24GPWR_PLUS = 22,
        SwitchM24G = 23,
        SwitchM24eG = 24,
        SwitchM24DCPWR = 25,
        SwitchM48eG = 26,
        SwitchM5eGLPWR_PLUS = 27,
        SwitchM8eGLPWR_PLUS = 28,
        SwitchM12eGLPWR_PLUS = 29,
        SwitchM16eGLPWR_PLUS = 30,
        SwitchM24eGLPWR_PLUS = 31,
        /// <summary>
        /// Unlike the implicit counts elsewhere, this total is written out. It does not move when a
        /// member is added, and it equals the number of members from 0 upward only while 31 is the
        /// highest model value.
        /// </summary>
        NoOfMnoCount = 32
    };

    /// <summary>
    /// 機種情報レコーダー機種
    /// </summary>
    public enum ModelRecorder
    {
        /// <summary>
        /// The -1 marker sits outside the range covered by NoOfRecorderModels.
        /// </summary>
        MR_UNKNOWN = -1,     // 不明な機種
        /// <summary>
        /// Because this member is 0, an unassigned ModelRecorder field holds this model rather than
        /// MR_UNKNOWN.
        /// </summary>
        MR_ND300 = 0,    // ND300
        MR_ND300A = 1,    // ND300A
        MR_ND200 = 2,    // ND200
        MR_ND400 = 3,

        MR_HD3xx = 4,
        MR_HD316 = 5,
        MR_HD316A = 6,
        MR_HD350 = 7,
        MR_HD309 = 8,
        MR_HD309A = 9,
        MR_HD616 = 10,
        MR_HD716 = 11,

        MR_NV200 = 12,
        MR_NV300 = 13,
        MR_NV250 = 14,

        MR_NX400 = 15,
        MR_NX200 = 16,
        MR_NX300 = 17,
        MR_NX100 = 18,

        MR_GXD300 = 19,

        MR_EU100 = 20,
        MR_NU101 = 21,
        MR_NU201 = 22,
        MR_NU300 = 23,
        MR_NU301 = 24,
        MR_EU101 = 25,
        MR_EU201 = 26,
        MR_EU301 = 27,

        MR_NX310 = 28,
        MR_NX410 = 29,
        MR_NX510 = 30,
        MR_EX310 = 31,
        MR_NX210 = 32,

        /// <summary>
        /// This member implicitly becomes 33, one past MR_NX210 (32), so it counts the models from
        /// 0 to 32.
        /// </summary>
        NoOfRecorderModels,
        /// <summary>
        /// These members are numbered above the count (34 to 36), so a loop from 0 to
        /// NoOfRecorderModels never reaches them. Value 33 belongs only to the count itself.
        /// </summary>
        MR_HDRorNDR = 34,
        MP_NUEHL = 35,
        /// <summary>
        /// This member stands for either of two recorders but has its own number (36), so it never
        /// compares equal to MR_HD616 (10) or MR_HD716 (11).
        /// </summary>
        MR_HD616Or716 = 36   // HD616 or HD716
    };

    /// <summary>
    /// 機種情報デコーダー機種
    /// </summary>
    public enum ModelDecoder
    {
        Unknown = -1,
        /// <summary>
        /// With a single model at 0, NoOfDecoderModels implicitly becomes 1.
        /// </summary>
        GXD400 = 0
,
        NoOfDecoderModels
    };

    /// <summary>
    /// メーカー種別
    /// </summary>
    public enum eManufacturer
    {
        /// <summary>
        /// The values are consecutive integers from 0 to 8, and the enum has no [Flags] attribute.
        /// </summary>
        I_Pro = 0,
        Pana = 1,
        Non = 2,
        J = 3,
        Mx = 4,
        M = 5,
        S = 6,
        /// <summary>
        /// The combined members are plain values of their own, not bitwise unions of other members.
        /// For example, 7 is not 0 combined with 5, so testing the members with &amp; gives no
        /// meaningful result.
        /// </summary>
        I_ProAndM = 7,
        I_ProAndPB = 8,
    };

    // 追加 ここから
    /// <summary>
    /// Firmwareアップデート対象種別
    /// </summary>
    public enum eFirmVerUpKinds
    {
        /// <summary>
        /// The values run from 0 to 3 in declaration order.
        /// </summary>
        RomNoSecure = 0,                 //ROM固定：セキュア機能無し
        RomSecureIndiaModeNotSupport,    //ROM固定：セキュア機能有り::IndiaBISモード切替え非対応
        RomSecureIndiaMode0,             //ROM固定：セキュア機能有り::IndiaBISモード0
        /// <summary>
        /// The mode members are 2 and 3, while the On and Off members of eIndiaBisMode are 0 and 1.
        /// Casting eIndiaBisMode.IndiaBisModeOn (1) to this enum gives
        /// RomSecureIndiaModeNotSupport, so any conversion needs an explicit mapping.
        /// </summary>
        RomSecureIndiaMode1,             //ROM固定：セキュア機能有り::IndiaBISモード1
    };
    
    /// <summary>
    /// 機種情報カメラ画像仕様
    /// </summary>
    public enum eCameraResolutionKinds
    {
        /// <summary>
        /// The zero member is a placeholder, so an unassigned field of this type holds Dummy rather
        /// than a real resolution.
        /// </summary>
        Dummy = 0,
        HD,        //HDカメラ（2.0M ～ 3.99M）
        FHD,       //FHDカメラ（4.0M ～ 4.99M）
        FourM,     //4.0Mカメラ（4.0M ～ 4.99M）
        /// <summary>
        /// The values are ordinal positions, not megapixel counts. FiveM is 4, FourK is 6 and NineM
        /// is 7.
        /// </summary>
        FiveM,     //5.0Mカメラ（5.0M ～ 5.99M）
        SixM,      //6.0Mカメラ（6.0M ～ 6.99M)
        FourK,     //4.0kカメラ（8.0M ～ 8.99M)
        NineM,     //9.0Mカメラ（9.0M ～ 9.99M)
    };
    // 追加 ここまで

    /// <summary>
    /// telnet認証時、機種種類定義
    /// </summary>
    public enum eComUserAuth
    {
        /// <summary>
        /// The values run from 0 to 4 and are followed by Max.
        /// </summary>
        Camera = 0,                 //カメラ
        Hcm = 1,                    //HCM
        Recorder = 2,               //レコーダー
        Recorder2 = 3,              //その他端末(SDDS)
        Other = 4,                  //その他
        /// <summary>
        /// Max is one past Other (4), so it equals the number of kinds.
        /// </summary>
        Max = 5
    };

    //====================================
    // ExRecorder --ここから
    //------------------------------------
    /// <summary>
    /// MACアドレス検出用構造体
    /// </summary>
    public enum eDetectManufacturer
    {
        /// <summary>
        /// The values run from 0 to 2. Only the first is the default of an unassigned field.
        /// </summary>
        GARSAVIK = 0,
        NOBRAND = 1,
        NOBRAND_M = 2
    };

    /// <summary>
    /// ISDB-T視聴方式
    /// </summary>
    public enum TelevisionEncodingTypes
    {
        /// <summary>
        /// There is no zero member, so an unassigned field of this type holds 0, which has no name.
        /// Enum.IsDefined returns false for it, and ToString prints "0".
        /// </summary>
        NTSC = 1,
        PAL = 2,
    };

    /// <summary>
    /// PoE(カメラ用) 給電グループ番号
    /// </summary>
    public enum ePoeSupply
    {
        /// <summary>
        /// Default at -1 is a separate marker, while the zero value belongs to GroupB. An
        /// unassigned field therefore holds GroupB, not Default, and GroupA comes after GroupB in
        /// numeric order.
        /// </summary>
        Default = -1,
        GroupB = 0,
        GroupA = 1,
        GroupC = 2,
        GroupD = 3
    };

    /// <summary>
    /// KMSファームウェア格納種別
    /// </summary>
    public enum eKmsFirmKindInfo_FirmType
    {
        /// <summary>
        /// Empty is 0, so an unassigned field holds it.
        /// </summary>
        Empty = 0,
        na,
        /// <summary>
        /// Each typeN member has the value N + 1, because na takes 1. For example, type1 is 2 and
        /// type9 is 10.
        /// </summary>
        type1,
        type2,
        type3,
        type4,
        type5,
        type6,
        type7,
        type8,
        type9,
        /// <summary>
        /// The cam members continue after type9: cam2 is 11, cam3 is 12 and cam4 is 13. They are
        /// followed by ext at 14 and extaz at 15.
        /// </summary>
        cam2,
        cam3,
        cam4,
        ext,
        extaz
    };

	/// <summary>
    /// CLR_MAIN側 ProgressForm対応の共通状態
    /// </summary>
    public enum eProgressDeviceStates
    {
        /// <summary>
        /// The values run from Wait at 0 to NoUserRegist at 8, so an unassigned field holds Wait.
        /// </summary>
        Wait = 0,
        Run,
        Terminated,
        NotConnect,
        UnAuth,
        Forbidden,
        UserRegist,
        UnSupported,
        NoUserRegist
	};

    /// <summary>
    /// 管理機能_アクセス権
    /// </summary>
    public enum eSaAccessAuthorityKinds
    {
        /// <summary>
        /// Each LevelN member is N - 1: Level1 is 0 and Level4 is 3. Admin follows at 4.
        /// </summary>
        Level1 = 0,
        Level2,
        Level3,
        Level4,
        Admin,
        /// <summary>
        /// This member is 5, one past Admin, so it counts the five access kinds.
        /// </summary>
        NoOfKinds
    };

    /// <summary>
    /// 管理機能_日付表記
    /// </summary>
    public enum eSaDateFormatKinds
    {
        /// <summary>
        /// The three formats take 0, 1 and 2.
        /// </summary>
        YY_MM_DD = 0,
        MMM_DD_YY,
        DD_MMM_YY,
        /// <summary>
        /// This member is 3, the number of date formats.
        /// </summary>
        NoOfKinds
    }
    //------------------------------------
    // ExRecorder --ここまで
    //====================================
    /// <summary>
    /// 緊急時録画レート種類
    /// </summary>
    public enum eSaEmergencyRecRateKinds
    {
        /// <summary>
        /// Implicit numbering starts here at 0, and the members that follow fall into codec groups.
        /// Each group starts at the sum of the group counts declared at the end of the enum.
        /// </summary>
        ER_RATE_UNKNOWN_OFF = 0,
        ER_RATE_MJPEG_OFF,
        /// <summary>
        /// The MJPEG group runs from ER_RATE_MJPEG_OFF (1) to ER_RATE_MJPEG_ALL (8). It starts at 1
        /// because the unknown group holds exactly one value.
        /// </summary>
        ER_RATE_MJPEG_1,
        ER_RATE_MJPEG_2,
        ER_RATE_MJPEG_3,
        ER_RATE_MJPEG_5,
        ER_RATE_MJPEG_10,
        ER_RATE_MJPEG_15,
        ER_RATE_MJPEG_ALL,
        /// <summary>
        /// The MPEG4 group starts at 9, which is 1 + 8, after the unknown and MJPEG groups, and
        /// runs to 11.
        /// </summary>
        ER_RATE_MPEG4_OFF,
        ER_RATE_MPEG4_ALL,
        ER_RATE_MPEG4_IFRAME,
        /// <summary>
        /// The JPEG group starts at 12, which is 1 + 8 + 3, and runs to ER_RATE_JPEG_15 at 18,
        /// making seven entries.
        /// </summary>
        ER_RATE_JPEG_OFF,
        ER_RATE_JPEG_1,
        ER_RATE_JPEG_2,
        ER_RATE_JPEG_3,
        ER_RATE_JPEG_5,
        ER_RATE_JPEG_10,
        ER_RATE_JPEG_15,
        /// <summary>
        /// This member is 19, which equals 1 + 8 + 3 + 7, the sum of the four group counts declared
        /// below.
        /// </summary>
        ER_RATE_OFF,
        ER_RATE_H264_ALL,
        ER_RATE_H264_IFRAME,
        /// <summary>
        /// The codec-independent rates continue from 22 up to ER_RATE_IFRAME at 29.
        /// </summary>
        ER_RATE_1,
        ER_RATE_2,
        ER_RATE_3,
        ER_RATE_5,
        ER_RATE_10,
        ER_RATE_15,
        ER_RATE_ALL,
        ER_RATE_IFRAME,
        /// <summary>
        /// This member is 30 and counts the rate members from 0 to 29. It does not count the
        /// group-size members declared after it.
        /// </summary>
        ER_RATE_NUM,
        /// <summary>
        /// The group-size members reuse numbers that already belong to rate members: 1 is
        /// ER_RATE_MJPEG_OFF, 8 is ER_RATE_MJPEG_ALL, 3 is ER_RATE_MJPEG_2 and 7 is
        /// ER_RATE_MJPEG_15. A switch cannot list both names of one value as cases, and ToString on
        /// such a value may return either name.
        /// </summary>
        NO_OF_EMERGENCY_REC_RATE_UNKNOWN_KINDS = 1,
        NO_OF_EMERGENCY_REC_RATE_MJPEG_KINDS = 8,
        NO_OF_EMERGENCY_REC_RATE_MPEG4_KINDS = 3,
        NO_OF_EMERGENCY_REC_RATE_JPEG_KINDS = 7,
    };

    /// <summary>
    /// 緊急時SD録画レート種類
    /// </summary>
    public enum eSaEmergencySDRecRateKinds
    {
        /// <summary>
        /// Implicit numbering starts here at 0. The ND300 group runs from 0 to
        /// ESDR_RATE_ND300_MJPEG_1 at 5, which gives six entries.
        /// </summary>
        ESDR_RATE_ND300_MJPEG_OFF = 0,
        ESDR_RATE_ND300_MJPEG_DOT_1,
        ESDR_RATE_ND300_MJPEG_DOT_2,
        ESDR_RATE_ND300_MJPEG_DOT_3,
        ESDR_RATE_ND300_MJPEG_DOT_5,
        ESDR_RATE_ND300_MJPEG_1,
        /// <summary>
        /// The ND200 group starts at 6, right after the six ND300 entries, and runs to 9.
        /// </summary>
        ESDR_RATE_ND200_MJPEG_OFF,
        ESDR_RATE_ND200_MJPEG_DOT_1,
        ESDR_RATE_ND200_MJPEG_DOT_5,
        ESDR_RATE_ND200_MJPEG_1,
        /// <summary>
        /// The ND400 group starts at 10, which is 6 + 4, and runs to 13.
        /// </summary>
        ESDR_RATE_ND400_MJPEG_OFF,
        ESDR_RATE_ND400_MJPEG_DOT_1,
        ESDR_RATE_ND400_MJPEG_DOT_5,
        ESDR_RATE_ND400_MJPEG_1,
        /// <summary>
        /// This member is 14, which is 6 + 4 + 4, the sum of the three recorder group counts.
        /// </summary>
        ESDR_RATE_NOT_SET,
        /// <summary>
        /// The model-independent rates start at 15, the sum of all four group counts (6 + 4 + 4 +
        /// 1), and run to ESDR_RATE_1 at 20.
        /// </summary>
        ESDR_RATE_OFF,
        ESDR_RATE_DOT_1,
        ESDR_RATE_DOT_2,
        ESDR_RATE_DOT_3,
        ESDR_RATE_DOT_5,
        ESDR_RATE_1,
        /// <summary>
        /// This member is 21 and counts the rate members from 0 to 20, not the group-size members
        /// below.
        /// </summary>
        ESDR_RATE_NUM,
        /// <summary>
        /// These counts share values with rate members: 6 is ESDR_RATE_ND200_MJPEG_OFF, 4 is
        /// ESDR_RATE_ND300_MJPEG_DOT_5 and 1 is ESDR_RATE_ND300_MJPEG_DOT_1. Printing or switching
        /// on those numbers cannot tell the two names apart.
        /// </summary>
        NO_OF_EMERGENCY_SD_REC_RATE_ND300_MJPEG_KINDS = 6,
        NO_OF_EMERGENCY_SD_REC_RATE_ND200_MJPEG_KINDS = 4,
        NO_OF_EMERGENCY_SD_REC_RATE_ND400_MJPEG_KINDS = 4,
        NO_OF_EMERGENCY_SD_REC_RATE_NOT_SET_KINDS = 1,
    }

    /// <summary>
    /// CLR_MAIN側 Iniファイルの「FirmwareVersionSupport」を格納する。
    /// </summary>
    public enum eFirewareKind
    {
        /// <summary>
        /// Default is 0, so an unassigned field holds it. The other two members take 1 and 2.
        /// </summary>
        Default = 0,    // i-Pro正式
        general,        // 他社用
        intermediate    // i-Pro暫定
    }

   
    //追加 ここから

    /// <summary>
    /// 機種情報カメラ種類
    /// </summary>
    public enum eModelCameraKinds
    {
        /// <summary>
        /// Normal is 0 and is the value of an unassigned field. BISES is 1.
        /// </summary>
        Normal = 0,     //通常
        BISES,          //轍圧センサ搭載BIS
    }

    /// <summary>
    /// インストールのファームウェアタイプ
    /// </summary>
    public enum eInstallFirmwareType
    {
        /// <summary>
        /// The -1 marker keeps the supported types at 0 and 1. Code that tests for support can
        /// compare against -1 or check for a value below zero.
        /// </summary>
        Not_Support = -1,                       //サポートしていない（オフラインのみ）
        NormalFirmware = 0,                     //通常ファーム
        ProjectFirmware = 1,                    //特注ファーム
    }

    /// <summary>
    /// eIndiaBisMode
    /// </summary>
    public enum eIndiaBisMode
    {
        /// <summary>
        /// This enum uses the same -1, 0 and 1 layout as eInstallFirmwareType, but the two are
        /// different types, and a value of one needs a cast before it is compared with the other.
        /// </summary>
        Not_Support = -1,                       //サポートしていない（オフラインのみ）
        IndiaBisModeOff = 0,                    //IndiaBISモードオフ
        IndiaBisModeOn = 1,                     //IndiaBISモードオン
    }
}
