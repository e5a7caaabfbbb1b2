// Stand-in for the access and face terminals, which are hardware: not a device, but a console program
// that plays every device in devices.json beside it. It answers NBUdpDemo's JSON-over-UDP protocol
// on port 6001 and the devices' HTTP interface (FaceInterface) on the port given as its first
// argument (8090 when none is given), both on all addresses. State lives in memory only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;

namespace DeviceStub
{
    static class Program
    {
        // The port and codes of SerchDeviceHelp.
        const int PORT = 6001;
        const int FUNC_SEARCH = 1000, FUNC_SET_IP = 1001, FUNC_SET_MODEL = 1014, FUNC_SET_OEM = 1015;
        const int FUNC_INIT = 1020, FUNC_RESTART = 1021;
        // The devices' own error codes.
        const int STATE_WRONG_PASSWORD = 1, STATE_UNKNOWN_FUNC = 2;

        // As read from devices.json, for 1020; and the devices as they are now.
        static JsonArray loaded;
        static JsonArray devices;

        static void Main(string[] args)
        {
            int httpPort = args.Length > 0 ? int.Parse(args[0]) : 8090;
            loaded = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "devices.json")), null,
                new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip }).AsArray();
            devices = loaded.DeepClone().AsArray();

            Socket udp = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            udp.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.PacketInformation, true);
            udp.EnableBroadcast = true;
            udp.Bind(new IPEndPoint(IPAddress.Any, PORT));
            HttpListener http = new HttpListener();
            http.Prefixes.Add("http://*:" + httpPort + "/");
            http.Start();
            Console.WriteLine("listening: UDP " + PORT + ", HTTP " + httpPort + ", " + devices.Count + " devices");
            new Thread(() => ServeHttp(http)) { IsBackground = true }.Start();
            ServeUdp(udp);
        }

        static void ServeUdp(Socket udp)
        {
            byte[] buf = new byte[65536];
            while (true)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                SocketFlags flags = SocketFlags.None;
                int n = udp.ReceiveMessageFrom(buf, 0, buf.Length, ref flags, ref from, out IPPacketInformation to);
                string text = Encoding.UTF8.GetString(buf, 0, n);
                try
                {
                    lock (devices)
                    {
                        foreach (string reply in Answer(JsonNode.Parse(text), to.Address.ToString()))
                            udp.SendTo(Encoding.UTF8.GetBytes(reply), from);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("UDP unreadable request " + text + ": " + ex.Message);
                }
            }
        }

        /// <summary>The replies to one request sent to the address "to", one datagram each.</summary>
        static List<string> Answer(JsonNode req, string to)
        {
            int funcId = (int)req["funcId"];
            string pass = (string)req["pass"];
            if (funcId == FUNC_SEARCH)
            {
                List<string> found = devices.Where(d => (string)d["pass"] == pass).Select(d => d["info"].ToJsonString()).ToList();
                Console.WriteLine("UDP search to " + to + ": " + found.Count + " devices answer");
                return found;
            }

            string devId = (string)req["devId"];
            JsonNode dev = devices.FirstOrDefault(d => (string)d["info"]["F_DevId"] == devId);
            // A command reaches a device at its own IP; set IP is broadcast and addressed by devId alone.
            if (dev == null || (funcId != FUNC_SET_IP && (string)dev["info"]["F_IP"] != to))
            {
                Console.WriteLine("UDP " + funcId + " for " + devId + " to " + to + ": no such device there, no answer");
                return new List<string>();
            }
            JsonNode info = dev["info"];
            int state = 0;
            string did;
            if ((string)dev["pass"] != pass)
            {
                state = STATE_WRONG_PASSWORD;
                did = "wrong password";
            }
            else if (funcId == FUNC_SET_MODEL)
            {
                info["deviceModel"] = (string)req["deviceModel"];
                did = "model set to " + info["deviceModel"];
            }
            else if (funcId == FUNC_SET_OEM)
            {
                dev["oemId"] = (int)req["oemId"];
                did = "OEM set to " + dev["oemId"];
            }
            else if (funcId == FUNC_INIT)
            {
                int i = devices.IndexOf(dev);
                devices[i] = loaded[i].DeepClone();
                did = "initialized: settings back as loaded";
            }
            else if (funcId == FUNC_RESTART)
            {
                did = "restarting";
            }
            else if (funcId == FUNC_SET_IP)
            {
                foreach (string key in new[] { "F_IP", "F_Subnet", "F_Gateway", "F_CompanyId" })
                    info[key] = (string)req[key];
                did = "IP " + info["F_IP"] + ", subnet " + info["F_Subnet"] + ", gateway " + info["F_Gateway"] + ", company ID " + info["F_CompanyId"];
            }
            else
            {
                state = STATE_UNKNOWN_FUNC;
                did = "unknown funcId";
            }
            Console.WriteLine("UDP " + funcId + " for " + devId + " to " + to + ": " + did + ", state " + state);
            return new List<string> { new JsonObject { ["devId"] = devId, ["state"] = state }.ToJsonString() };
        }

        /// <summary>POST /getDeviceInfo {"pass"} and /getUserPower {"pass","index"}, answered by the device at the IP the request was sent to.</summary>
        static void ServeHttp(HttpListener http)
        {
            while (true)
            {
                HttpListenerContext ctx = http.GetContext();
                string to = ctx.Request.LocalEndPoint.Address.MapToIPv4().ToString();
                string path = ctx.Request.Url.AbsolutePath.Trim('/');
                int status = 200;
                JsonObject answer;
                try
                {
                    JsonNode req = JsonNode.Parse(new StreamReader(ctx.Request.InputStream).ReadToEnd());
                    lock (devices)
                    {
                        JsonNode dev = devices.FirstOrDefault(d => (string)d["info"]["F_IP"] == to);
                        if (dev == null || (path != "getDeviceInfo" && path != "getUserPower"))
                        {
                            status = 404;
                            answer = new JsonObject { ["code"] = 404, ["msg"] = "not found" };
                        }
                        else if ((string)req["pass"] != (string)dev["pass"])
                            answer = new JsonObject { ["code"] = STATE_WRONG_PASSWORD, ["msg"] = "wrong password" };
                        else if (path == "getDeviceInfo")
                            answer = new JsonObject { ["code"] = 0, ["data"] = dev["info"].DeepClone() };
                        else
                        {
                            int index = (int)req["index"];
                            JsonArray users = dev["users"].AsArray();
                            answer = index >= 0 && index < users.Count
                                ? new JsonObject { ["code"] = 0, ["data"] = users[index].DeepClone() }
                                : new JsonObject { ["code"] = 2, ["msg"] = "no user at index " + index };
                        }
                    }
                }
                catch (Exception ex)
                {
                    status = 400;
                    answer = new JsonObject { ["code"] = 400, ["msg"] = ex.Message };
                }
                Console.WriteLine("HTTP /" + path + " to " + to + ": " + status + " " + answer.ToJsonString());
                byte[] data = Encoding.UTF8.GetBytes(answer.ToJsonString());
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = data.Length;
                ctx.Response.OutputStream.Write(data, 0, data.Length);
                ctx.Response.Close();
            }
        }
    }
}
