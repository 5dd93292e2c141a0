/*
 * Collects an order number, a phone number and how many big and small compartments to use, then
 * reserves free compartments and moves on to the open screen. ShowForm resets the inputs through
 * ClearData and loads the remaining counts for the normal-temperature type through GetData, which
 * stores them in bigbox and smallbox and enables or disables the matching controls. Keypad input
 * arrives through OnTTKeyBoardInput, which writes characters into the text box chosen by
 * AutoChangeForce, and Enter calls btnPut_Click. btnPut_Click checks the input against the counts
 * GetData last loaded, fills CDataMgr's OrderID, Phone and lstOpen, and then switches to the open
 * form.
 */
using FoodBox.BaseUI;
using FoodBox.CustomControl;
using FoodBox.Function;
using FoodBox.Function.db;
using FoodBox.Function.db.entity;
using SMCommond;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FoodBox.UI
{
    public class frmPut : BaseForm
    {
        /// <summary>
        /// Text box that keypad characters go into. ClearData points it at txtOrder and
        /// AutoChangeForce moves it.
        /// </summary>
        private TextBoxInput m_Curtxt;
        /// <summary>
        /// Tab index string last chosen. The values "1" to "4" match the first arguments ClearData
        /// passes to SetTextBox.
        /// </summary>
        private string m_CurTabIndex;
        /// <summary>
        /// While true, OnTTKeyBoardInput ignores all keypad input. ClearData resets it to false.
        /// </summary>
        private bool m_bNext = false;
        /// <summary>
        /// Remaining compartment counts for the storage type now checked, written by GetData. They
        /// cap the + buttons and are checked again in btnPut_Click.
        /// </summary>
        private int bigbox = 0;
        private int smallbox = 0;

        // 声明一个Container对象，用户保存所有组件 ，一个实例拥有一个 IContainer 对象  
        private System.ComponentModel.IContainer components = null;

        public frmPut()
        {
            InitializeComponent();
            CDataMgr.SetDoubleBuffered(txtOrder);
            CDataMgr.SetDoubleBuffered(txtPhone);
            CDataMgr.SetDoubleBuffered(txtNum1);
            CDataMgr.SetDoubleBuffered(txtNum2);
        }

        public override void ShowForm(RedirectType eType = RedirectType.Redirect_Next, object oParam = null)
        {
            base.ShowForm(RedirectType.Redirect_Next);
            base.VoiceTip("请输入订单并选择格口");
            // ClearData runs before GetData, so the default counts are written first and GetData
            // can then disable a size that has no space.
            ClearData();
            // Setting Checked from code does not raise the Click handlers, so GetData is called
            // directly for the normal type.
            chbNormal.Checked = true;
            chbHot.Checked = false;
            GetData((int)BoxHot.Normal);
        }


        private void GetData(int hot)
        {
            // Both counts are zeroed before being passed by ref, so any value GetBoxRemain does
            // not write reads as zero, which the checks below show as full.
            bigbox = smallbox = 0;
            DBMgr.GetBoxRemain(ref bigbox, ref smallbox, hot);

            // Each size is handled on its own. For example, bigbox 3 shows "大柜(剩余3个)" and enables
            // its +, count and - controls, while 0 shows full and disables them.
            if (bigbox == 0)
            {
                lblBig.Text = "大柜(已满)";
                btnAdd1.Enabled = txtNum1.Enabled = btnRemove1.Enabled = false;
            }
            else
            {
                lblBig.Text = "大柜(剩余" + bigbox + "个)";
                btnAdd1.Enabled = txtNum1.Enabled = btnRemove1.Enabled = true;
            }

            if (smallbox == 0)
            {
                lblSmall.Text = "小柜(已满)";
                btnAdd2.Enabled = txtNum2.Enabled = btnRemove2.Enabled = false;
            }
            else
            {
                lblSmall.Text = "小柜(剩余" + smallbox + "个)";
                btnAdd2.Enabled = txtNum2.Enabled = btnRemove2.Enabled = true;
            }

            // Order, phone and submit are disabled only when both sizes are full. If one size has
            // space, the form stays usable.
            if(bigbox == 0 && smallbox == 0)
            {
                btnPut.Enabled = txtOrder.Enabled = txtPhone.Enabled = false;
            }
            else
            {
                btnPut.Enabled = txtOrder.Enabled = txtPhone.Enabled = true;
            }
        }

        private void ClearData()
        {
            m_bNext = false;

            m_CurTabIndex = "1";
            m_Curtxt = txtOrder;
            // The first argument is the tab index that AutoChangeForce maps back to the same box.
            txtOrder.SetTextBox(1, 11);
            txtPhone.SetTextBox(2, 20);
            txtNum1.SetTextBox(3, 2);
            // The defaults are 0 big and 1 small, so submitting at once asks for one small
            // compartment.
            txtNum1.SetDefaultValue("0");
            txtNum2.SetTextBox(4, 2);
            txtNum2.SetDefaultValue("1");
            txtOrder.SetCursor();

            lblMsg.Text = "...";
        }

        // 处理单击返回按钮  
        private void btnBack_Click(object sender, EventArgs e)
        {
            OnEventShowForm(FormCase.Form_StandBy, RedirectType.Redirect_Next);
        }

        // 处理键盘按键Key  
        public void OnTTKeyBoardInput(KeyType eKeyType, string strInput)
        {
            if (m_bNext)
                return;

            strInput = strInput.Trim();

            // Force-change events carry the target tab index as their text instead of a character.
            if (KeyType.Key_TEXTBOX_FORCECHANGE == eKeyType)
            {
                AutoChangeForce(strInput);
            }
            else
            {
                // Key types not listed here are ignored.
                switch (eKeyType)
                {
                    // 数字键  
                    case KeyType.Key_NUMBER:
                        m_Curtxt.InputText(strInput);
                        break;
                    case KeyType.Key_SPACE:
                            m_Curtxt.InputText(strInput);
                        break;
                    // 处理提交手机号  
                    case KeyType.Key_ENTER:
                        // Enter submits through the button handler. Null sender and args are fine
                        // because the handler does not read them.
                        btnPut_Click(null, null);
                        break;
                }
            }
        }

        // 处理自动切换Textbox  
        private void AutoChangeForce(string strInput)
        {
            // An index other than "1" to "4" still replaces m_CurTabIndex but leaves m_Curtxt
            // unchanged, so the cursor goes back to the previous box.
            m_CurTabIndex = strInput;
            switch (m_CurTabIndex)
            {
                case "1":
                    m_Curtxt = txtOrder;
                    break;
                case "2":
                    m_Curtxt = txtPhone;
                    break;
                case "3":
                    m_Curtxt = txtNum1;
                    break;
                case "4":
                    m_Curtxt = txtNum2;
                    break;
            }
            m_Curtxt.SetCursor();
        }

        private void btnPut_Click(object sender, EventArgs e)
        {
            string order = txtOrder.GetText();
            string phone = txtPhone.GetText();
            // Checks run in this order. The first failure writes lblMsg and returns before
            // CDataMgr is touched.
            if(string.IsNullOrEmpty(order))
            {
                lblMsg.Text = "订单号不允许未空!";
                return;
            }
            // Single quotes are doubled before the ID is put inside the quoted SQL literal, so
            // ab'c becomes ab''c. A non-null result means a waiting order already uses this ID.
            if (DBMgr.GetWaitOrder(" and fs_OrderID='" + order.Replace("'", "''") + "'") != null)
            {
                lblMsg.Text = "该订单号已存在!";
                return;
            }
            if (string.IsNullOrEmpty(phone))
            {
                lblMsg.Text = "手机号不允许未空!";
                return;
            }
            // Only the length is checked, so any 11 characters pass.
            if (11 != phone.Length)
            {
                lblMsg.Text = "手机号格式错误!";
                return;
            }

            // Counts are read from the text boxes, so they reflect both keypad typing and the +/-
            // buttons.
            int iBig = Commond.string2int(txtNum1.GetText());
            int iSmall = Commond.string2int(txtNum2.GetText());

            if(iBig == 0 && iSmall == 0)
            {
                lblMsg.Text = "请至少选择一个格口";
                return;
            }

            // The comparison uses the counts from the last GetData. For example, bigbox 2 with
            // iBig 3 is rejected with the requested number shown.
            if(iBig > bigbox)
            {
                lblMsg.Text = "大柜无法提供" + iBig + "个格口";
                return;
            }

            if (iSmall > smallbox)
            {
                lblMsg.Text = "小柜无法提供" + iSmall + "个格口";
                return;
            }

            // lstOpen is cleared so compartments from an earlier attempt do not carry over.
            // OrderID and Phone are already set even if the lookup below finds nothing.
            CDataMgr.OrderID = order;
            CDataMgr.Phone = phone;
            CDataMgr.lstOpen.Clear();
            // The click handlers keep chbHot and chbNormal exclusive, so chbHot alone decides the
            // type.
            int iHot = chbHot.Checked ? (int)BoxHot.Hot : (int)BoxHot.Normal;
            List<tb_box> lstBigbox = DBMgr.GetBoxFree((int)BoxSize.Box_Big, iBig, iHot);
            List<tb_box> lstSmallbox = DBMgr.GetBoxFree((int)BoxSize.Box_Small, iSmall, iHot);
            // The request is rejected only when both lookups return null. If one is null, the
            // other size's compartments are still used.
            if (lstBigbox == null && lstSmallbox == null)
            {
                lblMsg.Text = "无法提供充足格口";
                return;
            }
            // Big compartments are appended before small ones, so they come first in lstOpen.
            if (lstBigbox != null)
            {
                for (int i = 0; i < lstBigbox.Count; i++)
                {
                    CDataMgr.lstOpen.Add(lstBigbox[i]);
                }
            }

            if (lstSmallbox != null)
            {
                for (int i = 0; i < lstSmallbox.Count; i++)
                {
                    CDataMgr.lstOpen.Add(lstSmallbox[i]);
                }
            }
            // The open form is reached only after every check above has passed and lstOpen has
            // been filled.
            OnEventShowForm(FormCase.Form_OPEN, RedirectType.Redirect_Next);
        }

        private void chbNormal_Click(object sender, EventArgs e)
        {
            // Clicking an already checked box unchecks it, so the other box is checked again to
            // keep exactly one storage type selected. Either way the remaining counts of the type
            // now checked are reloaded.
            if(chbNormal.Checked)
            {
                chbHot.Checked = false;
                GetData((int)BoxHot.Normal);
            }
            else
            {
                chbHot.Checked = true;
                GetData((int)BoxHot.Hot);
            }
        }

        /// <summary>
        /// Works like chbNormal_Click with the two boxes swapped, so exactly one type stays checked
        /// and its counts are reloaded.
        /// </summary>
        private void chbHot_Click(object sender, EventArgs e)
        {
            if (chbHot.Checked)
            {
                chbNormal.Checked = false;
                GetData((int)BoxHot.Hot);
            }
            else
            {
                chbNormal.Checked = true;
                GetData((int)BoxHot.Normal);
            }
        }

        private void btnAdd1_Click(object sender, EventArgs e)
        {
            // bigbox is read at click time, so the cap follows the type that is checked now.
            Add(txtNum1, bigbox);
        }

        private void btnRemove1_Click(object sender, EventArgs e)
        {
            Remove(txtNum1);
        }

        private void btnAdd2_Click(object sender, EventArgs e)
        {
            Add(txtNum2, smallbox);
        }

        private void btnRemove2_Click(object sender, EventArgs e)
        {
            Remove(txtNum2);
        }

        /// <summary>
        /// Adds one only while the count is in [0, max). With max 3, 2 becomes 3 and 3 stays 3. A
        /// negative value typed in is left unchanged.
        /// </summary>
        private void Add(TextBoxInput txtNum, int max)
        {
            int num = Commond.string2int(txtNum.GetText());
            if (num < max && num >= 0)
            {
                num = num + 1;
                txtNum.SetDefaultValue(num.ToString());
            }
        }

        /// <summary>
        /// Stops at zero, so the count never goes below 0 through this button.
        /// </summary>
        private void Remove(TextBoxInput txtNum)
        {
            int num = Commond.string2int(txtNum.GetText());
            if (num > 0)
            {
                num = num - 1;
                txtNum.SetDefaultValue(num.ToString());
            }
        }

        // 释放资源  
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // 窗体设计器生成的代码  
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblWelcome = new System.Windows.Forms.Label();
            this.txtPhone = new FoodBox.CustomControl.TextBoxInput();
            this.lblBig = new System.Windows.Forms.Label();
            this.lblSmall = new System.Windows.Forms.Label();
            this.txtNum1 = new FoodBox.CustomControl.TextBoxInput();
            this.txtNum2 = new FoodBox.CustomControl.TextBoxInput();
            this.btnPut = new System.Windows.Forms.Button();
            this.numberKeyPad1 = new FoodBox.CustomControl.NumberKeyPad();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblSelect = new System.Windows.Forms.Label();
            this.chbNormal = new System.Windows.Forms.CheckBox();
            this.chbHot = new System.Windows.Forms.CheckBox();
            this.btnAdd1 = new System.Windows.Forms.Button();
            this.btnRemove1 = new System.Windows.Forms.Button();
            this.btnAdd2 = new System.Windows.Forms.Button();
            this.btnRemove2 = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Label();
            this.txtOrder = new FoodBox.CustomControl.TextBoxInput();
            this.lblOrder = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 30F);
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(420, 100);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(183, 52);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "我要存餐";
            // 
            // lblWelcome
            // 
            this.lblWelcome.AutoSize = true;
            this.lblWelcome.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.lblWelcome.ForeColor = System.Drawing.Color.Red;
            this.lblWelcome.Location = new System.Drawing.Point(194, 177);
            this.lblWelcome.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(636, 35);
            this.lblWelcome.TabIndex = 1;
            this.lblWelcome.Text = "温馨提示：常温柜存放饮品、面包；保温柜存放快餐";
            // 
            // txtPhone
            // 
            this.txtPhone.BackColor = System.Drawing.Color.White;
            this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone.Location = new System.Drawing.Point(178, 354);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(349, 55);
            this.txtPhone.TabIndex = 8;
            // 
            // lblBig
            // 
            this.lblBig.AutoSize = true;
            this.lblBig.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.lblBig.ForeColor = System.Drawing.Color.Black;
            this.lblBig.Location = new System.Drawing.Point(77, 420);
            this.lblBig.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblBig.Name = "lblBig";
            this.lblBig.Size = new System.Drawing.Size(178, 45);
            this.lblBig.TabIndex = 9;
            this.lblBig.Text = "大柜(已满)";
            // 
            // lblSmall
            // 
            this.lblSmall.AutoSize = true;
            this.lblSmall.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.lblSmall.ForeColor = System.Drawing.Color.Black;
            this.lblSmall.Location = new System.Drawing.Point(77, 486);
            this.lblSmall.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSmall.Name = "lblSmall";
            this.lblSmall.Size = new System.Drawing.Size(252, 45);
            this.lblSmall.TabIndex = 10;
            this.lblSmall.Text = "小柜(剩余10个)";
            // 
            // txtNum1
            // 
            this.txtNum1.BackColor = System.Drawing.Color.White;
            this.txtNum1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNum1.Location = new System.Drawing.Point(412, 414);
            this.txtNum1.Name = "txtNum1";
            this.txtNum1.Size = new System.Drawing.Size(59, 55);
            this.txtNum1.TabIndex = 11;
            // 
            // txtNum2
            // 
            this.txtNum2.BackColor = System.Drawing.Color.White;
            this.txtNum2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNum2.Location = new System.Drawing.Point(412, 476);
            this.txtNum2.Name = "txtNum2";
            this.txtNum2.Size = new System.Drawing.Size(59, 55);
            this.txtNum2.TabIndex = 12;
            // 
            // btnPut
            // 
            this.btnPut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(138)))), ((int)(((byte)(76)))));
            this.btnPut.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.btnPut.ForeColor = System.Drawing.Color.White;
            this.btnPut.Location = new System.Drawing.Point(77, 605);
            this.btnPut.Margin = new System.Windows.Forms.Padding(2);
            this.btnPut.Name = "btnPut";
            this.btnPut.Size = new System.Drawing.Size(450, 79);
            this.btnPut.TabIndex = 13;
            this.btnPut.Text = "开始存餐";
            this.btnPut.UseVisualStyleBackColor = false;
            this.btnPut.Click += new System.EventHandler(this.btnPut_Click);
            // 
            // numberKeyPad1
            // 
            this.numberKeyPad1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(242)))), ((int)(((byte)(231)))));
            this.numberKeyPad1.Location = new System.Drawing.Point(551, 318);
            this.numberKeyPad1.Name = "numberKeyPad1";
            this.numberKeyPad1.Size = new System.Drawing.Size(400, 330);
            this.numberKeyPad1.TabIndex = 14;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(79, 709);
            this.lblMsg.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(36, 35);
            this.lblMsg.TabIndex = 15;
            this.lblMsg.Text = "...";
            // 
            // lblSelect
            // 
            this.lblSelect.AutoSize = true;
            this.lblSelect.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.lblSelect.ForeColor = System.Drawing.Color.Black;
            this.lblSelect.Location = new System.Drawing.Point(77, 541);
            this.lblSelect.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new System.Drawing.Size(224, 45);
            this.lblSelect.TabIndex = 16;
            this.lblSelect.Text = "选择温控类型";
            // 
            // chbNormal
            // 
            this.chbNormal.AutoSize = true;
            this.chbNormal.Checked = true;
            this.chbNormal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbNormal.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.chbNormal.Location = new System.Drawing.Point(309, 541);
            this.chbNormal.Margin = new System.Windows.Forms.Padding(2);
            this.chbNormal.Name = "chbNormal";
            this.chbNormal.Size = new System.Drawing.Size(107, 49);
            this.chbNormal.TabIndex = 17;
            this.chbNormal.Text = "常温";
            this.chbNormal.UseVisualStyleBackColor = true;
            this.chbNormal.Click += new System.EventHandler(this.chbNormal_Click);
            // 
            // chbHot
            // 
            this.chbHot.AutoSize = true;
            this.chbHot.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.chbHot.Location = new System.Drawing.Point(436, 541);
            this.chbHot.Margin = new System.Windows.Forms.Padding(2);
            this.chbHot.Name = "chbHot";
            this.chbHot.Size = new System.Drawing.Size(107, 49);
            this.chbHot.TabIndex = 18;
            this.chbHot.Text = "保温";
            this.chbHot.UseVisualStyleBackColor = true;
            this.chbHot.Click += new System.EventHandler(this.chbHot_Click);
            // 
            // btnAdd1
            // 
            this.btnAdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(138)))), ((int)(((byte)(76)))));
            this.btnAdd1.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.btnAdd1.ForeColor = System.Drawing.Color.White;
            this.btnAdd1.Location = new System.Drawing.Point(355, 414);
            this.btnAdd1.Margin = new System.Windows.Forms.Padding(2);
            this.btnAdd1.Name = "btnAdd1";
            this.btnAdd1.Size = new System.Drawing.Size(55, 55);
            this.btnAdd1.TabIndex = 19;
            this.btnAdd1.Text = "+";
            this.btnAdd1.UseVisualStyleBackColor = false;
            this.btnAdd1.Click += new System.EventHandler(this.btnAdd1_Click);
            // 
            // btnRemove1
            // 
            this.btnRemove1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(138)))), ((int)(((byte)(76)))));
            this.btnRemove1.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.btnRemove1.ForeColor = System.Drawing.Color.White;
            this.btnRemove1.Location = new System.Drawing.Point(472, 414);
            this.btnRemove1.Margin = new System.Windows.Forms.Padding(2);
            this.btnRemove1.Name = "btnRemove1";
            this.btnRemove1.Size = new System.Drawing.Size(55, 55);
            this.btnRemove1.TabIndex = 20;
            this.btnRemove1.Text = "-";
            this.btnRemove1.UseVisualStyleBackColor = false;
            this.btnRemove1.Click += new System.EventHandler(this.btnRemove1_Click);
            // 
            // btnAdd2
            // 
            this.btnAdd2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(138)))), ((int)(((byte)(76)))));
            this.btnAdd2.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.btnAdd2.ForeColor = System.Drawing.Color.White;
            this.btnAdd2.Location = new System.Drawing.Point(355, 476);
            this.btnAdd2.Margin = new System.Windows.Forms.Padding(2);
            this.btnAdd2.Name = "btnAdd2";
            this.btnAdd2.Size = new System.Drawing.Size(55, 55);
            this.btnAdd2.TabIndex = 21;
            this.btnAdd2.Text = "+";
            this.btnAdd2.UseVisualStyleBackColor = false;
            this.btnAdd2.Click += new System.EventHandler(this.btnAdd2_Click);
            // 
            // btnRemove2
            // 
            this.btnRemove2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(138)))), ((int)(((byte)(76)))));
            this.btnRemove2.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.btnRemove2.ForeColor = System.Drawing.Color.White;
            this.btnRemove2.Location = new System.Drawing.Point(472, 476);
            this.btnRemove2.Margin = new System.Windows.Forms.Padding(2);
            this.btnRemove2.Name = "btnRemove2";
            this.btnRemove2.Size = new System.Drawing.Size(55, 55);
            this.btnRemove2.TabIndex = 22;
            this.btnRemove2.Text = "-";
            this.btnRemove2.UseVisualStyleBackColor = false;
            this.btnRemove2.Click += new System.EventHandler(this.btnRemove2_Click);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new System.Drawing.Font("微软雅黑", 30F);
            this.btnBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(138)))), ((int)(((byte)(76)))));
            this.btnBack.Location = new System.Drawing.Point(10, 100);
            this.btnBack.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(157, 52);
            this.btnBack.TabIndex = 23;
            this.btnBack.Text = " < 退出";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // txtOrder
            // 
            this.txtOrder.BackColor = System.Drawing.Color.White;
            this.txtOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrder.Location = new System.Drawing.Point(178, 293);
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.Size = new System.Drawing.Size(349, 55);
            this.txtOrder.TabIndex = 24;
            // 
            // lblOrder
            // 
            this.lblOrder.AutoSize = true;
            this.lblOrder.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.lblOrder.ForeColor = System.Drawing.Color.Black;
            this.lblOrder.Location = new System.Drawing.Point(43, 293);
            this.lblOrder.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(130, 45);
            this.lblOrder.TabIndex = 25;
            this.lblOrder.Text = "订单号:";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.lblPhone.ForeColor = System.Drawing.Color.Black;
            this.lblPhone.Location = new System.Drawing.Point(43, 354);
            this.lblPhone.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(130, 45);
            this.lblPhone.TabIndex = 26;
            this.lblPhone.Text = "手机号:";
            // 
            // frmPut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(242)))), ((int)(((byte)(231)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.lblOrder);
            this.Controls.Add(this.txtOrder);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnRemove2);
            this.Controls.Add(this.btnAdd2);
            this.Controls.Add(this.btnRemove1);
            this.Controls.Add(this.btnAdd1);
            this.Controls.Add(this.chbHot);
            this.Controls.Add(this.chbNormal);
            this.Controls.Add(this.lblSelect);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.numberKeyPad1);
            this.Controls.Add(this.btnPut);
            this.Controls.Add(this.txtNum2);
            this.Controls.Add(this.txtNum1);
            this.Controls.Add(this.lblSmall);
            this.Controls.Add(this.lblBig);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.lblWelcome);
            this.Controls.Add(this.lblTitle);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmPut";
            this.Text = "frmStandBy";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblWelcome;
        private FoodBox.CustomControl.TextBoxInput txtPhone;
        private System.Windows.Forms.Label lblBig;
        private System.Windows.Forms.Label lblSmall;
        private FoodBox.CustomControl.TextBoxInput txtNum1;
        private FoodBox.CustomControl.TextBoxInput txtNum2;
        private System.Windows.Forms.Button btnPut;
        private FoodBox.CustomControl.NumberKeyPad numberKeyPad1;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Label lblSelect;
        private System.Windows.Forms.CheckBox chbNormal;
        private System.Windows.Forms.CheckBox chbHot;
        private System.Windows.Forms.Button btnAdd1;
        private System.Windows.Forms.Button btnRemove1;
        private System.Windows.Forms.Button btnAdd2;
        private System.Windows.Forms.Button btnRemove2;
        private System.Windows.Forms.Label btnBack;
        private FoodBox.CustomControl.TextBoxInput txtOrder;
        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.Label lblPhone;
    }
}
