namespace SMCommond
{
    /// <summary>
    /// 锁控对象
    /// </summary>
    public class LockEntity
    {
        //fi_BoxID
        public int BoxID { get; set; }
    }
}
