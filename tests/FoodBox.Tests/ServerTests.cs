/*
 * Checks the messages sent to the operation server. The cases are a 1001 message posted to a
 * listener on the configured address, the text of a 1002 message, and a post that fails because
 * nothing is listening.
 */
using FoodBox.BaseUI;
using FoodBox.Function.rest;
using System.Configuration;
using Xunit;

namespace FoodBox.Tests
{
    public class ServerTests : TestData
    {
        [Fact]
        public void Process1001_PostsMessageAndLogsAnswer()
        {
            StartMain();
            CDataMgr.LoginPhone = "13800138000";
            CDataMgr.LoginPwd = "pw";
            var server = new FoodServer.Server();
            server.Start(ConfigurationManager.AppSettings["ServerUrl"]);
            try
            {
                CWebApiHandleBase.Process1001(0);
            }
            finally
            {
                server.Stop();
            }

            // A # follows each field, the last one included; the listener answers 0 for a
            // well-formed 1001 message.
            Assert.Equal(new[] { "1001#1001#13800138000#pw#0#" }, server.Received);
            Assert.Contains("send:1001#1001#13800138000#pw#0#,recv:1001#0#", NewLog());
        }

        [Fact]
        public void Process1002_GivesMessageText()
        {
            CDataMgr.LoginPhone = "13800138000";
            // The phone in the message is the argument, not LoginPhone.
            Assert.Equal("1002#1001#13900139000#abc#", CWebApiHandleBase.Process1002("13900139000", "abc"));
        }

        [Fact]
        public void Post_ServerDownIsLoggedNotThrown()
        {
            // With no listener started, the post fails, returns null and writes an error line
            // tagged with the form case.
            Assert.Null(PostHelper.Process(FormCase.Form_Put, "1002#1001##abc#"));
            Assert.Contains("[Error] <Post> <Form_Put>", NewLog());
        }
    }
}
