/*
 * Plain holder for an order's ID, pickup user, ITOR and PIN strings.
 */
namespace FoodBox.Entity
{
    class OrderHead
    {
        public string OrderID { get; set; }
        public string PickUpUid { get; set; }
        public string ITOR { get; set; }
        public string PIN { get; set; }
    }
}
