/*
 * Sends JSON commands to a device over HTTP and returns the reply body as text. SendC and
 * getDeviceInfo build the URL from a host and a path, then pass the body to the static
 * HttpRequest, which does the POST. HttpRequest returns the response text, or "-1" if anything
 * throws. SendC and getDeviceInfo also store the body they sent in RequestMeg.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace NBUdpDemo
{
    public class FaceInterface
    {
        /// <summary>
        /// Holds the body sent by the latest SendC or getDeviceInfo call, and stays empty until one
        /// of them runs. getUserPower does not update it.
        /// </summary>
        public string RequestMeg = "";
        public FaceInterface()
        {
        }

        //发送 C接口指令
        public string SendC(string url, string pass, string strMethod, string strSenDate, bool isCheck = false)
        {
            string pUrl = "http://" + url + "/" + strMethod;
            RequestMeg = strSenDate;
            string pMethod = "POST";
            // Passes a 5000 ms timeout instead of HttpRequest's 800 ms default.
            return HttpRequest(pUrl, strSenDate, pMethod, 5000, isCheck);
        }
        public string getDeviceInfo(string url, string pass)
        { 
            string pUrl = "http://" + url + "/getDeviceInfo";
            Dictionary<string, string> sReq1 = new Dictionary<string, string>();
            sReq1.Add("pass", pass);
            // With pass "abc", the body is {"pass":"abc"}.
            string pReqdata = JsonConvert.SerializeObject(sReq1);

            RequestMeg = pReqdata;
            string pMethod = "POST";
            return HttpRequest(pUrl, pReqdata, pMethod,5000);
        }
        //获取用户信息
        public string getUserPower(string url, string pass, int index)
        {
            string pUrl = "http://" + url + "/getUserPower";
            Dictionary<string, object> sReq = new Dictionary<string, object>();
            sReq.Add("pass", pass);
            sReq.Add("index", index);
            // The dictionary values are object, so index is sent as a JSON number: pass "abc" and
            // index 3 give {"pass":"abc","index":3}.
            string pReqdata = JsonConvert.SerializeObject(sReq);
            string pMethod = "POST";
            // No timeout is passed, so this request uses the 800 ms default.
            return HttpRequest(pUrl, pReqdata, pMethod);
        }
        //http 请求
        //url 地址  requestData请求数据 ,method请求方式, timeout 超时时间
        public static string HttpRequest(string url, string requestData, string method = "POST", int timeout = 800, bool isCheck = false)
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)(WebRequest.Create(url));

            httpWebRequest.Method = method;
            httpWebRequest.ContentType = "application/json; charset=utf-8; ";
            // HTTP/1.0 without keep-alive means each call opens and closes its own connection.
            httpWebRequest.ProtocolVersion = HttpVersion.Version10;
            httpWebRequest.KeepAlive = false;
            //转换输入参数的编码类型，获取bytep[]数组
            byte[] buffer = Encoding.UTF8.GetBytes(requestData);
            //输入参数的长度
            httpWebRequest.ContentLength = buffer.Length;
            // The timeout is in milliseconds and limits both GetRequestStream and GetResponse.
            httpWebRequest.Timeout = timeout;
            Stream newStream = null;
            HttpWebResponse httpWebResponse = null;
            string result = "";
            try
            {
                newStream = httpWebRequest.GetRequestStream();
                //输入流写入准备好的参数
                newStream.Write(buffer, 0, buffer.Length);
                newStream.Flush();
                httpWebResponse = (HttpWebResponse)(httpWebRequest.GetResponse());

                StreamReader sr = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
                //读取请求返回的数据
                result = sr.ReadToEnd();

                httpWebResponse.Close();

                newStream.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (newStream != null)
                {
                    newStream.Close();
                }
                // A non-success status throws a WebException that carries the response; it is
                // closed below like one that GetResponse returned.
                if (httpWebResponse == null && ex is WebException)
                {
                    httpWebResponse = ((WebException)ex).Response as HttpWebResponse;
                }
                if (httpWebResponse != null)
                {
                    httpWebResponse.Close();
                }

                // Connection failures, timeouts and non-success statuses all return "-1". Callers
                // cannot tell this apart from a device that actually replied "-1".
                return "-1";
            }
        }
    }
}
