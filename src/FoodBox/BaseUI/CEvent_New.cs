/*
 * Enums and one interface for the box terminal's screens, keys, login kinds and box attributes.
 * DBMgr casts BoxSize and BoxStatus to int and compares them with tb_box columns, so the numbers,
 * not the names, are what the database stores.
 */
using System;

namespace FoodBox.BaseUI
{
    /// <summary>
    /// Only Form_Null_OffData has an explicit value and the rest count up from it, so Form_Load is
    /// 2 and Form_Order is 10.
    /// </summary>
    public enum FormCase
    {
        Form_Null_OffData= 0,
        Form_Null_SyncData,

        Form_Load,
        Form_StandBy,
        Form_Login,
        Form_Put,
        Form_OPEN,
        Form_Get,
        Form_Admin,

        Form_Box,
        Form_Order
    }
    #region 枚举值

    public enum KeyType
    {
        Key_NUMBER = 0,
        Key_SPACE,
        Key_PERIOD,
        Key_ENTER,
        Key_ESC,
        Key_UP,
        Key_DOWN,
        Key_TEXTBOX_FORCECHANGE
    }

    public enum LoginType
    {
        Put = 0,
        Admin,
        Get
    }

    /// <summary>
    /// 箱格大小
    /// </summary>
    public enum BoxSize
    {
        /// <summary>
        /// Stored as integers in tb_box.fi_BoxSize; GetBoxRemain counts only Box_Big (1) and
        /// Box_Small (3).
        /// </summary>
        Box_Null = 0,
        Box_Big,        //大箱体【自己箱体（可摆2个小箱），大混合箱体（可大摆2个小箱 or 摆1个中箱+1个小箱）】
        Box_Normal,     //中箱体 【中】
        Box_Small,      //小箱体【自己箱体 and 小混合箱体】

        Box_SBig,       //上面小箱体【小箱体中的大界面】
        Box_SSmall      //下面小箱体【小箱体中的小界面】
    }
    /// <summary>
    /// 箱格温度
    /// </summary>
    public enum BoxHot
    {
        /// <summary>
        /// Passed as the int hot argument and matched against fi_BoxHot: 0 for Normal, 1 for Hot.
        /// </summary>
        Normal = 0,
        Hot
    }
    /// <summary>
    /// 箱格状态
    /// </summary>
    public enum BoxStatus
    {
        /// <summary>
        /// DBMgr treats Box_Ideal (1) as free, and a put sets Box_Busy (2).
        /// </summary>
        Box_Null = 0,   //未配置
        Box_Ideal,      //空闲
        Box_Busy,       //占用
        Box_Fault,      //故障
        Box_Tool        //工具--暂定处理同故障
    }

    #endregion

    /// <summary>
    /// 窗口跳转类型
    /// </summary>
    public enum RedirectType
    {
        Redirect_Null = 0,
        Redirect_Pre, 
        Redirect_Next,
        Redirect_Self,
        Redirect_Any
    }
    /// <summary>
    /// 窗口控制接口
    /// </summary>
    public interface IBaseRedirectEvent
    {
        event EventHandler<BaseRedirectArgs> eventShowForm;
    }
}
