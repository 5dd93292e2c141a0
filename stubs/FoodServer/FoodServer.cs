// 替身（stand-in）：运营服务器无法获得，这是本机 127.0.0.1 上的一个小替身。
// 它在 App.config 的 ServerUrl 上接收柜机 POST 的报文，按 # 拆分，检查命令号（1001、1002）与字段数，
// 记录收到的报文，并按收到的内容应答：格式正确为 "命令号#0#"，否则为 "命令号#1#"。
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace FoodServer
{
    public class Server
    {
        // 命令号 -> 字段数（含命令号）
        private static readonly Dictionary<string, int> m_fieldCount = new Dictionary<string, int>
        {
            { "1001", 5 },
            { "1002", 4 }
        };

        private HttpListener m_listener = new HttpListener();

        /// <summary>
        /// 收到的报文
        /// </summary>
        public List<string> Received = new List<string>();

        public static void Main()
        {
            new Server().Start(ConfigurationManager.AppSettings["ServerUrl"]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(string url)
        {
            m_listener.Prefixes.Add(url);
            m_listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
            Console.WriteLine("FoodServer listening on " + url);
        }

        public void Stop()
        {
            m_listener.Close();
        }

        private void Listen()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = m_listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string message = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                string answer = Answer(message);
                lock (Received)
                {
                    Received.Add(message);
                }
                Console.WriteLine("recv:" + message + " answer:" + answer);
                byte[] data = Encoding.UTF8.GetBytes(answer);
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            }
        }

        private static string Answer(string message)
        {
            // 每个字段后都跟 #，所以拆分后最后一段为空
            string[] fields = message.Split('#');
            int count;
            bool ok = m_fieldCount.TryGetValue(fields[0], out count)
                && fields.Length == count + 1 && fields[count].Length == 0;
            return fields[0] + "#" + (ok ? 0 : 1) + "#";
        }
    }
}
