/*
 * Hosts the deposit screen as its only child screen, forwards pad input to it and handles its
 * navigation requests. When the screen asks for the open step, the order is recorded with a random
 * six-digit pickup code and each compartment in lstOpen gets an event log entry. After any
 * request, opening or not, the deposit screen is shown again.
 */
using FoodBox.BaseUI;
using FoodBox.Function.db;
using FoodBox.Function.db.entity;
using SMCommond;
using System;
using System.Linq;
using System.Windows.Forms;

namespace FoodBox.UI
{
    /// <summary>
    /// 主窗口：承载各界面（子窗体），处理界面跳转，把键盘输入交给当前界面
    /// </summary>
    public class frmMain : Form
    {
        private static Random m_random = new Random();
        private frmPut m_frmPut;
        private FormCase m_eCurFormCase;

        public frmMain()
        {
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FoodBox";

            m_frmPut = new frmPut();
            m_frmPut.eventShowForm += OnEventShowForm;
            this.Controls.Add(m_frmPut);
            ShowPut();
        }

        public FormCase GetCurFormCase()
        {
            return m_eCurFormCase;
        }

        // 键盘输入交给当前界面（存餐）
        public void OnTTKeyBoardInput(KeyType eKeyType, string strInput)
        {
            m_frmPut.OnTTKeyBoardInput(eKeyType, strInput);
        }

        private void OnEventShowForm(object sender, BaseRedirectArgs e)
        {
            // Pickup code: Next(1000000) gives 0 to 999999, and D6 pads it to six digits, so 42
            // becomes "000042".
            if (FormCase.Form_OPEN == e.eFormCase)
            {
                //开箱：记录订单、格口占用、格口事件
                string qjmm = m_random.Next(1000000).ToString("D6");
                // The compartment numbers are joined with commas, so boxes 1 and 3 give "1,3".
                DBMgr.SuccessOrderPut(string.Join(",", CDataMgr.lstOpen.Select(box => box.fi_BoxID)), qjmm);
                foreach (tb_box box in CDataMgr.lstOpen)
                {
                    LockEntity entity = new LockEntity();
                    entity.BoxID = box.fi_BoxID;
                    DBMgr.AddBoxEventLog(entity, "存餐开箱,订单号:" + CDataMgr.OrderID);
                }
            }
            //没有待机界面：回到存餐界面
            ShowPut();
        }

        private void ShowPut()
        {
            m_eCurFormCase = FormCase.Form_Put;
            m_frmPut.ShowForm();
        }
    }
}
