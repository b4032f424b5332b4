namespace Zalvotia.Ics.PouringOrder.Enums
{
    /// <summary>
    /// 出记录的状态枚举
    /// </summary>
    public enum PouringOrderRecordState:byte
    {
        /// <summary>
        /// 记录已追加
        /// </summary>
        ADDED = 0,
        /// <summary>
        /// 记录已安检
        /// </summary>
        CHECKED =1
    }
}
