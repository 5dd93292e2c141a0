namespace SMCommond
{
    /// <summary>
    /// 时间：Key 数值，Value 文本
    /// </summary>
    public class CTimestamp
    {
        public long Key { get; set; }
        public string Value { get; set; }
    }
}
