using System;
using System.Net.WebSockets;
using System.Text;
using System.Threading.Tasks;

namespace BiddingApp.BLL.Utilt
{
    public class WebSocketClient
    {
        /// <summary>
        /// 启动ca活检工具
        /// </summary>
        public void Start()
        {
            string protocol = "CAShareDetectInstallTool";
            // Opened read-only under HKEY_CLASSES_ROOT. The protocol must be registered, because
            // OpenSubKey returns null otherwise and reading the value then fails.
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(protocol + "\\shell\\open\\command", false);
            string command = key.GetValue("").ToString();
            // The registered command ends with the "%1" placeholder for the launch URL. Removing
            // it leaves the program path, so tool.exe "%1" becomes tool.exe.
            string path = command.Replace("\"%1\"", "").Trim();
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.CreateNoWindow = true;
            // The protocol-style URL is passed directly as the argument, in place of %1.
            process.StartInfo.Arguments = "CAShareDetectInstallTool://websocket?flag=1";
            process.StartInfo.FileName = path;
            process.Start();
            // Blocks two more seconds after launch without checking on the process.
            Task.Delay(TimeSpan.FromSeconds(2)).Wait();
        }

        /// <summary>
        /// WebSocket连接
        /// </summary>
        /// <param name="msg"></param>
        public void WebSocket(string msg)
        {
            try
            {
                ClientWebSocket client = new ClientWebSocket();
                // A default token never cancels, so each wait lasts until its operation ends or
                // fails.
                var cancellationToken = new System.Threading.CancellationToken();
                string url = "ws://localhost:12345";
                client.ConnectAsync(new Uri(url), cancellationToken).Wait();
                var messageBuffer = Encoding.UTF8.GetBytes(msg);
                System.Threading.Thread.Sleep(2000);
                // The whole message is sent as one text frame, with endOfMessage set to true.
                client.SendAsync(new ArraySegment<byte>(messageBuffer), WebSocketMessageType.Text, true, cancellationToken).Wait();
                client.CloseAsync(WebSocketCloseStatus.NormalClosure, "Done", cancellationToken).Wait();
            }
            catch (Exception ex)
            {
                // Any failure, including no listener on the port, is only written to the console,
                // and the caller is not told.
                Console.WriteLine(ex.Message);
            }

        }
    }

}
