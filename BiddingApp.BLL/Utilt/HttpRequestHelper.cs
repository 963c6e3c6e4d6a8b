/*
 * Builds and sends HTTP requests to remote services and returns the response bodies as strings,
 * blocking the calling thread on each call. Four POST methods carry a set of signed headers built
 * by getToken. getToken creates a timestamp and a nonce and stores them on the per-instance config
 * object. The Signature cases then join these with the feature code into a comma-separated string,
 * adding a tid from the static fields for two of the features, and send it through DataGet to a
 * signer service. Because the Signature cases read the stored timestamp and nonce, the Timestamp
 * and Nonce headers must be produced before the Signature header. The other methods send plain GET
 * or POST requests with a fixed token header.
 */
using System;
using System.Net.Http;
using System.Net;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using System.Collections.Generic;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Net.WebSockets;
using System.Timers;
using System.Security.Cryptography;

namespace BiddingApp.BLL.Utilt
{
    public class HttpRequestHelper
    {

        /// <summary>
        /// Shared by every instance. getToken("SignatureQu") inserts this value unquoted into the
        /// signed businessData, so "42" becomes {"tid":42}. It must be set before
        /// queryQRCodeScannedStatusPost is called.
        /// </summary>
        public static string tid = "";
        /// <summary>
        /// Works like tid but is read by the SignatureuserinfoQu case, so it must be set before
        /// getUserInfoPost.
        /// </summary>
        public static string usertid = "";
        /// <summary>
        /// zhiti接口
        /// </summary>
        /// <param name="url"></param>
        /// <param name="jsonObject"></param>
        /// <returns></returns>
        public string ZhiTiGet(string url, object jsonObject)
        {
            // Each .Result blocks until its step finishes, and the client and its header are
            // disposed when the method returns.
            using (HttpClient client = new HttpClient())
            {
                // 添加 Authorization 头
                client.DefaultRequestHeaders.Add("Authorization", "Token YOUR_API_TOKEN");

                string jsonString = JsonConvert.SerializeObject(jsonObject);
                // The whole object becomes the query string with no parameter name: {a:1} is
                // serialized to {"a":1}, escaped to %7B%22a%22%3A1%7D, and sent as
                // url?%7B%22a%22%3A1%7D.
                string jsonStringEncoded = Uri.EscapeDataString(jsonString);

                // 构造 GET 请求的 URL
                url = url + "?" + jsonStringEncoded;

                // 发送 GET 请求
                HttpResponseMessage response = client.GetAsync(url).Result;

                // A failed status and an unsupported content type both return null, so the return
                // value does not tell the two apart; the reason only goes to the console.
                if (response.IsSuccessStatusCode)
                {
                    if (response.Content.Headers.ContentType.MediaType == "text/plain" || response.Content.Headers.ContentType.MediaType == "application/json")
                    {
                        // 返回响应的内容
                        string responseBody = response.Content.ReadAsStringAsync().Result;
                        return responseBody;
                    }
                    else
                    {
                        Console.WriteLine("响应内容类型不支持：" + response.Content.Headers.ContentType.MediaType);
                        return null;
                    }
                }
                else
                {
                    Console.WriteLine("请求失败，状态码：" + response.StatusCode);
                    return null;
                }
            }

        }

        /// <summary>
        /// haswqrcode接口
        /// </summary>
        /// <param name="Url"></param>
        /// <param name="postDataStr"></param>
        /// <returns></returns>
        public string HttpPost(string Url, string postDataStr)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
            request.Method = "POST";
            request.ContentType = "application/json;charset=UTF-8";
            request.Headers.Add("ServiceCode", "sharedLoginRegistration");
            request.Headers.Add("FeatureCode", "generateLoginQRCode");
            request.Headers.Add("Version", "V1.0.0");
            // This header order is required. Timestamp and Nonce store config.timestamp and
            // config.requestUUID, and the Signature computation reads them and slices them with
            // Substring, so Signature must come after both.
            request.Headers.Add("Authorization", getToken("Authorization"));
            request.Headers.Add("Timestamp", getToken("Timestamp"));
            request.Headers.Add("Nonce", getToken("Nonce"));
            request.Headers.Add("Signature", getToken("Signature"));
            request.Headers.Add("TradingSystemCode", "YOUR_TRADING_SYSTEM_CODE");

