/*
 * On-screen keypad of twelve 130x80 buttons in a 3-column, 4-row grid with 2-pixel gaps, filling a
 * 400x330 control. It keeps no input of its own. Every press goes straight to
 * CDataMgr.MainHandle.OnTTKeyBoardInput as a KeyType plus a KeyValue string, and the receiver
 * decides which input box the key reaches.
 */
using FoodBox.BaseUI;
using System;
using System.Windows.Forms;

namespace FoodBox.CustomControl
{
    public class NumberKeyPad : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Button btnNum1;
        private System.Windows.Forms.Button btnNum2;
        private System.Windows.Forms.Button btnNum3;
        private System.Windows.Forms.Button btnNum6;
        private System.Windows.Forms.Button btnNum5;
        private System.Windows.Forms.Button btnNum4;
        /// <summary>
        /// Field numbers follow grid position, not the digit shown: btnNum10 is delete, btnNum11 is
        /// 0 and btnNum12 is confirm.
        /// </summary>
        private System.Windows.Forms.Button btnNum12;
        private System.Windows.Forms.Button btnNum11;
        private System.Windows.Forms.Button btnNum10;
        private System.Windows.Forms.Button btnNum9;
        private System.Windows.Forms.Button btnNum8;
        private System.Windows.Forms.Button btnNum7;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public NumberKeyPad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each digit handler sends Key_NUMBER with that digit's KeyValue string, for example "1"
        /// here.
        /// </summary>
        private void btnNum1_Click(object sender, EventArgs e)
        {
            CDataMgr.MainHandle.OnTTKeyBoardInput(KeyType.Key_NUMBER, KeyValue.PIN_PRESSED_VK_1);
        }

        private void btnNum2_Click(object sender, EventArgs e)
        {
            CDataMgr.MainHandle.OnTTKeyBoardInput(KeyType.Key_NUMBER, KeyValue.PIN_PRESSED_VK_2);
        }

        private void btnNum3_Click(object sender, EventArgs e)
        {
            CDataMgr.MainHandle.OnTTKeyBoardInput(KeyType.Key_NUMBER, KeyValue.PIN_PRESSED_VK_3);
        }

        private void btnNum4_Click(object sender, EventArgs e)
        {
            CDataMgr.MainHandle.OnTTKeyBoardInput(KeyType.Key_NUMBER, KeyValue.PIN_PRESSED_VK_4);
        }

        private void btnNum5_Click(object sender, EventArgs e)
        {
            CDataMgr.MainHandle.OnTTKeyBoardInput(KeyType.Key_NUMBER, KeyValue.PIN_PRESSED_VK_5);
        }

        private void btnNum6_Click(object sender, EventArgs e)
        {
            CDataMgr.MainHandle.OnTTKeyBoardInput(KeyType.Key_NUMBER, KeyValue.PIN_PRESSED_VK_6);
        }

        private void btnNum7_Click(object sender, EventArgs e)
        {
            CDataMgr.MainHandle.OnTTKeyBoardInput(KeyType.Key_NUMBER, KeyValue.PIN_PRESSED_VK_7);
        }

        private void btnNum8_Click(object sender, EventArgs e)
        {
            CDataMgr.MainHandle.OnTTKeyBoardInput(KeyType.Key_NUMBER, KeyValue.PIN_PRESSED_VK_8);
        }

        private void btnNum9_Click(object sender, EventArgs e)
        {
            CDataMgr.MainHandle.OnTTKeyBoardInput(KeyType.Key_NUMBER, KeyValue.PIN_PRESSED_VK_9);
        }

        /// <summary>
        /// Bottom-left 删除 (delete) key, outlined in red. It sends Key_SPACE with "SPACE", which
        /// TextBoxInput deletes on.
        /// </summary>
        private void btnNum10_Click(object sender, EventArgs e)
        {
            CDataMgr.MainHandle.OnTTKeyBoardInput(KeyType.Key_SPACE, KeyValue.PIN_PRESSED_SPACE);
        }

        /// <summary>
        /// Bottom-middle key, labelled 0.
        /// </summary>
        private void btnNum11_Click(object sender, EventArgs e)
        {
            CDataMgr.MainHandle.OnTTKeyBoardInput(KeyType.Key_NUMBER, KeyValue.PIN_PRESSED_VK_0);
        }

