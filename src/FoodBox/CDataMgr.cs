using FoodBox.Function.db.entity;
using FoodBox.UI;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace FoodBox
{
    /// <summary>
    /// 全局数据
    /// </summary>
    public static class CDataMgr
    {
        /// <summary>
        /// 设备编号（App.config）
        /// </summary>
        public static string DeviceID;
        /// <summary>
        /// 登录的快递员手机号、密码
        /// </summary>
        public static string LoginPhone;
        public static string LoginPwd;
        /// <summary>
        /// 存餐的订单号、取餐手机号
        /// </summary>
        public static string OrderID;
        public static string Phone;
        /// <summary>
        /// 当前取餐的订单
        /// </summary>
        public static tb_order CurrentGetOrder;
        /// <summary>
        /// 待开的格口
        /// </summary>
        public static List<tb_box> lstOpen = new List<tb_box>();
        /// <summary>
        /// 主窗口
        /// </summary>
        public static frmMain MainHandle;

        /// <summary>
        /// 开启控件双缓冲，减少闪烁
        /// </summary>
        public static void SetDoubleBuffered(Control control)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, true, null);
        }
    }
}
