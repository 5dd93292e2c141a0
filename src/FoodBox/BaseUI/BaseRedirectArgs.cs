using System;

namespace FoodBox.BaseUI
{
    /// <summary>
    /// 跳转通用的内部事件
    /// oParam string sFormName/ object ....
    /// </summary>
    public class BaseRedirectArgs : EventArgs
    {
        /// <summary>
        /// The fields are set only in the constructor and exposed read-only, so the args cannot
        /// change while the event is handled.
        /// </summary>
        private FormCase m_eFormCase;                       //下一步的窗口ID
        private RedirectType m_eRedirectType;               //跳转界面时显示界面的类切换类型
        private object m_oParam;                            //跳转界面时的传入的参数

        /// <summary>
        /// 内部事件进入下一个窗口时携带的信息
        /// </summary>
        /// <param name="eCase"></param>
        /// <param name="eRedirect"></param>
        /// <param name="oParam"></param>
        public BaseRedirectArgs(FormCase eCase, RedirectType eRedirect = RedirectType.Redirect_Next, object oParam = null)
        {
            m_eFormCase = eCase;
            m_eRedirectType = eRedirect;
            // oParam defaults to null and carries no type. The receiving screen must check and
            // cast it to what it expects.
            m_oParam = oParam;
        }

        /// <summary>
        /// 下一个窗体ID
        /// </summary>
        public FormCase eFormCase
        {
            get { return m_eFormCase; }
        }

        /// <summary>
        /// 跳转界面时显示界面的类切换类型
        /// </summary>
        public RedirectType eRedirectType
        {
            get { return m_eRedirectType; }
        }

        /// <summary>
        /// 跳转时传入显示界面的参数
        /// </summary>
        public object oParam
        {
            get { return m_oParam; }
        }
    }
}
