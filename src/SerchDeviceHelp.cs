/*
 * Speaks the devices' JSON-over-UDP protocol. Request builds each request as a dictionary of
 * funcId, pass and, except for search, devId; a command adds its own keys, and Send serializes the
 * result to PORT. Search broadcasts once and collects every reply until the socket has been quiet
 * for SEARCH_QUIET_MS. Each command goes through Command, which opens a fresh socket, sends once
 * and reads the state from the first reply only. Open creates every socket, bound to the chosen
 * card or to any address on a free port, so replies come back to that socket.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace NBUdpDemo
{
    /// <summary>
    /// 用Json通过UDP搜索和配置设备：每个数据报一个Json对象，都发往PORT
    /// </summary>
    public class SerchDeviceHelp
    {
        public const int PORT = 6001;
        public const int FUNC_SEARCH = 1000;
        public const int FUNC_SET_IP = 1001;
        public const int FUNC_SET_MODEL = 1014;
        public const int FUNC_SET_OEM = 1015;
        // 没有回复或回复读不出
        public const int STATE_NO_REPLY = 255;
        // 搜索在最后一个回复之后静默这么久即结束
        private const int SEARCH_QUIET_MS = 1000;
        /// <summary>
        /// How long Command waits for its one reply; every unanswered command costs about 3 s
        /// before returning STATE_NO_REPLY.
        /// </summary>
        private const int REPLY_TIMEOUT_MS = 3000;

        /// <summary>
        /// 上次搜索所用网卡
        /// </summary>
        public string strNetIP = "";

        /// <summary>
        /// 通过网卡cardIp广播搜索，收集密码相符的设备的回复
        /// </summary>
        public List<NetDevice> SerchNetDevice_json(string password, string cardIp)
        {
            List<NetDevice> list = new List<NetDevice>();
            // The receive timeout is the quiet period: each Receive waits up to 1000 ms, so the
            // search ends only after one full second with no datagram, however long the devices
            // keep answering.
            using (UdpClient udp = Open(cardIp, SEARCH_QUIET_MS))
            {
                try
                {
                    Send(udp, IPAddress.Broadcast, Request(FUNC_SEARCH, password, null));
                }
                catch (SocketException)
                {
                    // 没有IPv4网卡时广播发不出去，也就搜不到设备
                    return list;
                }
                string reply;
                // Every datagram is taken as a reply, so a device that answers twice is listed
                // twice; nothing is deduplicated or checked against the sender.
                while ((reply = Receive(udp)) != null)
                {
                    try
                    {
                        // Keys the class lacks are ignored, and a reply of JSON null gives null,
                        // which is skipped.
                        NetDevice dev = JsonConvert.DeserializeObject<NetDevice>(reply);
                        if (dev != null) list.Add(dev);
                    }
                    catch (JsonException)
                    {
                        // 读不出的回复跳过
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 初始化(1020)或重启(1021)设备
        /// </summary>
        public int SetResetDevice_Json(string devId, string password, string deviceIp, int funcId)
        {
            // funcId is passed on unchecked; with cardIp "" the socket binds to any address and
            // the OS picks the card for the unicast to deviceIp.
            return Command("", deviceIp, Request(funcId, password, devId));
        }

        public int SetOemDevice_Json(string devId, int oemId, string password, string deviceIp)
        {
            Dictionary<string, object> req = Request(FUNC_SET_OEM, password, devId);
            req.Add("oemId", oemId);
            return Command("", deviceIp, req);
        }

        public int SetDeviceModel_Json(string devId, string model, string password, string deviceIp)
        {
            Dictionary<string, object> req = Request(FUNC_SET_MODEL, password, devId);
            req.Add("deviceModel", model);
            return Command("", deviceIp, req);
        }

        /// <summary>
        /// 设置IP/公司ID：通过网卡cardIp广播，按设备ID寻址，设备可以在别的网段
        /// </summary>
        public int SetIPDevice_Json(string devId, string ip, string subnet, string gateway, string companyId, string password, string cardIp)
        {
            Dictionary<string, object> req = Request(FUNC_SET_IP, password, devId);
            req.Add("F_IP", ip);
            req.Add("F_Subnet", subnet);
            req.Add("F_Gateway", gateway);
            req.Add("F_CompanyId", companyId);
            // Every device on the segment receives the broadcast, so the devId in the request is
            // what picks out the target.
            return Command(cardIp, IPAddress.Broadcast.ToString(), req);
        }

        /// <summary>
        /// 发出命令并等回复，返回state：0成功，255无回复，其他为设备的错误码
        /// </summary>
        private static int Command(string cardIp, string targetIp, Dictionary<string, object> req)
        {
            // A bad address, a send error, a timeout and an unreadable reply all end as
            // STATE_NO_REPLY, so callers cannot tell them apart.
            try
            {
                using (UdpClient udp = Open(cardIp, REPLY_TIMEOUT_MS))
                {
                    Send(udp, IPAddress.Parse(targetIp), req);
                    // With no reply, Receive gives null, which JObject.Parse rejects, so the catch
                    // returns 255; a reply without "state" casts to null and ?? turns it into 255.
                    // For example, {"devId":"x","state":1} returns 1.
                    return (int?)JObject.Parse(Receive(udp))["state"] ?? STATE_NO_REPLY;
                }
            }
            catch (Exception)
            {
                return STATE_NO_REPLY;
            }
        }

        private static Dictionary<string, object> Request(int funcId, string password, string devId)
        {
            Dictionary<string, object> req = new Dictionary<string, object>();
            req.Add("funcId", funcId);
            req.Add("pass", password);
            if (devId != null) req.Add("devId", devId);
            return req;
        }

        /// <summary>
        /// 绑定到网卡cardIp，为""时绑定任意地址
        /// </summary>
        private static UdpClient Open(string cardIp, int timeout)
        {
            // Port 0 lets the OS pick a free local port for the replies; cardIp must be "" or a
            // parsable address, since IPAddress.Parse throws on anything else, null included.
            UdpClient udp = new UdpClient(new IPEndPoint(cardIp == "" ? IPAddress.Any : IPAddress.Parse(cardIp), 0));
            udp.EnableBroadcast = true;
            // Makes udp.Receive throw a SocketException after timeout ms; Receive below turns that
            // into null.
            udp.Client.ReceiveTimeout = timeout;
            return udp;
        }

        private static void Send(UdpClient udp, IPAddress target, Dictionary<string, object> req)
        {
            // The whole request goes as one UTF-8 JSON object in a single datagram.
            byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(req));
            udp.Send(data, data.Length, new IPEndPoint(target, PORT));
        }

        /// <summary>
        /// 收一个数据报，超时返回null
        /// </summary>
        private static string Receive(UdpClient udp)
        {
            IPEndPoint from = null;
            try
            {
                return Encoding.UTF8.GetString(udp.Receive(ref from));
            }
            catch (SocketException)
            {
                // Any SocketException, not only a timeout, ends here, and both callers read null
                // as "no more replies".
                return null;
            }
        }
    }
}
