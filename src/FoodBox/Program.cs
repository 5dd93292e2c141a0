/*
 * Starts the kiosk. It fixes the working directory to the executable's folder, loads the device
 * number, creates the tables on first run, and then runs the main window as the application's
 * message loop.
 */
using FoodBox.Function.db;
using FoodBox.UI;
using System;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace FoodBox
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            //Data.db3 与 exe 在同一目录
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            InitData();
            Application.EnableVisualStyles();
            CDataMgr.MainHandle = new frmMain();
            Application.Run(CDataMgr.MainHandle);
        }

        /// <summary>
        /// 读取配置；数据库没有表时按 Data.sql 建表并写入本柜格口
        /// </summary>
        public static void InitData()
        {
            CDataMgr.DeviceID = ConfigurationManager.AppSettings["DeviceID"];
            // A missing tb_box table is taken to mean an empty database. The whole Data.sql script
            // then runs in one call, with @DeviceID bound to this device's number.
            if (SQLiteDBHelper.Query("select name from sqlite_master where type='table' and name='tb_box'").Rows.Count == 0)
            {
                string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data.sql"));
                SQLiteDBHelper.Execute(schema, new SQLiteParameter("@DeviceID", CDataMgr.DeviceID));
            }
        }
    }
}
