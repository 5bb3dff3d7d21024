namespace FormTest.DGV测试
{
    /// <summary>
    /// Footer text alignment for the grid.
    /// </summary>
    public enum BottomAlign
    {
        left,right,center
    }

    //聚合类型
    public enum FormulaType
    {
        /// <summary>
        /// None means the column shows no aggregate in the footer.
        /// </summary>
        None,
        Sum, //合计
        Avg,//平均
        Count,//计数
        Ext//自定义
    }
}
