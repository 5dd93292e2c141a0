/*
 * Posts a text message to the server address in the config file and returns the reply, logging
 * both the exchange and any failure.
 */
using FoodBox.BaseUI;
using System;
using System.Configuration;
using System.Net;
using System.Text;

namespace FoodBox.Function.rest
{
    /// <summary>
    /// 向运营服务器（App.config 的 ServerUrl）提交报文
    /// </summary>
    public class PostHelper
    {
        /// <summary>
        /// 提交报文，返回服务器应答；服务器不可达时写日志并返回null
        /// </summary>
        public static string Process(FormCase eFormCase, string data)
        {
            string url = ConfigurationManager.AppSettings["ServerUrl"];
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    // UploadString sends a POST with the UTF-8 text as the body and blocks until
                    // the whole reply is read.
                    string result = client.UploadString(url, data);
                    LogHelper.AppendLog("[Post] <" + eFormCase + ">,url:" + url + ",send:" + data + ",recv:" + result, "log");
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Every exception ends here, a missing ServerUrl setting included, as a log line
                // and a null reply.
                LogHelper.AppendLog("[Error] <Post> <" + eFormCase + ">,url:" + url + ",send:" + data + ",exception:" + ex.Message, "log");
                return null;
            }
        }
    }
}
