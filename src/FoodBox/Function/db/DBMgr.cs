/*
 * Builds SQL text for the local SQLite database and maps the result rows onto tb_box, tb_order and
 * OffLineData objects, sending every query and statement through SQLiteDBHelper. All box and order
 * reads filter on CDataMgr.DeviceID, so that value must be set before any call. Box and order
 * changes go through SyncServerSql, which runs the statement locally and also queues it in
 * tb_OffLineData, while log inserts use OnlyServerSql, which only queues them. List and order
 * lookups return null, not an empty list, when no rows come back, and a failed query looks the
 * same as no rows.
 */
using FoodBox.Function.db.entity;
using SMCommond;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace FoodBox.Function.db
{
    public class DBMgr
    {
        #region tb_offLineData

        /// <summary>
        /// 查询离线数据
        /// </summary>
        /// <param name="where">查询条件格式：where fi_Status=0</param>
        /// <returns></returns>
        public static List<OffLineData> GetOffData(string where)
        {
            // The where text goes in verbatim between the table name and ORDER BY, so it must
            // carry its own WHERE keyword or be empty. Rows come back by ascending fi_ID, which is
            // the order they were queued in.
            string strSql = "select fi_ID,fi_Type,fs_Data from tb_OffLineData " + where + " order by fi_ID asc";
            DataTable dt = SQLiteDBHelper.Query(strSql);
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            List<OffLineData> list = new List<OffLineData>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                OffLineData result = new OffLineData();
                result.ID = SQLiteDBHelper.intDB(dr["fi_ID"]);
                result.OffType = SQLiteDBHelper.intDB(dr["fi_Type"]);
                result.OffData = SQLiteDBHelper.strDB(dr["fs_Data"]);
                list.Add(result);
            }
            return list;
        }
        /// <summary>
        /// 添加离线数据
        /// </summary>
        /// <param name="OffType"></param>
        /// <param name="OffData"></param>
        public static void AddOffData(int OffType, string OffData)
        {
            // OffData goes between single quotes unchanged, so any quotes in it must already be
            // doubled, as SyncServerSql and OnlyServerSql do. fs_Time gets the local clock as
            // yyyy-MM-dd HH:mm:ss text.
            string sql = "insert into tb_OffLineData (fi_Type,fs_Data,fs_Time) values ('"
                + OffType + "','"
                + OffData + "','"
                + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')";
            SQLiteDBHelper.Execute(sql);
        }
        /// <summary>
        /// 删除离线数据
        /// </summary>
        /// <param name="id"></param>
        public static void DelOffData(int id)
        {
            // Removes one queued row by the fi_ID that GetOffData returned.
            string sql = "delete from tb_OffLineData where fi_ID=" + id;
            SQLiteDBHelper.Execute(sql);
        }

        //同步Sql：本地执行->离线表备服务器
        public static void SyncServerSql(string sql)
        {
            //执行到本地
            SQLiteDBHelper.Execute(sql);
            //增加到离线表
            sql = sql.Replace("'", "''"); //单引号-->双单引号(插入时替换回来)
            // Execute logs a local failure and returns -1 without throwing, and that value is
            // ignored here, so the statement is queued even when it failed locally.
            AddOffData(OffLineData.OffType_Sql, sql);
        }
        //not Sync：本地不执行，同步到离线表-->服务器
        public static void OnlyServerSql(string sql)
        {
            //增加到离线表
            sql = sql.Replace("'", "''");
            // Unlike SyncServerSql, the statement never touches the local tables; it exists only
            // as a queued row.
            AddOffData(OffLineData.OffType_Sql, sql);
        }

        #endregion

        #region tb_box

        /// <summary>
        /// 加载格口信息
        /// </summary>
        /// <returns></returns>
        public static List<tb_box> GetBoxInfo(string where)
        {
            // The where text is appended right after the device filter, so it must start with a
            // connector such as " and ". A null or empty where selects every box of the device.
            // All nine columns are read as ints, so NULL becomes 0.
            string strSql = "select fi_BoxID,fi_Board,fi_Channel,fi_ModbusNO,fi_ModbusAddr,fi_LockStatus,fi_BoxSize,fi_BoxStatus,fi_BoxHot from tb_box where fi_DeviceID=" + CDataMgr.DeviceID;
            if (!string.IsNullOrEmpty(where))
                strSql += where;
            strSql += " order by fi_ID asc";
            DataTable dt = SQLiteDBHelper.Query(strSql);
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            List<tb_box> list = new List<tb_box>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                tb_box item = new tb_box();
                item.fi_BoxID = SQLiteDBHelper.intDB(dr["fi_BoxID"]);
                item.fi_Board = SQLiteDBHelper.intDB(dr["fi_Board"]);
                item.fi_Channel = SQLiteDBHelper.intDB(dr["fi_Channel"]);
                item.fi_ModbusNO = SQLiteDBHelper.intDB(dr["fi_ModbusNO"]);
                item.fi_ModbusAddr = SQLiteDBHelper.intDB(dr["fi_ModbusAddr"]);
                item.fi_LockStatus = SQLiteDBHelper.intDB(dr["fi_LockStatus"]);
                item.fi_BoxSize = SQLiteDBHelper.intDB(dr["fi_BoxSize"]);
                item.fi_BoxStatus = SQLiteDBHelper.intDB(dr["fi_BoxStatus"]);
                item.fi_BoxHot = SQLiteDBHelper.intDB(dr["fi_BoxHot"]);
                list.Add(item);
            }
            return list;
        }
        /// <summary>
        /// 获取空闲格口
        /// </summary>
        /// <returns></returns>
        public static List<tb_box> GetBoxFree(int boxSize, int count, int hot)
        {
            // A count of 0 returns null at once. Otherwise LIMIT 0,count takes at most count idle
            // boxes of the size and hot value given. For example, boxSize 3, count 2 and hot 1
            // asks for up to two idle small hot boxes, but fewer may come back, so callers must
            // check the length. A negative count means no limit in SQLite. fi_BoxSize and
            // fi_BoxStatus are not selected and stay 0.
            if (count == 0) return null;
            string strSql = "select fi_BoxID,fi_Board,fi_Channel,fi_LockStatus,fi_BoxHot,fi_ModbusNO,fi_ModbusAddr from tb_box "
                + "where fi_DeviceID=" + CDataMgr.DeviceID + " and fi_BoxSize=" + boxSize + " and fi_BoxStatus=" + (int)BaseUI.BoxStatus.Box_Ideal + " and fi_BoxHot=" + hot
                + " limit 0," + count;
            DataTable dt = SQLiteDBHelper.Query(strSql);
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            List<tb_box> list = new List<tb_box>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                tb_box item = new tb_box();
                item.fi_BoxID = SQLiteDBHelper.intDB(dr["fi_BoxID"]);
                item.fi_Board = SQLiteDBHelper.intDB(dr["fi_Board"]);
                item.fi_Channel = SQLiteDBHelper.intDB(dr["fi_Channel"]);
                item.fi_LockStatus = SQLiteDBHelper.intDB(dr["fi_LockStatus"]);
                item.fi_BoxHot = SQLiteDBHelper.intDB(dr["fi_BoxHot"]);
                item.fi_ModbusNO = SQLiteDBHelper.intDB(dr["fi_ModbusNO"]);
                item.fi_ModbusAddr = SQLiteDBHelper.intDB(dr["fi_ModbusAddr"]);
                list.Add(item);
            }
            return list;
        }

        #endregion

        #region tb_order

        /// <summary>
        /// 加载订单信息
        /// </summary>
        public static List<tb_order> GetOrderInfo()
        {
            // Reads every order of the device, oldest first. strStatus is filled from
            // OrderStatus.GetOrderStatusCH for display. fi_SerialID is not selected and stays 0;
            // GetWaitOrder is the lookup that reads it.
            string strSql = "select fs_OrderID,fi_Status,fs_Box,fs_DeliverUid,fs_DeliverTime,fs_PickUpTime,fs_QJMM from tb_Order where fi_DeviceID=" + CDataMgr.DeviceID + " order by fi_ID asc";
            DataTable dt = SQLiteDBHelper.Query(strSql);
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            List<tb_order> list = new List<tb_order>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                tb_order item = new tb_order();
                item.fs_OrderID = SQLiteDBHelper.strDB(dr["fs_OrderID"]);
                item.fi_Status = SQLiteDBHelper.intDB(dr["fi_Status"]);
                item.strStatus = BaseUI.OrderStatus.GetOrderStatusCH(item.fi_Status);
                item.fs_Box = SQLiteDBHelper.strDB(dr["fs_Box"]);
                item.fs_DeliverUid = SQLiteDBHelper.strDB(dr["fs_DeliverUid"]);
                item.fs_DeliverTime = SQLiteDBHelper.strDB(dr["fs_DeliverTime"]);
                item.fs_PickUpTime = SQLiteDBHelper.strDB(dr["fs_PickUpTime"]);
                item.fs_QJMM = SQLiteDBHelper.strDB(dr["fs_QJMM"]);
                list.Add(item);
            }
            return list;
        }

        #endregion


        #region Statistics

        /// <summary>
        /// Counts idle boxes of every size and temperature; a failed query or no row gives 0.
        /// </summary>
        public static int GetBoxRemainCount()
        {
            string strSql = "select count(fi_ID) as nCount from tb_Box where fi_DeviceID=" + CDataMgr.DeviceID + " and fi_BoxStatus=" + (int)BaseUI.BoxStatus.Box_Ideal;
            DataTable dt = SQLiteDBHelper.Query(strSql);
            if (dt == null || dt.Rows.Count == 0)
                return 0;
            return SQLiteDBHelper.intDB(dt.Rows[0]["nCount"]);
        }
        /// <summary>
        /// An aggregate without GROUP BY yields one row, in which each SUM adds 1 per idle box of
        /// its size. For example, two idle Box_Big and three idle Box_Small boxes at the given hot
        /// value give bigbox 2 and smallbox 3, and Box_Normal is not counted. When no box matches,
        /// SUM is NULL, which intDB turns into 0. If the query fails, both ref arguments keep their
        /// incoming values.
        /// </summary>
        public static void GetBoxRemain(ref int bigbox, ref int smallbox, int hot)
        {
            string strSql = "select "
                + "sum(case fi_BoxSize when " + (int)BaseUI.BoxSize.Box_Big + " then 1 else 0 end) AS nBigCount,"
                + "sum(case fi_BoxSize when " + (int)BaseUI.BoxSize.Box_Small + " then 1 else 0 end) AS nSmallCount "
                + "from tb_Box where fi_DeviceID=" + CDataMgr.DeviceID + " and fi_BoxStatus=" + (int)BaseUI.BoxStatus.Box_Ideal + " and fi_BoxHot=" + hot;
            DataTable dt = SQLiteDBHelper.Query(strSql);
            if (dt == null || dt.Rows.Count == 0)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                bigbox = SQLiteDBHelper.intDB(dr["nBigCount"]);
                smallbox = SQLiteDBHelper.intDB(dr["nSmallCount"]);
            }
        }

        #endregion


        #region 操作记录

        /// <summary>
        /// The insert is only queued through OnlyServerSql, so tb_BoxEventLog is not written
        /// locally. Quotes in note are doubled here for the statement and doubled again by
        /// OnlyServerSql for the queue. A null note concatenates as nothing and leaves ''. now.Key
        /// and now.Value feed the numeric and text time columns.
        /// </summary>
        public static void AddBoxEventLog(LockEntity entity,string note)
        {
            CTimestamp now = Commond.GetNowTime();
            string strSql = "insert into tb_BoxEventLog("
                            + "fi_DeviceID,fi_BoxID,fs_TriggerID,fi_DateTime,fs_DateTime,fs_Content"
                            + ") values('"
                            + CDataMgr.DeviceID + "','"
                            + entity.BoxID + "','"
                            + SqlText(CDataMgr.LoginPhone) + "','"
                            + now.Key + "','"
                            + now.Value + "','"
                            + (note == null ? note : note.Replace("'", "''")) + "')";
            OnlyServerSql(strSql);
        }
        /// <summary>
        /// Same pattern as AddBoxEventLog, for tb_DeviceLog: the row is queued, not run locally.
        /// </summary>
        public static void AddDeviceLog(int logType, string note)
        {
            CTimestamp now = Commond.GetNowTime();
            string strSql = "insert into tb_DeviceLog("
                            + "fi_DeviceID,fi_LogTime,fs_LogTime,fi_LogType,fs_LogNote"
                            + ") values('"
                            + CDataMgr.DeviceID + "','"
                            + now.Key + "','"
                            + now.Value + "','"
                            + logType + "','"
                            + (note == null ? note : note.Replace("'", "''")) + "')";
            OnlyServerSql(strSql);
        }

        #endregion


        #region 订单管理

        /// <summary>
        /// Finds the box by board and channel instead of box ID; the update runs locally and is
        /// queued.
        /// </summary>
        public static void UpdateLockStatus(int board, int channel, int lockstatus)
        {
            string strSql = "update tb_box set fi_LockStatus=" + lockstatus + " where fi_DeviceID=" + CDataMgr.DeviceID + " and fi_Board=" + board + " and fi_Channel=" + channel;
            SyncServerSql(strSql);
        }
        
        /// <summary>
        /// Convert.ToString(null) gives an empty string, so a null value becomes '' in the
        /// statement.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// box is a comma-separated ID list placed inside IN (...); for example, "3,7" updates
        /// boxes 3 and 7.
        /// </summary>
        private static void UpdateBoxStatus(string box, int boxstatus)
        {
            string strSql = "update tb_Box set fi_BoxStatus=" + boxstatus + " where fi_DeviceID=" + CDataMgr.DeviceID + " and fi_BoxID in (" + box + ")";
            SyncServerSql(strSql);
        }

        /// <summary>
        /// 订单-成功-投放
        /// 1:创建本地数据库订单记录
        /// 2:更新箱格状态
        /// </summary>
        public static void SuccessOrderPut(string box, string qjmm)
        {
            // The serial ID is the device ID text followed by now.Key, and GetWaitOrder reads it
            // back with longDB, so the joined digits must fit in a long. The order insert runs
            // before the box update, and each statement is run and queued on its own. box must be
            // a bare ID list, because UpdateBoxStatus puts it inside IN (...).
            CTimestamp now = Commond.GetNowTime();
            //生成本地订单流水号
            string fi_SerialID = CDataMgr.DeviceID + now.Key;
            //写入本地订单信息
            string strAdd = "insert into tb_Order (fi_SerialID,fs_OrderID,fi_DeviceID,fs_Box,fi_Status,fi_DeliverTime,fs_DeliverTime,fs_DeliverUid,fs_Phone,fs_QJMM) values('"
                + fi_SerialID + "','"
                + SqlText(CDataMgr.OrderID) + "','"
                + CDataMgr.DeviceID + "','"
                + SqlText(box) + "','"
                + BaseUI.OrderStatus.Package_DeliverComplete + "','"
                + now.Key + "','"
                + now.Value + "','"
                + SqlText(CDataMgr.LoginPhone) + "','"
                + SqlText(CDataMgr.Phone) + "','"
                + SqlText(qjmm) + "')";
            SyncServerSql(strAdd);
            UpdateBoxStatus(box, (int)BaseUI.BoxStatus.Box_Busy);

        }
        /// <summary>
        /// 订单-取货
        /// </summary>
        public static void SuccessOrderGet(string box)
        {
            // Needs CDataMgr.CurrentGetOrder set first, for example from GetWaitOrder, because the
            // update targets its fi_SerialID. The box then returns to Box_Ideal, so GetBoxFree and
            // the remain counts include it again.
            CTimestamp now = Commond.GetNowTime();
            string strUpd = "update tb_Order set fi_Status=" + BaseUI.OrderStatus.Package_UserTakeComplete + ",fi_PickUpTime=" + now.Key + ",fs_PickUpTime='" + now.Value + "' where fi_SerialID='" + CDataMgr.CurrentGetOrder.fi_SerialID + "'";
            SyncServerSql(strUpd);
            UpdateBoxStatus(box, (int)BaseUI.BoxStatus.Box_Ideal);
        }
        /// <summary>
        /// 查询等待取货的订单
        /// </summary>
        public static tb_order GetWaitOrder(string where)
        {
            // The where text follows the device filter directly and must start with a connector
            // such as " and ". Only the first matching row is read, and with no ORDER BY SQLite
            // decides which row that is.
            string strSql = "select fi_SerialID,fs_OrderID,fs_Box from tb_Order where fi_DeviceID=" + CDataMgr.DeviceID + where + " limit 0,1";
            DataTable dt = SQLiteDBHelper.Query(strSql);
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            tb_order result = new tb_order();
            result.fi_SerialID = SQLiteDBHelper.longDB(dt.Rows[0]["fi_SerialID"]);
            result.fs_OrderID = SQLiteDBHelper.strDB(dt.Rows[0]["fs_OrderID"]);
            result.fs_Box = SQLiteDBHelper.strDB(dt.Rows[0]["fs_Box"]);
            return result;
        }


        #endregion

    }
}
