/*
 * Single-line input box filled from the on-screen keypad. A click reports this box's tabIndex to
 * MainHandle as Key_TEXTBOX_FORCECHANGE, and keys then come back through InputText. InputText
 * rebuilds the text around the caret, inserting a character unless the length equals maxLength, or
 * deleting the character before the caret on SPACE. SetTextBox sets the index and length. Until it
 * is called, maxLength is 0, and an empty box then accepts no characters.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using FoodBox.BaseUI;

namespace FoodBox.CustomControl
{
    /// <summary>
    /// 输入框，每次点击都清掉数据
    /// </summary>
    public class TextBoxInput : UserControl
    {
        private System.Windows.Forms.TextBox txtInput;
        /// <summary>
        /// Sent as a string on click so the receiver can tell which box was tapped; it defaults to
        /// 1.
        /// </summary>
        private int tabIndex = 1;//文本框序号
        private int maxLength = 0;//文本框允许输入的最大长度
        private string m_strInputText = "";
        /// <summary>
        /// Working copy of the caret position during InputText; it is written back to
        /// SelectionStart.
        /// </summary>
        private int m_nCurSection = 0;
        private System.ComponentModel.IContainer components = null;

        public TextBoxInput()
        {
            InitializeComponent();

            txtInput.GotFocus += TxtInput_GotFocus;
        }

        private void TxtInput_GotFocus(object sender, EventArgs e)
        {


        }

        private void txtInput_MouseClick(object sender, MouseEventArgs e)
        {
            // The click does not change the text. It only reports this box's index so the main
            // handler can route later keys here.
            CDataMgr.MainHandle.OnTTKeyBoardInput(KeyType.Key_TEXTBOX_FORCECHANGE, tabIndex.ToString());
        }

        /// <summary>
        /// 清空文本框值
        /// </summary>
        public void Clear()
        {
            m_strInputText = "";
            txtInput.Text = "";
            txtInput.SelectionStart = 0;
        }

        /// <summary>
        /// 设置默认值
        /// </summary>
        /// <param name="val"></param>
        public void SetDefaultValue(string val)
        {
            // Setting Text puts the caret at the start, so it is moved to the end and the next key
            // goes after this value.
            m_strInputText = val;
            txtInput.Text = m_strInputText;
            txtInput.SelectionStart = m_strInputText.Length;
        }

        /// <summary>
        /// 设置文本框参数
        /// </summary>
        /// <param name="index"></param>
        /// <param name="len"></param>
        public void SetTextBox(int index, int len)
        {
            tabIndex = index;
            maxLength = len;
            SetCenter();

            // Clear replaces the designer's placeholder "1" with empty text and moves the caret to
            // 0.
            Clear();
            txtInput.Width = this.Width;
        }

        /// <summary>
        /// 设置为密码框
        /// </summary>
        public void SetPassword()
        {
            txtInput.PasswordChar = '*';
        }

        /// <summary>
        /// 获取输入内容
        /// </summary>
        /// <returns></returns>
        public string GetText()
        {
            return txtInput.Text;
        }


        /// <summary>
        /// 输入框居中
        /// </summary>
        public void SetCenter()
        {
            txtInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtInput.Focus();
        }

        /// <summary>
        /// 获取允许的最大长度
        /// </summary>
        /// <returns></returns>
        public int GetMaxLen()
        {
            return maxLength;
        }

        /// <summary>
        /// 设置输入框的焦点为当前输入框
        /// </summary>
        public void SetCursor()
        {
            txtInput.Focus();
        }

        /// <summary>
        /// 输入内容
        /// </summary>
        /// <param name="strChar"></param>
        public void InputText(string strChar)
        {
            // The text and caret are re-read on every call because a tap can move the caret
            // between keys.
            m_strInputText = txtInput.Text;
            m_nCurSection = txtInput.SelectionStart;

            if (KeyValue.PIN_PRESSED_SPACE.Equals(strChar))//删除字符串
            {
                // The caret is inside the text rather than at its end.
                if (m_nCurSection != txtInput.Text.Length)//光标处于字符中间
                {
                    // At position 0 nothing precedes the caret, so nothing is deleted. For "1234"
                    // with the caret at 2: pre is "1", end is "34", the result is "134" and the
                    // caret moves to 1.
                    if (m_nCurSection != 0)
                    {
                        string pre = m_strInputText.Substring(0, m_nCurSection - 1);//光标前面的值
                        string end = m_strInputText.Substring(m_nCurSection);
                        m_strInputText = pre + end;

                        if (m_nCurSection > 0) m_nCurSection--;
                    }
                }
                else//在结尾
                {
                    // At the end, the last character is removed; an empty box is left unchanged.
                    if (m_strInputText.Length > 0)
                    {
                        m_strInputText = m_strInputText.Substring(0, m_strInputText.Length - 1);
                        m_nCurSection = m_strInputText.Length;
                    }
                }
            }
            else//输入字符串
            {
                // When the box is full, the method returns before touching the text, caret or
                // focus, so the key is dropped.
                if (maxLength == m_strInputText.Length)
                {
                    return;
                }

                if (m_nCurSection != txtInput.Text.Length)
                {
                    // For "134" with the caret at 1, inserting "2" gives "1"+"2"+"34" = "1234",
                    // and the caret moves to 2, just after the new character.
                    string pre = m_strInputText.Substring(0, m_nCurSection) + strChar;//光标前面的值
                    string end = m_strInputText.Substring(m_nCurSection);
                    m_strInputText = pre + end;
                    m_nCurSection++;
                }
                else
                {
                    m_strInputText += strChar;
                    m_nCurSection = m_strInputText.Length;
                }
            }

            // Assigning Text moves the caret, so SelectionStart is restored afterward.
            txtInput.Text = m_strInputText;
            txtInput.SelectionStart = m_nCurSection;

            // Focus is returned to the box so the caret stays visible after a keypad press takes
            // the touch.
            SetCursor();
        }


        /// <summary>
        /// Unlike Clear, this leaves m_strInputText as it was. InputText re-reads the box on every
        /// call, so that copy is not used.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtInput.Clear();
            txtInput.SelectionStart = 0;
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtInput = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtInput
            // 
            this.txtInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInput.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.txtInput.Location = new System.Drawing.Point(1, 6);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(400, 44);
            this.txtInput.TabIndex = 0;
            this.txtInput.Text = "1";
            this.txtInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInput.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtInput_MouseClick);
            // 
            // TextBoxInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.txtInput);
            this.Name = "TextBoxInput";
            this.Size = new System.Drawing.Size(400, 55);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
