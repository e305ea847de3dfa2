using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using EntFile.BLL;
using Xunit;

namespace EntFile.Tests
{
    /// <summary>The file service calls of BLL.FileOperator, against a small server of the test's own.</summary>
    public class ServiceCallTests
    {
        [Fact]
        public void FileOperatorSendsNamesWholeAndTellsAFailedReply()
        {
            BlockingCollection<NameValueCollection> asked = new BlockingCollection<NameValueCollection>();
            // The server thread's lambda captures this variable, so assigning it later changes
            // every reply after that.
            string reply = "{\"code\":\"200\",\"data\":\"7\"}";
            HttpListener server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:8734/");
            server.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext ctx = server.GetContext();
                    asked.Add(ctx.Request.QueryString);
                    byte[] body = Encoding.UTF8.GetBytes(reply);
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
            FileOperator op = new FileOperator();
            typeof(FileOperator).GetField("BaseUrl", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(op, "http://127.0.0.1:8734/");
            // The name holds &, # and +, so any of them sent unescaped in the query would cut or
            // change the Name read back.
            string name = "a&b #1+2.txt";

            Assert.True(op.CreateFolder("t", "5", name));
            Assert.Equal(name, asked.Take()["Name"]);
            Assert.Equal("7", op.CreateFile("t", "5", "1", "http://oss.example/k?x=1&y=2", name, "10"));
            NameValueCollection file = asked.Take();
            // Url carries its own ? and &, and all three values must come back whole.
            Assert.Equal(new[] { "http://oss.example/k?x=1&y=2", name, "10" }, new[] { file["Url"], file["Name"], file["Size"] });

            // A reply that is no JSON is a failure, told by the result.
            reply = "";
            Assert.False(op.CreateFolder("t", "5", "c"));
        }
    }
}
