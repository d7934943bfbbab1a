/*
 * Numbers the modules whose values index ReturnValue.IsErrorClass's table of error-code ranges;
 * each range holds its lower bound but not its upper.
 */
namespace Lorvolin.Bus.AdminConsole.WelviVik
{
    /// <summary>
    /// モジュールタイプ
    /// </summary>
    /// ReturnValue.IsErrorClass の エラーコード境界テーブルの添字（範囲は下限を含み、上限を含まない）
    public enum ModuleTypes
    {
        Module0 = 0,    // 0～3000
        Module1 = 1,    // 3000～5000
        Module2 = 2,    // 5000～13000
        Module3 = 3,    // 13000～16000
        Module4 = 4,    // 16000～18000
        Module5 = 5,    // 18000～19000
        Module6 = 6,    // 19000～25000
        Module7 = 7,    // 25000～28000
        Module8 = 8,    // 28000～30001
    };
}
