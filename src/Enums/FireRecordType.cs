/*
 * Recorder type codes; value 2 is skipped, so Gas=4, Smoke=5.
 */
namespace Zalvotia.Ics.Fire.Enums
{

    /// <summary>
    /// 记录仪类型
    /// </summary>
    public enum FireRecordType
    {
        None,
        System,
        Button = 3,
        Gas,
        Smoke,
    }
}
