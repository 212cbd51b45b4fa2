namespace U.Entity.Out
{
    /// <summary>One page of rows in the format that layui's table reads: code 0 for success and the count of all rows.</summary>
    public class TableData
    {
        public int code { get; set; }
        public int count { get; set; }
        public object data { get; set; }
    }
}
