namespace Zalvotia.Ics.PouringOrder.Enums
{
    /// <summary>
    /// 生产令的出记录的混凝土状态 枚举
    /// </summary>
    public enum PouringOrderRecordBlendState :byte
    {
        /// <summary>
        /// 初始化
        /// </summary>
        INIT = 0,
        /// <summary>
        /// 混凝土生产中
        /// </summary>
        ING = 1,
        /// <summary>
        /// 混凝土生产完成
        /// </summary>
        END = 2
    }
}
