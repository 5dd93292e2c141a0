namespace FoodBox.BaseUI
{
    /// <summary>
    /// 订单状态
    /// </summary>
    public class OrderStatus
    {
        /// <summary>
        /// 投递完成
        /// </summary>
        public const int Package_DeliverComplete = 1;
        /// <summary>
        ///取件完成
        /// </summary>
        public const int Package_UserTakeComplete = 2;
        /// <summary>
        ///撤回完成
        /// </summary>
        public const int Package_RevokeComplete = 3;


        /// <summary>
        /// Maps a status code to display text. Any value without a case gives 未知 (unknown).
        /// </summary>
        public static string GetOrderStatusCH(int status)
        {
            string str = "未知";

            switch (status)
            {
                case Package_DeliverComplete:
                    str = "已投递";
                    break;
                case Package_UserTakeComplete:
                    str = "已取走";
                    break;
                case Package_RevokeComplete:
                    str = "已撤回";
                    break;
            }

            return str;
        }
    }
}
