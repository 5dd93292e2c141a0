using FoodBox.Function.rest;
using System.Linq;
using System.Text;

namespace FoodBox
{
    /// <summary>
    /// web请求方法处理
    /// </summary>
    public class CWebApiHandleBase
    {
        /// <summary>
        /// 参数分割符
        /// </summary>
        public static string SPLIT = "#";


        /// <summary>
        /// 验证授权请求。允许：0，拒绝：1
        /// </summary>
        /// <param name="AuType"></param>
        public static void Process1001(int AuType)
        {
            // Fields go in this fixed order and every field, the last included, is followed by
            // SPLIT, giving "1001#DeviceID#LoginPhone#LoginPwd#AuType#".
            StringBuilder sd = new StringBuilder();
            sd.Append("1001").Append(SPLIT);
            sd.Append(CDataMgr.DeviceID).Append(SPLIT);
            sd.Append(CDataMgr.LoginPhone).Append(SPLIT);
            sd.Append(CDataMgr.LoginPwd).Append(SPLIT);
            sd.Append(AuType).Append(SPLIT);
            // This message is posted here with the current screen, while Process1002 only returns
            // its text.
            PostHelper.Process(CDataMgr.MainHandle.GetCurFormCase(), sd.ToString());
        }

        /// <summary>
        /// 请求验证码
        /// </summary>
        /// <param name="phone"></param>
        /// <param name="qjmm">请求码</param>
        /// <returns></returns>
        public static string Process1002(string phone, string qjmm)
        {
            // Gives "1002#DeviceID#phone#qjmm#"; for qjmm "abc" the tail is "abc#".
            StringBuilder sd = new StringBuilder();
            sd.Append("1002").Append(SPLIT);
            sd.Append(CDataMgr.DeviceID).Append(SPLIT);
            sd.Append(phone).Append(SPLIT);
            sd.Append(qjmm).Append(SPLIT);

            return sd.ToString();
        }
    }
}