        /// <summary>
        /// Bottom-right 确定 (confirm) key, outlined in green. It sends Key_ENTER rather than a
        /// character.
        /// </summary>
        private void btnNum12_Click(object sender, EventArgs e)
        {
            CDataMgr.MainHandle.OnTTKeyBoardInput(KeyType.Key_ENTER, KeyValue.PIN_PRESSED_ENTER);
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
            this.btnNum1 = new System.Windows.Forms.Button();
            this.btnNum2 = new System.Windows.Forms.Button();
            this.btnNum3 = new System.Windows.Forms.Button();
            this.btnNum6 = new System.Windows.Forms.Button();
            this.btnNum5 = new System.Windows.Forms.Button();
            this.btnNum4 = new System.Windows.Forms.Button();
            this.btnNum12 = new System.Windows.Forms.Button();
            this.btnNum11 = new System.Windows.Forms.Button();
            this.btnNum10 = new System.Windows.Forms.Button();
            this.btnNum9 = new System.Windows.Forms.Button();
            this.btnNum8 = new System.Windows.Forms.Button();
            this.btnNum7 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnNum1
            // 
            this.btnNum1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(178)))), ((int)(((byte)(56)))));
            this.btnNum1.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.btnNum1.ForeColor = System.Drawing.Color.White;
            this.btnNum1.Location = new System.Drawing.Point(0, 0);
            this.btnNum1.Name = "btnNum1";
            this.btnNum1.Size = new System.Drawing.Size(130, 80);
            this.btnNum1.TabIndex = 0;
            this.btnNum1.Text = "1";
            this.btnNum1.UseVisualStyleBackColor = false;
            this.btnNum1.Click += new System.EventHandler(this.btnNum1_Click);
            // 
            // btnNum2
            // 
            this.btnNum2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(178)))), ((int)(((byte)(56)))));
            this.btnNum2.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.btnNum2.ForeColor = System.Drawing.Color.White;
            this.btnNum2.Location = new System.Drawing.Point(132, 0);
            this.btnNum2.Name = "btnNum2";
            this.btnNum2.Size = new System.Drawing.Size(130, 80);
            this.btnNum2.TabIndex = 1;
            this.btnNum2.Text = "2";
            this.btnNum2.UseVisualStyleBackColor = false;
            this.btnNum2.Click += new System.EventHandler(this.btnNum2_Click);
            // 
            // btnNum3
            // 
            this.btnNum3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(178)))), ((int)(((byte)(56)))));
            this.btnNum3.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.btnNum3.ForeColor = System.Drawing.Color.White;
            this.btnNum3.Location = new System.Drawing.Point(264, 0);
            this.btnNum3.Name = "btnNum3";
            this.btnNum3.Size = new System.Drawing.Size(130, 80);
            this.btnNum3.TabIndex = 2;
            this.btnNum3.Text = "3";
            this.btnNum3.UseVisualStyleBackColor = false;
            this.btnNum3.Click += new System.EventHandler(this.btnNum3_Click);
            // 
            // btnNum6
            // 
            this.btnNum6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(178)))), ((int)(((byte)(56)))));
            this.btnNum6.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.btnNum6.ForeColor = System.Drawing.Color.White;
            this.btnNum6.Location = new System.Drawing.Point(264, 82);
            this.btnNum6.Name = "btnNum6";
            this.btnNum6.Size = new System.Drawing.Size(130, 80);
            this.btnNum6.TabIndex = 5;
            this.btnNum6.Text = "6";
            this.btnNum6.UseVisualStyleBackColor = false;
            this.btnNum6.Click += new System.EventHandler(this.btnNum6_Click);
            // 
            // btnNum5
            // 
            this.btnNum5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(178)))), ((int)(((byte)(56)))));
            this.btnNum5.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.btnNum5.ForeColor = System.Drawing.Color.White;
            this.btnNum5.Location = new System.Drawing.Point(132, 82);
            this.btnNum5.Name = "btnNum5";
            this.btnNum5.Size = new System.Drawing.Size(130, 80);
            this.btnNum5.TabIndex = 4;
            this.btnNum5.Text = "5";
            this.btnNum5.UseVisualStyleBackColor = false;
            this.btnNum5.Click += new System.EventHandler(this.btnNum5_Click);
            // 
            // btnNum4
            // 
            this.btnNum4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(178)))), ((int)(((byte)(56)))));
            this.btnNum4.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.btnNum4.ForeColor = System.Drawing.Color.White;
            this.btnNum4.Location = new System.Drawing.Point(0, 82);
            this.btnNum4.Name = "btnNum4";
            this.btnNum4.Size = new System.Drawing.Size(130, 80);
            this.btnNum4.TabIndex = 3;
            this.btnNum4.Text = "4";
            this.btnNum4.UseVisualStyleBackColor = false;
            this.btnNum4.Click += new System.EventHandler(this.btnNum4_Click);
            // 
            // btnNum12
            // 
            this.btnNum12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(178)))), ((int)(((byte)(56)))));
            this.btnNum12.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnNum12.FlatAppearance.BorderSize = 2;
            this.btnNum12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum12.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.btnNum12.ForeColor = System.Drawing.Color.White;
            this.btnNum12.Location = new System.Drawing.Point(264, 246);
            this.btnNum12.Name = "btnNum12";
            this.btnNum12.Size = new System.Drawing.Size(130, 80);
            this.btnNum12.TabIndex = 11;
            this.btnNum12.Text = "确定";
            this.btnNum12.UseVisualStyleBackColor = false;
            this.btnNum12.Click += new System.EventHandler(this.btnNum12_Click);
            // 
            // btnNum11
            // 
            this.btnNum11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(178)))), ((int)(((byte)(56)))));
            this.btnNum11.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.btnNum11.ForeColor = System.Drawing.Color.White;
            this.btnNum11.Location = new System.Drawing.Point(132, 246);
            this.btnNum11.Name = "btnNum11";
            this.btnNum11.Size = new System.Drawing.Size(130, 80);
            this.btnNum11.TabIndex = 10;
            this.btnNum11.Text = "0";
            this.btnNum11.UseVisualStyleBackColor = false;
            this.btnNum11.Click += new System.EventHandler(this.btnNum11_Click);
            // 
            // btnNum10
            // 
            this.btnNum10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(178)))), ((int)(((byte)(56)))));
            this.btnNum10.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btnNum10.FlatAppearance.BorderSize = 2;
            this.btnNum10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum10.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.btnNum10.ForeColor = System.Drawing.Color.White;
            this.btnNum10.Location = new System.Drawing.Point(0, 246);
            this.btnNum10.Name = "btnNum10";
            this.btnNum10.Size = new System.Drawing.Size(130, 80);
            this.btnNum10.TabIndex = 9;
            this.btnNum10.Text = "删除";
            this.btnNum10.UseVisualStyleBackColor = false;
            this.btnNum10.Click += new System.EventHandler(this.btnNum10_Click);
            // 
            // btnNum9
            // 
            this.btnNum9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(178)))), ((int)(((byte)(56)))));
            this.btnNum9.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.btnNum9.ForeColor = System.Drawing.Color.White;
            this.btnNum9.Location = new System.Drawing.Point(264, 164);
            this.btnNum9.Name = "btnNum9";
            this.btnNum9.Size = new System.Drawing.Size(130, 80);
            this.btnNum9.TabIndex = 8;
            this.btnNum9.Text = "9";
            this.btnNum9.UseVisualStyleBackColor = false;
            this.btnNum9.Click += new System.EventHandler(this.btnNum9_Click);
            // 
            // btnNum8
            // 
            this.btnNum8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(178)))), ((int)(((byte)(56)))));
            this.btnNum8.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.btnNum8.ForeColor = System.Drawing.Color.White;
            this.btnNum8.Location = new System.Drawing.Point(132, 164);
            this.btnNum8.Name = "btnNum8";
            this.btnNum8.Size = new System.Drawing.Size(130, 80);
            this.btnNum8.TabIndex = 7;
            this.btnNum8.Text = "8";
            this.btnNum8.UseVisualStyleBackColor = false;
            this.btnNum8.Click += new System.EventHandler(this.btnNum8_Click);
            // 
            // btnNum7
            // 
            this.btnNum7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(178)))), ((int)(((byte)(56)))));
            this.btnNum7.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.btnNum7.ForeColor = System.Drawing.Color.White;
            this.btnNum7.Location = new System.Drawing.Point(0, 164);
            this.btnNum7.Name = "btnNum7";
            this.btnNum7.Size = new System.Drawing.Size(130, 80);
            this.btnNum7.TabIndex = 6;
            this.btnNum7.Text = "7";
            this.btnNum7.UseVisualStyleBackColor = false;
            this.btnNum7.Click += new System.EventHandler(this.btnNum7_Click);
            // 
            // NumberKeyPad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(242)))), ((int)(((byte)(231)))));
            this.Controls.Add(this.btnNum12);
            this.Controls.Add(this.btnNum11);
            this.Controls.Add(this.btnNum10);
            this.Controls.Add(this.btnNum9);
            this.Controls.Add(this.btnNum8);
            this.Controls.Add(this.btnNum7);
            this.Controls.Add(this.btnNum6);
            this.Controls.Add(this.btnNum5);
            this.Controls.Add(this.btnNum4);
            this.Controls.Add(this.btnNum3);
            this.Controls.Add(this.btnNum2);
            this.Controls.Add(this.btnNum1);
            this.Name = "NumberKeyPad";
            this.Size = new System.Drawing.Size(400, 330);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
