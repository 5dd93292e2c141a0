/*
 * Describes one queued row of tb_OffLineData; DBMgr queues statement text under OffType_Sql.
 */
namespace FoodBox.Function.db
{
    public class OffLineData
    {
        public const int OffType_Sql = 1;
        public const int OffType_OrderEnd = 2;

        //fi_ID,
        public int ID { get; set; }
        //fi_Type,
        public int OffType { get; set; }
        //fs_Data,
        public string OffData { get; set; }
    }
}
