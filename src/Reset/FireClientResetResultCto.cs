using System;

namespace Zalvotia.Ics.Fire.Reset
{
    /// <summary>
    /// 设备客户端重设校准结果CTO
    /// </summary>
    public class FireClientResetResultCto
    {
        /// <summary>
        /// The result carries the same fields as the send message and adds the outcome and message.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 设备号
        /// </summary>
        public string DeviceNo { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime Time { get; set; }
        /// <summary>
        /// 校准结果
        /// </summary>
        public bool IsResult { get; set; }
        /// <summary>
        /// 校准信息
        /// </summary>
        public string Msg { get; set; }
    }
}
