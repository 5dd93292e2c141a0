/*
 * Runs SQL text against the SQLite file Data.db3 and converts column values to string, int or
 * long. Query and Execute each open their own connection and close it before returning, with
 * Pooling=true in the connection string. Errors raised while running a statement are logged, not
 * thrown, and callers get an empty table or -1. Open sits outside the try blocks, so a failure to
 * open the connection does propagate. The converters return "" or 0 for DBNull and for failed
 * conversions.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace FoodBox.Function.db
{
    /// <summary>
    /// With FailIfMissing=false, SQLite creates an empty database file if none exists, and queries
    /// on its missing tables then fail and are logged.
    /// </summary>
    public class SQLiteDBHelper
    {
        //数据库文件Data.db3与exe在同一目录
        private static string m_strConnect = "Data source=Data.db3;Pooling=true;FailIfMissing=false";

        /// <summary>
        /// 执行SQL查询语句，返回DataTable结果集
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static DataTable Query(string strSql)
        {
            // A new table is returned even when Fill throws, so callers cannot tell an error from
            // zero rows.
            DataTable dt = new DataTable();
            using (SQLiteConnection conn = new SQLiteConnection(m_strConnect))
            {
                conn.Open();
                using (SQLiteDataAdapter sqlDa = new SQLiteDataAdapter(strSql, conn))
                {
                    try
                    {
                        // A command that runs past 30 seconds throws, and the catch below logs it.
                        sqlDa.SelectCommand.CommandTimeout = 30;
                        sqlDa.Fill(dt);
                    }
                    catch (System.Exception ex)
                    {
                        LogHelper.AppendLog("[Error] <SQL-Query>,exception:" + ex.Message + ",sql:" + strSql, "log");
                    }
                }
                conn.Close();
            }
            return dt;
        }
        /// <summary>
        /// 执行SQL操作语句，返回影响的记录数
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static int Execute(string strSql, params SQLiteParameter[] parameters)
        {
            // Stays -1 when the statement throws. A result of 0 is logged as an error below, which
            // includes any UPDATE or DELETE that matched nothing.
            int dataSize = -1;
            using (SQLiteConnection conn = new SQLiteConnection(m_strConnect))
            {
                conn.Open();
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    try
                    {
                        cmd.CommandText = strSql;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = 30;
                        // With no extra arguments, params gives an empty array and AddRange adds
                        // nothing; DBMgr passes none and builds its values into the text.
                        cmd.Parameters.AddRange(parameters);
                        dataSize = cmd.ExecuteNonQuery();
                    }
                    catch (System.Exception ex)
                    {
                        LogHelper.AppendLog("[Error] <SQL-Execute>,exception:" + ex.Message + ",sql:" + strSql, "log");
                    }
                }
                conn.Close();
            }
            if (dataSize == 0)
            {
                LogHelper.AppendLog("[Error] <SQL-Execute>,rows_affecte==0,sql:" + strSql, "log");
            }
            return dataSize;
        }
        /// <summary>
        /// object对象-->string对象
        /// </summary>
        public static string strDB(object val)
        {
            // A DBNull value and a value whose ToString throws both give "", so callers see them
            // the same as an empty value.
            string result = string.Empty;
            if (!Convert.IsDBNull(val))
            {
                try
                {
                    result = val.ToString();
                }
                catch (System.Exception ex)
                {
                    LogHelper.AppendLog("[Error] <SQL-strDB>,errmsg:" + ex.Message, "log");
                }
            }
            return result;
        }
        /// <summary>
        /// object对象-->int对象
        /// </summary>
        public static int intDB(object val)
        {
            // DBNull and values Convert.ToInt32 rejects both come back as 0. For example, text
            // "abc" logs an error and yields 0, while a double 2.5 becomes 2 because Convert
            // rounds halves to even.
            int result = 0;
            if (!Convert.IsDBNull(val))
            {
                try
                {
                    result = Convert.ToInt32(val);
                }
                catch (System.Exception ex)
                {
                    LogHelper.AppendLog("[Error] <SQL-intDB>,errmsg:" + ex.Message, "log");
                }
            }
            return result;
        }
        /// <summary>
        /// object对象-->long对象
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static long longDB(object val)
        {
            // Same as intDB but 64-bit; it reads fi_SerialID, whose joined digits can go past the
            // int range.
            long result = 0;
            if (!Convert.IsDBNull(val))
            {
                try
                {
                    result = Convert.ToInt64(val);
                }
                catch (System.Exception ex)
                {
                    LogHelper.AppendLog("[Error] <SQL-longDB>,errmsg:" + ex.Message, "log");
                }
            }
            return result;
        }
    }
}
