/*
 * Builds a JSON request for a document-signing component and passes it to a WebSocketClient.
 * StartAsync and WebSocketAsync both send their five file arguments through getJson. getJson nests
 * them in a CAent inside a SignatureSealComponentConfig, alongside fixed trading-system and
 * component settings, then wraps that in a MessageModel and serialises it with Json.NET. Both
 * entry points catch any exception thrown in their bodies and only print its message, so the
 * caller continues normally. SendMessage is a separate path that opens its own ClientWebSocket on
 * each call.
 */
using Newtonsoft.Json;
using System;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace BiddingApp.BLL.Utilt
{
    public class CASignatureTool
    {
        /// <summary>
        /// Each CASignatureTool gets its own ClientWebSocket from this initializer; SendMessage
        /// replaces it on the instance it creates before connecting.
        /// </summary>
        private ClientWebSocket _webSocket = new ClientWebSocket();


        /// <summary>
        /// Builds the request JSON via getJson and hands it to a new WebSocketClient. It runs
        /// synchronously and returns nothing.
        /// </summary>
        public void StartAsync(string awaitingSignatureFilePath, string awaitingSignatureFileName, string signatureFileSavePath
           , string signatureFileName, string awaitingSignatureFileType)
        {
            try
            {
                string json = getJson( awaitingSignatureFilePath,  awaitingSignatureFileName,  signatureFileSavePath
             ,  signatureFileName,  awaitingSignatureFileType);

                WebSocketClient client = new WebSocketClient();
                client.WebSocket(json);

            }
            catch (Exception ex)
            {
                // Only the message is printed; the exception type and stack trace are dropped and
                // the method returns normally.
                Console.WriteLine(ex.Message);
            }

        }

        /// <summary>
        /// The body contains no await, so it runs synchronously and the returned Task is already
        /// complete when the call returns. Exceptions are printed rather than stored in the Task.
        /// </summary>
        public async Task WebSocketAsync(string awaitingSignatureFilePath, string awaitingSignatureFileName, string signatureFileSavePath
            , string signatureFileName, string awaitingSignatureFileType)
        {
            try
            {
                string msg = getJson( awaitingSignatureFilePath, awaitingSignatureFileName, signatureFileSavePath
             , signatureFileName, awaitingSignatureFileType);

                WebSocketClient client = new WebSocketClient();
                client.WebSocket(msg);

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

        }

        // Sends a message via a standalone WebSocket.
        private static void SendMessage(string uri, string message)
        {
            try
            {
                CASignatureTool sample = new CASignatureTool();

                sample._webSocket = new ClientWebSocket();
                var cancellationToken = CancellationToken.None;
                sample._webSocket.ConnectAsync(new Uri(uri), cancellationToken);
                // Encoding.ASCII replaces every non-ASCII character, such as Chinese text, with
                // '?' before the bytes are sent.
                var bytesMessage = System.Text.Encoding.ASCII.GetBytes(message);
                sample._webSocket.SendAsync(new ArraySegment<byte>(bytesMessage), WebSocketMessageType.Text, true, cancellationToken);
                sample._webSocket.CloseAsync(WebSocketCloseStatus.NormalClosure, "Done", cancellationToken);

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Places the five arguments in CAent as the document section, next to a
        /// TradingSystemConfig and a CaShareComponentConfig built from fixed values. All of it is
        /// wrapped as keyParameter of a MessageModel. With Json.NET's default settings the output
        /// has the shape
        /// {"CAShareUseScene":…,"keyParameter":{"document":{…},"tradingSystemConfig":{…},"caShareComponentConfig":{…}}},
        /// with keys spelled exactly as the properties.
        /// </summary>
        public string getJson( string awaitingSignatureFilePath, string awaitingSignatureFileName, string signatureFileSavePath
            , string signatureFileName, string awaitingSignatureFileType)
        {
            CAent document = new CAent() { awaitingSignatureFilePath = awaitingSignatureFilePath
                , awaitingSignatureFileName = awaitingSignatureFileName, signatureFileSavePath = signatureFileSavePath, signatureFileName = signatureFileName
            ,awaitingSignatureFileType= awaitingSignatureFileType
            };
            TradingSystemConfig tradingSystemConfig = new TradingSystemConfig()
            {
                callbackRequestUrl = ""//交易系统回调地址,代表交易系统的唯一标识
            };
            // Endpoint and credentials are fixed here, so every request this method builds carries
            // the same values.
            CaShareComponentConfig caShareComponentConfig = new CaShareComponentConfig()
            {
                tradingSystemCode = "<trading-system-code>",//交易系统编码
                serviceUrl = "http://203.0.113.10:28992",
                clientId = "<client-id>",
                clientSecret = "<client-secret>",
                signatureSecret = "<signature-secret>"
            };
            SignatureSealComponentConfig signatureSealComponentConfig = new SignatureSealComponentConfig()
            {
                document = document,
                tradingSystemConfig = tradingSystemConfig,
                caShareComponentConfig = caShareComponentConfig
            };
            MessageModel model = new MessageModel()
            {
                CAShareUseScene = "00",
                keyParameter = signatureSealComponentConfig
            };
            string json = JsonConvert.SerializeObject(model);

            // Prints a blank line and a separator on every call; the JSON itself is not printed.
            Console.WriteLine();

            Console.WriteLine("***********************************************************************************");


            return json;


        }

        /// <summary>
        /// Document section of the request. Its property names become the JSON keys, so renaming a
        /// property changes the message sent.
        /// </summary>
        public class CAent
        {
            /// <summary>
            /// 待签代签名件路径
            /// </summary>
            public string awaitingSignatureFilePath { get; set; }
            /// <summary>
            /// 待签代签名件名称
            /// </summary>
            public string awaitingSignatureFileName { get; set; }
            /// <summary>
            /// 签名文件保存路径
            /// </summary>
            public string signatureFileSavePath { set; get; }
            /// <summary>
            /// 签名文件名称
            /// </summary>
            public string signatureFileName { get; set; }
            /// <summary>
            /// 待签名文件类型[PDF、FILE]
            /// </summary>
            public string awaitingSignatureFileType { get; set; }
        }
         /// <summary>
        /// 交易系统配置
        /// </summary>
        public class TradingSystemConfig
        {
            /// <summary>
            /// 交易系统回调地址,代表交易系统的唯一标识 
            /// </summary>
            public string callbackRequestUrl { get; set; }
        }
        /// <summary>
        /// CA组件配置信息
        /// </summary>
        public class CaShareComponentConfig
        {
            /// <summary>
            /// 业务系统编号
            /// </summary>
            public string tradingSystemCode { get; set; }
            /// <summary>
            /// CA组件服务地址
            /// </summary>
            public string serviceUrl { get; set; }
            /// <summary>
            /// ClientId字段
            /// </summary>
            public string clientId { get; set; }
            /// <summary>
            /// ClientSecret字段
            /// </summary>
            public string clientSecret { get; set; }
            /// <summary>
            /// signatureSecret字段
            /// </summary>
            public string signatureSecret { get; set; }


        }

        /// <summary>
        /// Top-level object that getJson serialises; keyParameter carries the whole signing
        /// configuration.
        /// </summary>
        public class MessageModel
        {
            /// <summary>
            /// 参数标记位
            /// </summary>
            public string CAShareUseScene { get; set; }
            //  获取 签章的参数。
            public SignatureSealComponentConfig keyParameter { get; set; }
        }

        /// <summary>
        /// 印章签名配置
        /// </summary>
        public class SignatureSealComponentConfig
        {
            /// <summary>
            /// 待签名文档 
            /// </summary>
            public CAent document { get; set; }
            /// <summary>
            /// 交易系统信息配置
            /// </summary>
            public TradingSystemConfig tradingSystemConfig { get; set; }
            /// <summary>
            /// CA组件配置信息
            /// </summary>
            public CaShareComponentConfig caShareComponentConfig { get; set; }

        }
    }
}
