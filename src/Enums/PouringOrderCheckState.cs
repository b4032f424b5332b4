namespace Zalvotia.Ics.PouringOrder.Enums
{
    /// <summary>
    /// 生产令出记录的状态枚举
    /// </summary>
   public  enum PouringOrderCheckState:byte
    {
        /// <summary>
        /// 等待处理
        /// </summary>
        WAITING=0,
        /// <summary>
        /// 已安检
        /// </summary>
        CHECKED = 1,
        /// <summary>
        /// 未安检
        /// </summary>
        UNCHECKED = 2
    }
}