            Encoding encoding = Encoding.UTF8;
            byte[] body = encoding.GetBytes(postDataStr);
            // ContentLength counts UTF-8 bytes, not characters, so a body with multi-byte
            // characters is longer than postDataStr.Length.
            request.ContentLength = body.Length;
            Stream stream = request.GetRequestStream();
            stream.Write(body, 0, body.Length);
            stream.Close();
            // GetResponse throws WebException for error status codes, and nothing here catches it,
            // so the exception reaches the caller.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            Stream responseStream = response.GetResponseStream();
            StreamReader sr = new StreamReader(responseStream, encoding);
            string strResult = sr.ReadToEnd();
            sr.Close();
            responseStream.Close();
            return strResult;

        }

        /// <summary>
        /// App Code管理接口
        /// </summary>
        /// <param name="url"></param>
        /// <param name="dic"></param>
        /// <returns></returns>
        public string DataPost(string url, Dictionary<string, string> dic)
        {
            string result = "";
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded";
            req.Headers.Add("ServiceCode", "sharedLoginRegistration");
            req.Headers.Add("FeatureCode", "generateLoginQRCode");
            req.Headers.Add("Version", "V1.0.0");
            // Uses the same header sequence as HttpPost, with null values replaced by empty
            // strings. The signed FeatureCode here is generateLoginQRCode.
            req.Headers.Add("Authorization", getToken("Authorization") ?? "");
            req.Headers.Add("Timestamp", getToken("Timestamp") ?? "");
            req.Headers.Add("Nonce", getToken("Nonce") ?? "");
            req.Headers.Add("Signature", getToken("Signature") ?? "");
            req.Headers.Add("TradingSystemCode", "YOUR_TRADING_SYSTEM_CODE");

            #region 添加Post 参数

            // Keys and values are written without URL encoding, unlike BuildQueryString, so {a=1,
            // b=2} becomes a=1&b=2. Any & or = inside a value must already be encoded by the
            // caller; i only decides whether a separator is needed.
            StringBuilder builder = new StringBuilder();
            int i = 0;
            foreach (var item in dic)
            {
                if (i > 0)
                    builder.Append("&");
                builder.AppendFormat("{0}={1}", item.Key, item.Value);
                i++;
            }
            byte[] data = Encoding.UTF8.GetBytes(builder.ToString());
            req.ContentLength = data.Length;
            // The body must be fully written and the stream disposed before GetResponse is called.
            using (Stream reqStream = req.GetRequestStream())
            {
                reqStream.Write(data, 0, data.Length);
                reqStream.Close();
            }

            #endregion


            // Error status codes surface as WebException from GetResponse and are not caught here.
            HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
            Stream stream = resp.GetResponseStream();

            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                result = reader.ReadToEnd();
                Console.WriteLine("结果：" + result);
            }
            return result;
        }

        /// <summary>
        /// 二次签名认证接口
        /// </summary>
        /// <param name="url"></param>
        /// <param name="dic"></param>
        /// <returns></returns>
        public string queryQRCodeScannedStatusPost(string url, Dictionary<string, string> dic)
        {
            string result = "";
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded";
            req.Headers.Add("ServiceCode", "sharedLoginRegistration");
            req.Headers.Add("FeatureCode", "queryQRCodeScannedStatus");
            req.Headers.Add("Version", "V1.0.0");
            req.Headers.Add("Authorization", getToken("Authorization") ?? "");
            req.Headers.Add("Timestamp", getToken("Timestamp") ?? "");
            req.Headers.Add("Nonce", getToken("Nonce") ?? "");
            // Signs with the SignatureQu variant, which adds businessData built from the static
            // tid. The signature therefore covers the tid as well as the headers, but not the form
            // body in dic.
            req.Headers.Add("Signature", getToken("SignatureQu") ?? "");
            req.Headers.Add("TradingSystemCode", "YOUR_TRADING_SYSTEM_CODE");

            #region 添加Post 参数

            StringBuilder builder = new StringBuilder();
            int i = 0;
            foreach (var item in dic)
            {
                if (i > 0)
                    builder.Append("&");
                builder.AppendFormat("{0}={1}", item.Key, item.Value);
                i++;
            }
            byte[] data = Encoding.UTF8.GetBytes(builder.ToString());
            req.ContentLength = data.Length;
            using (Stream reqStream = req.GetRequestStream())
            {
                reqStream.Write(data, 0, data.Length);
                reqStream.Close();
            }

            #endregion


            HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
            Stream stream = resp.GetResponseStream();

            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                result = reader.ReadToEnd();
                Console.WriteLine("结果：" + result);
            }
            return result;
        }

        /// <summary>
        /// 获取用户数字证书用户实名认证信息接口
        /// </summary>
        /// <param name="url"></param>
        /// <param name="dic"></param>
        /// <returns></returns>
        public string getUserInfoPost(string url, Dictionary<string, string> dic)
        {
            string result = "";
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                req.Headers.Add("ServiceCode", "sharedLoginRegistration");
                req.Headers.Add("FeatureCode", "getUserAuthInfo");
                req.Headers.Add("Version", "V1.0.0");
                req.Headers.Add("Authorization", getToken("Authorization") ?? "");
                req.Headers.Add("Timestamp", getToken("Timestamp") ?? "");
                req.Headers.Add("Nonce", getToken("Nonce") ?? "");
                // Signs with the SignatureuserinfoQu variant, which puts the static usertid into
                // businessData.
                req.Headers.Add("Signature", getToken("SignatureuserinfoQu") ?? "");
                req.Headers.Add("TradingSystemCode", "YOUR_TRADING_SYSTEM_CODE");

                #region 添加Post 参数

                StringBuilder builder = new StringBuilder();
                int i = 0;
                foreach (var item in dic)
                {
                    if (i > 0)
                        builder.Append("&");
                    builder.AppendFormat("{0}={1}", item.Key, item.Value);
                    i++;
                }
                byte[] data = Encoding.UTF8.GetBytes(builder.ToString());
                req.ContentLength = data.Length;
                using (Stream reqStream = req.GetRequestStream())
                {
                    reqStream.Write(data, 0, data.Length);
                    reqStream.Close();
                }

                #endregion


                HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
                Stream stream = resp.GetResponseStream();

                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                {
                    result = reader.ReadToEnd();
                    Console.WriteLine("结果：" + result);
                }
                return result;
            }
            catch (WebException ex)
            {
                // ex.Response is null when no HTTP response arrived, such as on a connection
                // failure, hence the null check below.
                HttpWebResponse errorResp = (HttpWebResponse)ex.Response;

                // Only a 400 response body is returned as if it were a result; any other failure
                // returns the exception message text. A string comes back in every case, so
                // callers must inspect its content.
                if (errorResp != null && errorResp.StatusCode == HttpStatusCode.BadRequest)
                {
                    Stream errorStream = errorResp.GetResponseStream();
                    using (StreamReader errorReader = new StreamReader(errorStream, Encoding.UTF8))
                    {
                        result = errorReader.ReadToEnd();
                        Console.WriteLine("结果：" + result);
                        return result;
                    }
                }
                Console.WriteLine("结果：" + ex.Message);
                return ex.Message;

            }
        }
        /// <summary>
        /// 公共获取ca模块参数
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string getToken(string str)
        {
            // Any key not in the switch gets an empty string.
            string data = "";
            switch (str)
            {
                // Builds HTTP Basic credentials: clientId and clientSecret are joined by a colon,
                // UTF-8 encoded and Base64-encoded, so id:sec becomes Basic aWQ6c2Vj.
                case "Authorization":
                    config.clientId = "YOUR_CLIENT_ID";
                    config.clientSecret = "YOUR_CLIENT_SECRET";
                    config.authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(config.clientId + ":" + config.clientSecret));
                    data = config.authorization;
                    break;

                case "Signature":
                    config.clientId = "YOUR_CLIENT_ID";
                    config.clientSecret = "YOUR_CLIENT_SECRET";
                    config.authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(config.clientId + ":" + config.clientSecret));
                    // The string to sign is these entries joined by TreeMapToString in enumeration
                    // order, as
                    // Authorization=...,FeatureCode=generateLoginQRCode,Nonce=...,ServiceCode=...,Timestamp=...,Version=V1.0.0.
                    // Any change in order or value gives a different signature.
                    Dictionary<string, object> dicTree = new Dictionary<string, object>();
                    dicTree.Add("Authorization", config.authorization);
                    dicTree.Add("FeatureCode", "generateLoginQRCode");
                    // config.requestUUID and config.timestamp hold the values from the latest
                    // Nonce and Timestamp calls on this instance. Those calls must have run first,
                    // or both are null and the Substring below cannot slice them.
                    dicTree.Add("Nonce", config.requestUUID);
                    dicTree.Add("ServiceCode", "sharedLoginRegistration");
                    dicTree.Add("Timestamp", config.timestamp);
                    dicTree.Add("Version", "V1.0.0");
                    string tokenStr = TreeMapToString(dicTree);
                    config.signatureSecret = "YOUR_SIGNATURE_SECRET";
                    Dictionary<string, string> parame = new Dictionary<string, string>();
                    parame.Add("signatureSecret", "YOUR_SIGNATURE_SECRET");
                    parame.Add("toSignStr", tokenStr);
                    // The salt is the first three characters of the timestamp plus the first three
                    // of the nonce: timestamp 1234567890123 and nonce abcdef12-... give 123abc.
                    string salt = config.timestamp.Substring(0, 3) + config.requestUUID.Substring(0, 3);
                    parame.Add("salt", salt);
                    // Signing is done by a remote endpoint reached through DataGet, which escapes
                    // each parameter into the query string.
                    string signResult = DataGet(Common.GetCABSPath() + "/apis/sys/caLogin/getHmacSM3Signer", parame);
                    JObject dataJson = (JObject)JsonConvert.DeserializeObject(signResult);
                    // When the signer answers with code 200, the signature is its message field;
                    // otherwise the raw response text is passed on as the Signature header value.
                    if (dataJson["code"].ToString() == "200")
                    {
                        signResult = dataJson["message"].ToString();
                    }
                    data = signResult;
                    break;



                // Follows the Signature procedure with FeatureCode queryQRCodeScannedStatus and
                // one extra businessData entry.
                case "SignatureQu":
                    config.clientId = "YOUR_CLIENT_ID";
                    config.clientSecret = "YOUR_CLIENT_SECRET";
                    config.authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(config.clientId + ":" + config.clientSecret));
                    Dictionary<string, object> dicTree1 = new Dictionary<string, object>();
                    dicTree1.Add("Authorization", config.authorization);
                    dicTree1.Add("FeatureCode", "queryQRCodeScannedStatus");
                    dicTree1.Add("Nonce", config.requestUUID);
                    dicTree1.Add("ServiceCode", "sharedLoginRegistration");
                    dicTree1.Add("Timestamp", config.timestamp);
                    dicTree1.Add("Version", "V1.0.0");
                    // tid is concatenated without quotes, so for tid 42 the signed string ends
                    // with ,Version=V1.0.0,businessData={"tid":42}.
                    dicTree1.Add("businessData", "{\"tid\":" + tid + "}");
                    string tokenStr1 = TreeMapToString(dicTree1);
                    config.signatureSecret = "YOUR_SIGNATURE_SECRET";
                    Dictionary<string, string> parame1 = new Dictionary<string, string>();
                    parame1.Add("signatureSecret", "YOUR_SIGNATURE_SECRET");
                    parame1.Add("toSignStr", tokenStr1);
                    string salt1 = config.timestamp.Substring(0, 3) + config.requestUUID.Substring(0, 3);
                    parame1.Add("salt", salt1);
                    string signResult1 = DataGet(Common.GetCABSPath() + "/apis/sys/caLogin/getHmacSM3Signer", parame1);
                    JObject dataJson1 = (JObject)JsonConvert.DeserializeObject(signResult1);
                    if (dataJson1["code"].ToString() == "200")
                    {
                        signResult1 = dataJson1["message"].ToString();
                    }
                    data = signResult1;
                    break;


                // Follows the same procedure again for getUserAuthInfo, with businessData taken
                // from usertid.
                case "SignatureuserinfoQu":
                    config.clientId = "YOUR_CLIENT_ID";
                    config.clientSecret = "YOUR_CLIENT_SECRET";
                    config.authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(config.clientId + ":" + config.clientSecret));
                    Dictionary<string, object> dicTree2 = new Dictionary<string, object>();
                    dicTree2.Add("Authorization", config.authorization);
                    dicTree2.Add("FeatureCode", "getUserAuthInfo");
                    dicTree2.Add("Nonce", config.requestUUID);
                    dicTree2.Add("ServiceCode", "sharedLoginRegistration");
                    dicTree2.Add("Timestamp", config.timestamp);
                    dicTree2.Add("Version", "V1.0.0");
                    dicTree2.Add("businessData", "{\"tid\":" + usertid + "}");
                    string tokenStr2 = TreeMapToString(dicTree2);
                    config.signatureSecret = "YOUR_SIGNATURE_SECRET";
                    Dictionary<string, string> parame2 = new Dictionary<string, string>();
                    parame2.Add("signatureSecret", "YOUR_SIGNATURE_SECRET");
                    parame2.Add("toSignStr", tokenStr2);
                    string salt2 = config.timestamp.Substring(0, 3) + config.requestUUID.Substring(0, 3);
                    parame2.Add("salt", salt2);
                    string signResult2 = DataGet(Common.GetCABSPath() + "/apis/sys/caLogin/getHmacSM3Signer", parame2);
                    JObject dataJson2 = (JObject)JsonConvert.DeserializeObject(signResult2);
                    if (dataJson2["code"].ToString() == "200")
                    {
                        signResult2 = dataJson2["message"].ToString();
                    }
                    data = signResult2;
                    break;

                case "Timestamp":
                    DateTime now = DateTime.Now;
                    DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0));
                    // Gives milliseconds since the Unix epoch on the local clock. Ticks are 100
                    // ns, so the tick difference divided by 10000 is milliseconds: 20,000,000
                    // ticks gives 2000. The value is stored so the signature and salt reuse
                    // exactly the header value sent.
                    string timestampStr = Convert.ToString((now.Ticks - startTime.Ticks) / 10000);
                    config.timestamp = timestampStr;
                    data = config.timestamp;
                    break;

                case "Nonce":
                    // Each call makes a new GUID in its 36-character hyphenated form and stores it
                    // for the Signature cases to read.
                    config.requestUUID = Guid.NewGuid().ToString();
                    data = config.requestUUID;
                    break;

                case "signatureSecret":
                    data = "YOUR_SIGNATURE_SECRET";
                    break;
            }
            return data;
        }

        /// <summary>
        /// DataGet/
        /// </summary>
        /// <param name="url"></param>
        /// <param name="dic"></param>
        /// <returns></returns>
        public string DataGet(string url, Dictionary<string, string> dic)
        {
            string result = "";
            // BuildQueryString escapes every key and value; an empty dictionary still leaves a
            // trailing "?".
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url + "?" + BuildQueryString(dic));
            req.Method = "GET";
            // 添加Authorization请求头
            req.Headers.Add("Authorization", "Token YOUR_API_TOKEN");
            // The using blocks dispose the response, stream and reader. An error status throws
            // WebException from GetResponse.
            using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
            {
                using (Stream stream = resp.GetResponseStream())
                {
                    using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                    {
                        result = reader.ReadToEnd();
                        Console.WriteLine("结果：" + result);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Data/ 
        /// </summary>
        /// <param name="url"></param>
        /// <param name="dic"></param>
        /// <returns></returns>
        public string DataquPost(string url, Dictionary<string, string> dic)
        {
            string result = "";
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded";
            // 添加Authorization请求头
            req.Headers.Add("Authorization", "Token YOUR_API_TOKEN");

            // Unlike DataPost, this form body is URL-escaped through BuildQueryString, so {q: a&b}
            // is sent as q=a%26b.
            string body = BuildQueryString(dic);
            byte[] byteArray = Encoding.UTF8.GetBytes(body);
            req.ContentLength = byteArray.Length;
            using (Stream dataStream = req.GetRequestStream())
            {
                dataStream.Write(byteArray, 0, byteArray.Length);
            }

            using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
            {
                using (Stream stream = resp.GetResponseStream())
                {
                    using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                    {
                        result = reader.ReadToEnd();
                        Console.WriteLine("结果：" + result);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// PostJson 供应商bid及unit
        /// </summary>
        /// <param name="uri"></param>
        /// <param name="json"></param>
        /// <returns></returns>
        public string PostJson(string uri, string json)
        {
            var content = new StringContent(json, Encoding.UTF8, "application/json");
            using (HttpClient client = new HttpClient())
            {
                // 添加Authorization请求头
                client.DefaultRequestHeaders.Add("Authorization", "Token YOUR_API_TOKEN");
                var response = client.PostAsync(uri, content).Result;

                // Any non-2xx status throws HttpRequestException here, so only successful bodies
                // are returned.
                response.EnsureSuccessStatusCode();

                return response.Content.ReadAsStringAsync().Result;
            }
        }


        /// <summary>
        /// Joins pairs as key=value with &amp;, escaping both sides with Uri.EscapeDataString: {"a
        /// b": "x&amp;y", "c": "1"} gives a%20b=x%26y&amp;c=1. A null key or value makes
        /// EscapeDataString throw ArgumentNullException.
        /// </summary>
        private static string BuildQueryString(Dictionary<string, string> dic)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var pair in dic)
            {
                // The builder length works as the separator test because after the first pair it
                // holds at least "=".
                if (sb.Length > 0)
                {
                    sb.Append("&");
                }
                sb.AppendFormat("{0}={1}", Uri.EscapeDataString(pair.Key), Uri.EscapeDataString(pair.Value));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Per-instance state for getToken. Timestamp and Nonce write timestamp and requestUUID
        /// here and the Signature cases read them back, so one instance holds one request's values
        /// at a time.
        /// </summary>
        private CaShareComponentConfig config = new CaShareComponentConfig();

        /// <summary>
        /// Joins entries whose value is not null as Key=Value separated by commas, in the
        /// dictionary's enumeration order: {A=x, B=null, C=1} gives A=x,C=1.
        /// </summary>
        public string TreeMapToString(Dictionary<string, object> map)
        {
            return string.Join(",", map.Where(x => x.Value != null).Select(x => string.Format("{0}={1}", x.Key, x.Value)));
        }

        /// <summary>
        /// Shape for JSON holding a page of Data records together with the Pagination counts.
        /// </summary>
        public class RootObject
        {
            public Data[] Data { get; set; }
            public Pagination Pagination { get; set; }
        }


        public class Data
        {
            public string LEGAL_CODE { get; set; }
            public string LEGAL_NAME { get; set; }
            public string PID { get; set; }
            public string QUAL_CERT_NO { get; set; }
        }


        public class Pagination
        {
            public int Page { get; set; }
            public int Per_page { get; set; }
            public int Total { get; set; }
        }


        /// <summary>
        /// Holds credentials and per-request values that getToken writes and reads. Every
        /// credential-building case in getToken overwrites clientId, clientSecret and
        /// authorization.
        /// </summary>
        public class CaShareComponentConfig
        {
            public string tradingSystemCode { get; set; }
            public string caShareComponentServiceUrl { get; set; }
            public string clientId { get; set; }
            public string clientSecret { get; set; }
            public string signatureSecret { get; set; }
            public string authorization { get; set; }
            public string timestamp { get; set; }
            public string requestUUID { get; set; }
        }
    }

}
