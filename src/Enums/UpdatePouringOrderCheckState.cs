namespace Zalvotia.Ics.PouringOrder.Enums
{
    /// <summary>
    /// 编辑生产令出记录状态的枚举
    /// </summary>
   public  enum UpdatePouringOrderCheckState:byte
    {
        /// <summary>
        /// 已安检
        /// </summary>
        CHECKED=1,// 已安检
        /// <summary>
        /// 未安检
        /// </summary>
        UNCHECKED =2  // 未安检

    }
}
