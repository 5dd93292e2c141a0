/*
 * Base class for the app's screens. Each screen is a borderless child form that fills its 1024x768
 * client area or is maximized, and is built with TopLevel off so it can be hosted inside another
 * control. A subclass shows itself with ShowForm. It asks to move to another screen with
 * OnEventShowForm, which runs the HideForm hook and then raises eventShowForm with the target
 * FormCase, switch type and parameter.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

namespace FoodBox.BaseUI
{
    /// <summary>
    /// 窗口基类
    /// </summary>
    public class BaseForm : System.Windows.Forms.Form, IBaseRedirectEvent
    {
        public event EventHandler<BaseRedirectArgs> eventShowForm;

        /// <summary>
        /// 实例化窗口基类
        /// </summary>
        public BaseForm()
        {
            InitializeComponent();
            // A non-top-level form can be added to a parent's Controls instead of opening its own
            // window.
            TopLevel = false;
        }

        /// <summary>
        /// 窗口属性配置
        /// </summary>
        public void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = System.Drawing.Color.FromArgb(252, 242, 231);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }


        public virtual void ShowForm(RedirectType eType = RedirectType.Redirect_Next, object oParam = null)
        {
            // Show runs only when the form is hidden, so repeated calls only bring it to the
            // front.
            if (!this.Visible)
            {
                Show();
            }

            this.BringToFront();
        }

        public virtual void HideForm()
        {
        }


        public virtual void VoiceTip(string content)
        {
            FoodBox.Function.TTSHelper.Speak(content);
        }

        /// <summary>
        /// 页面跳转
        /// </summary>
        /// <param name="eFormCase"></param>
        public virtual void OnEventShowForm(FormCase eFormCase, RedirectType eRedirectType = RedirectType.Redirect_Next, object oParam = null)
        {
            if (null != eventShowForm)
            {
                // Runs only when a subscriber exists, and before the event, so subclass cleanup
                // finishes before the next screen is shown.
                HideForm();

                eventShowForm(this, new BaseRedirectArgs(eFormCase, eRedirectType, oParam));
            }
        }
    }
}
