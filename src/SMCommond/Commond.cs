/*
 * Shared helpers for the current time and for lenient number parsing.
 */
using System;

namespace SMCommond
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public static class Commond
    {
        /// <summary>
        /// 当前时间：Key 为时间戳（秒），Value 为 yyyy-MM-dd HH:mm:ss
        /// </summary>
        public static CTimestamp GetNowTime()
        {
            DateTime now = DateTime.Now;
            CTimestamp result = new CTimestamp();
            // A local DateTime gets the machine's offset here, so Key is the real Unix time.
            result.Key = new DateTimeOffset(now).ToUnixTimeSeconds();
            result.Value = now.ToString("yyyy-MM-dd HH:mm:ss");
            return result;
        }

        /// <summary>
        /// string-->int，无法转换时为0
        /// </summary>
        public static int string2int(string val)
        {
            int result = 0;
            // TryParse leaves 0 for null, empty, non-numeric or overflowing text.
            int.TryParse(val, out result);
            return result;
        }
    }
}
