/*
 * Holds one tb_box row as ints, one property per column. DBMgr fills only the columns each query
 * selects and leaves the rest 0; GetBoxFree, for example, leaves fi_BoxSize and fi_BoxStatus at 0.
 */
namespace FoodBox.Function.db.entity
{
    public class tb_box
    {
        //fi_BoxID
        public int fi_BoxID { get; set; }
        //fi_Board
        public int fi_Board { get; set; }
        //fi_Channel
        public int fi_Channel { get; set; }
        //fi_ModbusNO
        public int fi_ModbusNO { get; set; }
        //fi_ModbusAddr
        public int fi_ModbusAddr { get; set; }
        //fi_LockStatus
        public int fi_LockStatus { get; set; }
        //fi_BoxSize
        public int fi_BoxSize { get; set; }
        //fi_BoxStatus
        public int fi_BoxStatus { get; set; }
        //fi_BoxHot
        public int fi_BoxHot { get; set; }
    }
}
