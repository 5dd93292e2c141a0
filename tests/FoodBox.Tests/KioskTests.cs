/*
 * Drives the kiosk through its real windows. The main form is built and shown, keys arrive as the
 * on-screen pad sends them, and taps call each control's click handler; then the database, the
 * labels and the log are checked. The cases are start-up, a deposit typed on the pad, heated
 * storage, each refusal message, a full cabinet and going back.
 */
using FoodBox.BaseUI;
using FoodBox.Function.db;
using FoodBox.UI;
using System.IO;
using System.Linq;
using Xunit;

namespace FoodBox.Tests
{
    public class KioskTests : TestData
    {
        [Fact]
        public void Start_ReadsConfigMakesDataAndShowsDepositScreen()
        {
            Assert.True(File.Exists("Data.db3"));
            Assert.Equal("1001", CDataMgr.DeviceID);

            frmPut put = StartMain();

            Assert.Equal(FormCase.Form_Put, CDataMgr.MainHandle.GetCurFormCase());
            Assert.True(put.Visible);
            Assert.Equal("我要存餐", Text(put, "lblTitle"));
            // The first screen shows normal storage: 2 big and 3 small boxes free.
            Assert.Equal("大柜(剩余2个)", Text(put, "lblBig"));
            Assert.Equal("小柜(剩余3个)", Text(put, "lblSmall"));
            // The prompt is checked through the log line the speech engine writes for each text it
            // speaks.
            Assert.Contains("speak:请输入订单并选择格口", NewLog());
        }

        [Fact]
        public void Deposit_TypedOnPadRecordsOrderAndRefusesItTwice()
        {
            frmPut put = StartMain();

            // The pad's space key erases the last digit, so "99123<" leaves 9912 in field 1, the
            // order number; field 2 likewise ends as 13800138000.
            Type("1", "99123<");
            Type("2", "13800138001<0");
            // One big compartment on top of the small count's default of 1 gives boxes 1 and 3,
            // the lowest free box of each size.
            Tap(put, "btnAdd1");
            Enter();

            var order = DBMgr.GetOrderInfo().Single();
            Assert.Equal("9912", order.fs_OrderID);
            Assert.Equal("已投递", order.strStatus);
            Assert.Equal(6, order.fs_QJMM.Length);
            var busy = DBMgr.GetBoxInfo(" and fi_BoxStatus=2");
            Assert.Equal(new[] { "1", "3" }, busy.Select(b => b.fi_BoxID.ToString()));
            Assert.Equal(order.fs_Box, string.Join(",", busy.Select(b => b.fi_BoxID)));
            // One event-log insert is queued per opened box.
            Assert.Equal(2, DBMgr.GetOffData(" where fs_Data like 'insert into tb_BoxEventLog%'").Count);

            // The deposit screen is shown afresh, with the counts after the deposit.
            Assert.Equal(FormCase.Form_Put, CDataMgr.MainHandle.GetCurFormCase());
            Assert.Equal("大柜(剩余1个)", Text(put, "lblBig"));
            Assert.Equal("小柜(剩余2个)", Text(put, "lblSmall"));
            Assert.Equal("", put.Controls["txtOrder"].Controls[0].Text);

            // Depositing the same order number again is refused with a message.
            Type("1", "9912");
            Type("2", "13800138000");
            Enter();
            Assert.Equal("该订单号已存在!", Text(put, "lblMsg"));
        }

        [Fact]
        public void Deposit_HeatedStorageUsesHeatedCompartments()
        {
            frmPut put = StartMain();
            // A tap on the checked type switches to the other one, with its counts.
            Tap(put, "chbNormal");
            Assert.Equal("大柜(剩余1个)", Text(put, "lblBig"));
            Tap(put, "chbHot");
            Assert.Equal("大柜(剩余2个)", Text(put, "lblBig"));
            Assert.Equal("小柜(剩余3个)", Text(put, "lblSmall"));
            // A tap on the unchecked type selects it, so heated storage is shown again with 1 big
            // and 2 small.
            Tap(put, "chbHot");
            Assert.Equal("大柜(剩余1个)", Text(put, "lblBig"));
            Assert.Equal("小柜(剩余2个)", Text(put, "lblSmall"));

            Type("1", "77");
            Type("2", "13800138000");
            // The pad edits the small count's default value from its end.
            Type("4", "<2");
            Tap(put, "btnPut");

            Assert.Equal("7,8", DBMgr.GetOrderInfo().Single().fs_Box);
        }

