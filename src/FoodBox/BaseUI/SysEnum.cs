/*
 * Holds system-log codes and lookups that turn integer box-size, lock, box-status and temperature
 * codes into short Chinese display labels. Every lookup starts from 未知 (unknown) and keeps it for
 * any value with no matching case, so it never throws on out-of-range input.
 */
namespace FoodBox.BaseUI
{
    /// <summary>
    /// 枚举
    /// </summary>
    public static class SysEnum
    {
        #region 系统日志
        /// <summary>
        /// 系统日志
        /// </summary>
        public const int SystemLog_Normal = 0;                  //普通
        /// <summary>
        /// Error codes begin at 1000, set apart from the normal code 0.
        /// </summary>
        public const int SystemLog_Error_HardWare = 1000;      //硬件错误
        public const int SystemLog_Error_Operation = 1001;     //操作错误
        #endregion

        /// <summary>
        /// 快递柜格大小
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static string GetEnum_StrBoxSize(int val)
        {
            string res = "未知";
            switch (val)
            {
                // Enum members are cast to int so the switch can match the raw integer passed in
                // against each member's underlying value.
                case (int)BoxSize.Box_Big:
                    res = "大";
                    break;
                case (int)BoxSize.Box_Normal:
                    res = "中";
                    break;
                case (int)BoxSize.Box_Small:
                    res = "小";
                    break;
            }

            return res;
        }

        /// <summary>
        /// 锁控状态 
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static string GetEnum_StrLockStatus(int val)
        {
            string res = "未知";
            switch (val)
            {
                // Lock state has no enum, so raw numbers are matched: 0 gives 开 (open), 1 gives 关
                // (closed), and 2 falls through to 未知.
                case 0:
                    res = "开";
                    break;
                case 1:
                    res = "关";
                    break;
            }

            return res;
        }

        /// <summary>
        /// 格子状态
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static string GetEnum_StrBoxStatus(int val)
        {
            string res = "未知";
            switch (val)
            {
                // Four statuses have labels: 空闲 (idle), 使用 (in use), 故障 (fault) and 工具 (tool); any
                // other value gives 未知.
                case (int)BoxStatus.Box_Ideal:
                    res = "空闲";
                    break;
                case (int)BoxStatus.Box_Busy:
                    res = "使用";
                    break;
                case (int)BoxStatus.Box_Fault:
                    res = "故障";
                    break;
                case (int)BoxStatus.Box_Tool:
                    res = "工具";
                    break;
            }

            return res;

        }

        /// <summary>
        /// 格子温度
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static string GetEnum_StrBoxHot(int val)
        {
            string res = "未知";
            switch (val)
            {
                // Only two temperature modes are labelled, 常温 (normal) and 保温 (kept warm).
                case (int)BoxHot.Normal:
                    res = "常温";
                    break;
                case (int)BoxHot.Hot:
                    res = "保温";
                    break;
            }

            return res;
        }
    }
}
