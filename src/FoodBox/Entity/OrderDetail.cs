/*
 * Plain holder for one order line's device, box number, box type and spare strings.
 */
namespace FoodBox.Entity
{
    class OrderDetail
    {
        public string DeviceID { get; set; }
        public string BoxNO { get; set; }
        public string BoxType { get; set; }
        public string SpareType { get; set; }
        public string SpareName { get; set; }
    }
}
