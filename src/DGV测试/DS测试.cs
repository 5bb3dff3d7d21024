using System.Data;

namespace FormTest.DGV测试
{
    /// <summary>Typed tables of the grid test screens.</summary>
    public class DS测试 : DataSet
    {
        /// <summary>
        /// The sales rows of FormText. Column1 and Column2 stand beside the sales columns because
        /// FormText looks up every grid column by its Name.
        /// </summary>
        public class 销售表DataTable : DataTable
        {
            public 销售表DataTable()
                : base("销售表")
            {
                Columns.Add("销售员", typeof(string));
                Columns.Add("产品", typeof(string));
                Columns.Add("数量", typeof(int));
                Columns.Add("金额", typeof(decimal));
                Columns.Add("Column1", typeof(string));
                Columns.Add("Column2", typeof(string));
            }
        }
    }
}
