/*
 * Holds one tb_Order row. fi_SerialID is long because DBMgr builds it by joining the device ID and
 * a time key. Each DBMgr query fills only the columns it selects.
 */
namespace FoodBox.Function.db.entity
{
    public class tb_order
    {
        //fi_SerialID
        public long fi_SerialID { get; set; }
        //fs_OrderID
        public string fs_OrderID { get; set; }
        //fi_Status
        public int fi_Status { get; set; }
        /// <summary>
        /// Has no column of its own; GetOrderInfo derives it from fi_Status for display.
        /// </summary>
        public string strStatus { get; set; }
        //fs_Box
        public string fs_Box { get; set; }
        //fs_DeliverUid--投放的快递员
        public string fs_DeliverUid { get; set; }
        //fs_DeliverTime--投放时间
        public string fs_DeliverTime { get; set; }
        //fs_PickUpTime
        public string fs_PickUpTime { get; set; }
        //fs_QJMM
        public string fs_QJMM { get; set; }
    }
}
