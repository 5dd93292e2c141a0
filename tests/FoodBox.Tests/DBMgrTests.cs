/*
 * Exercises the database layer against a fresh database built from the shipped schema for device
 * 1001. It covers the offline queue kept for server sync, compartment queries limited to this
 * device, the cycle of putting an order in and picking it up, and logs that are only queued as
 * SQL.
 */
using FoodBox.Function.db;
using SMCommond;
using System.Linq;
using Xunit;

namespace FoodBox.Tests
{
    public class DBMgrTests : TestData
    {
        [Fact]
        public void OffLineQueue_StoresListsAndDeletes()
        {
            // An empty queue gives null, not an empty list. The argument is a raw SQL where
            // clause, or empty for all rows.
            Assert.Null(DBMgr.GetOffData(""));
            DBMgr.AddOffData(OffLineData.OffType_OrderEnd, "9912");
            // Synced SQL runs here and is queued as it was written, quotes included.
            string sync = "update tb_box set fi_LockStatus=0 where fi_BoxID='4'";
            DBMgr.SyncServerSql(sync);
            // Only queued, not run: box 5 stays locked, so the lock check below finds box 4 alone.
            DBMgr.OnlyServerSql("update tb_box set fi_LockStatus=0 where fi_BoxID='5'");

            var queued = DBMgr.GetOffData("");
            // Rows come back in the order they were queued.
            Assert.Equal(new[] { OffLineData.OffType_OrderEnd, OffLineData.OffType_Sql, OffLineData.OffType_Sql }, queued.Select(d => d.OffType));
            Assert.Equal(sync, queued[1].OffData);
            Assert.Equal(new[] { 4 }, DBMgr.GetBoxInfo(" and fi_LockStatus=0").Select(b => b.fi_BoxID));

            // Deleting by ID removes only that row, so the two SQL rows remain and a filter on the
            // deleted type gives null.
            DBMgr.DelOffData(queued[0].ID);
            Assert.Equal(2, DBMgr.GetOffData(" where fi_Type=" + OffLineData.OffType_Sql).Count);
            Assert.Null(DBMgr.GetOffData(" where fi_Type=" + OffLineData.OffType_OrderEnd));
        }

        [Fact]
        public void Compartments_ReadForDeviceAndChangeLock()
        {
            // Boxes 1 and 2 are big and normal, 3 to 5 small and normal, 6 to 8 heated.
            Assert.Equal(8, DBMgr.GetBoxInfo(null).Count);
            Assert.Equal(new[] { 6, 7, 8 }, DBMgr.GetBoxInfo(" and fi_BoxHot=1").Select(b => b.fi_BoxID));
            // Arguments are size, count and heated flag. Free boxes come lowest number first, at
            // most count of them: asking for 5 big gives only 1 and 2, and a count of 0 gives
            // null.
            Assert.Equal(new[] { 1, 2 }, DBMgr.GetBoxFree(1, 5, 0).Select(b => b.fi_BoxID));
            Assert.Equal(new[] { 3 }, DBMgr.GetBoxFree(3, 1, 0).Select(b => b.fi_BoxID));
            Assert.Null(DBMgr.GetBoxFree(3, 0, 0));
            Assert.Equal(8, DBMgr.GetBoxRemainCount());
            int big = 0, small = 0;
            // The heated flag here gives 1 big and 2 small heated boxes.
            DBMgr.GetBoxRemain(ref big, ref small, 1);
            Assert.Equal(new[] { 1, 2 }, new[] { big, small });

            // Afterwards box 3, and only box 3, has lock status 0.
            DBMgr.UpdateLockStatus(1, 3, 0);
            Assert.Equal(new[] { 3 }, DBMgr.GetBoxInfo(" and fi_LockStatus=0").Select(b => b.fi_BoxID));

            // Another device's compartments are not this device's.
            CDataMgr.DeviceID = "1002";
            // Changing the static device number hides all eight boxes from these queries. The next
            // test's constructor reads 1001 back from the config.
            Assert.Null(DBMgr.GetBoxInfo(null));
            Assert.Equal(0, DBMgr.GetBoxRemainCount());
        }

        [Fact]
        public void Orders_PutThenGet()
        {
            // The quote checks that order fields survive the SQL text intact; the filter below has
            // to double it.
            CDataMgr.OrderID = "A'1";
            CDataMgr.Phone = "13800138000";
            CDataMgr.LoginPhone = "13900139000";
            // The order number and courier phone come from CDataMgr. Boxes 1 and 3 become
            // occupied, leaving 6 of 8.
            DBMgr.SuccessOrderPut("1,3", "123456");

            Assert.Equal(6, DBMgr.GetBoxRemainCount());
            var order = DBMgr.GetOrderInfo().Single();
            Assert.Equal(new[] { "A'1", "1,3", "已投递", "13900139000", "123456" },
                new[] { order.fs_OrderID, order.fs_Box, order.strStatus, order.fs_DeliverUid, order.fs_QJMM });

            CDataMgr.CurrentGetOrder = DBMgr.GetWaitOrder(" and fs_OrderID='A''1'");
            // The serial number begins with the device number.
            Assert.StartsWith("1001", CDataMgr.CurrentGetOrder.fi_SerialID.ToString());
            // Picking up by the order's box list frees both boxes again.
            DBMgr.SuccessOrderGet(CDataMgr.CurrentGetOrder.fs_Box);

            order = DBMgr.GetOrderInfo().Single();
            Assert.Equal("已取走", order.strStatus);
            Assert.NotEqual("", order.fs_PickUpTime);
            Assert.Equal(8, DBMgr.GetBoxRemainCount());
            Assert.Null(DBMgr.GetWaitOrder(" and fs_OrderID='B'"));
        }

        [Fact]
        public void Logs_QueuedForServerAndReplayable()
        {
            CDataMgr.LoginPhone = "13900139000";
            LockEntity entity = new LockEntity();
            entity.BoxID = 3;
            DBMgr.AddBoxEventLog(entity, "it's open");
            DBMgr.AddDeviceLog(BaseUI.SysEnum.SystemLog_Error_HardWare, "lock 'A' failed");

            // Logs are only queued; the queued SQL is what the server runs.
            Assert.Equal(0, SQLiteDBHelper.Query("select * from tb_BoxEventLog").Rows.Count);
            foreach (OffLineData data in DBMgr.GetOffData(""))
            {
                // Each queued statement runs here as the server would run it, and each changes one
                // row; the quotes in the texts come through.
                Assert.Equal(1, SQLiteDBHelper.Execute(data.OffData));
            }
            var box = SQLiteDBHelper.Query("select fi_BoxID,fs_TriggerID,fs_Content from tb_BoxEventLog").Rows[0];
            // SQLite integers come back as long, hence 3L; the trigger field holds the logged-in
            // courier's phone.
            Assert.Equal(new object[] { 3L, "13900139000", "it's open" }, box.ItemArray);
            var device = SQLiteDBHelper.Query("select fi_DeviceID,fi_LogType,fs_LogNote from tb_DeviceLog").Rows[0];
            Assert.Equal(new object[] { 1001L, 1000L, "lock 'A' failed" }, device.ItemArray);
        }
    }
}
