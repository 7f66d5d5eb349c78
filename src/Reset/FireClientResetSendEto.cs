using System;

namespace Zalvotia.Ics.Fire.Reset
{
    /// <summary>
    /// 设备客户端重设校准发送ETO
    /// </summary>
    public class FireClientResetSendEto
    {
        /// <summary>
        /// A result is matched to this message by Id and DeviceNo.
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
    }
}