        [Fact]
        public void Deposit_RefusesEachBadInput()
        {
            frmPut put = StartMain();

            Tap(put, "btnPut");
            Assert.Equal("订单号不允许未空!", Text(put, "lblMsg"));

            Type("1", "1");
            Tap(put, "btnPut");
            Assert.Equal("手机号不允许未空!", Text(put, "lblMsg"));

            Type("2", "1380013800");
            Tap(put, "btnPut");
            Assert.Equal("手机号格式错误!", Text(put, "lblMsg"));

            // Focusing a field keeps its text, so this 0 completes the 11-digit phone number.
            Type("2", "0");
            // The big count is still 0, so removing the small default leaves no compartment
            // chosen.
            Tap(put, "btnRemove2");
            Tap(put, "btnPut");
            Assert.Equal("请至少选择一个格口", Text(put, "lblMsg"));

            // + stops at the remaining count of the storage type shown; the other type may have fewer.
            for (int i = 0; i < 3; i++) Tap(put, "btnAdd1");
            // Normal storage has 2 big boxes left, so the third tap is ignored.
            Assert.Equal("2", put.Controls["txtNum1"].Controls[0].Text);
            Tap(put, "chbHot");
            Tap(put, "btnPut");
            // Heated storage has only one big box, and the count is checked again on submit.
            Assert.Equal("大柜无法提供2个格口", Text(put, "lblMsg"));

            Tap(put, "btnRemove1");
            Tap(put, "chbNormal");
            // The small count stops at the 3 small normal boxes, while heated storage has only 2.
            for (int i = 0; i < 4; i++) Tap(put, "btnAdd2");
            Tap(put, "chbHot");
            Tap(put, "btnPut");
            Assert.Equal("小柜无法提供3个格口", Text(put, "lblMsg"));

            // Taken by another terminal after the counts were read.
            Tap(put, "btnRemove2");
            // The screen still shows heated counts of 1 big and 2 small, which the request fits,
            // but the submit finds none free.
            SQLiteDBHelper.Execute("update tb_box set fi_BoxStatus=2");
            Tap(put, "btnPut");
            Assert.Equal("无法提供充足格口", Text(put, "lblMsg"));
            Assert.Null(DBMgr.GetOrderInfo());
        }

        [Fact]
        public void Full_DisablesInputAndSubmit()
        {
            // The boxes are marked busy before the window is built, so the first screen already
            // shows both sizes full.
            SQLiteDBHelper.Execute("update tb_box set fi_BoxStatus=2");
            frmPut put = StartMain();

            Assert.Equal("大柜(已满)", Text(put, "lblBig"));
            Assert.Equal("小柜(已满)", Text(put, "lblSmall"));
            Assert.False(put.Controls["btnPut"].Enabled);
        }

        [Fact]
        public void Back_ShowsDepositScreenAfresh()
        {
            frmPut put = StartMain();
            Type("1", "55");
            Tap(put, "btnAdd2");

            // Going back clears the typed order and resets the small count from 2 to its default
            // of 1, without storing anything.
            Tap(put, "btnBack");

            Assert.Equal(FormCase.Form_Put, CDataMgr.MainHandle.GetCurFormCase());
            Assert.Equal("", put.Controls["txtOrder"].Controls[0].Text);
            Assert.Equal("1", put.Controls["txtNum2"].Controls[0].Text);
            Assert.Null(DBMgr.GetOrderInfo());
        }
    }
}
