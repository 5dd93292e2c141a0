using FoodBox;
using FoodBox.UI;
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FoodBox.Tests
{
    /// <summary>
    /// Each test starts as the program does: a fresh Data.db3 beside the exe, made from the shipped schema.
    /// </summary>
    public abstract class TestData : IDisposable
    {
        protected static readonly string LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
        private readonly long m_logStart;

        protected TestData()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            SQLiteConnection.ClearAllPools();
            File.Delete("Data.db3");
            m_logStart = File.Exists(LogFile) ? new FileInfo(LogFile).Length : 0;
            Program.InitData();
        }

        /// <summary>
        /// The main window as Program.Main makes and shows it, and the deposit screen inside it.
        /// </summary>
        protected frmPut StartMain()
        {
            CDataMgr.MainHandle = new frmMain();
            CDataMgr.MainHandle.Show();
            return CDataMgr.MainHandle.Controls.OfType<frmPut>().Single();
        }

        protected static string Text(Control form, string name)
        {
            return form.Controls[name].Text;
        }

        /// <summary>
        /// Keys as the on-screen pad sends them.
        /// </summary>
        protected static void Type(string box, string digits)
        {
            CDataMgr.MainHandle.OnTTKeyBoardInput(BaseUI.KeyType.Key_TEXTBOX_FORCECHANGE, box);
            foreach (char c in digits)
            {
                if (c == '<')
                    CDataMgr.MainHandle.OnTTKeyBoardInput(BaseUI.KeyType.Key_SPACE, BaseUI.KeyValue.PIN_PRESSED_SPACE);
                else
                    CDataMgr.MainHandle.OnTTKeyBoardInput(BaseUI.KeyType.Key_NUMBER, c.ToString());
            }
        }

        protected static void Enter()
        {
            CDataMgr.MainHandle.OnTTKeyBoardInput(BaseUI.KeyType.Key_ENTER, BaseUI.KeyValue.PIN_PRESSED_ENTER);
        }

        /// <summary>
        /// A tap on a control, as the touch screen gives it.
        /// </summary>
        protected static void Tap(Control form, string name)
        {
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(form.Controls[name], new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// What the program wrote to its log since the test began.
        /// </summary>
        protected string NewLog()
        {
            using (FileStream stream = new FileStream(LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Seek(m_logStart, SeekOrigin.Begin);
                return new StreamReader(stream).ReadToEnd();
            }
        }

        public void Dispose()
        {
            if (CDataMgr.MainHandle != null)
            {
                CDataMgr.MainHandle.Dispose();
                CDataMgr.MainHandle = null;
            }
        }
    }
}
