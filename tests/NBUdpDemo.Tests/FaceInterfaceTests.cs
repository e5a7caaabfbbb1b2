using Newtonsoft.Json.Linq;
using NBUdpDemo;
using Xunit;

namespace NBUdpDemo.Tests
{
    /// <summary>FaceInterface against the device stand-in's HTTP interface on its default port.</summary>
    public class FaceInterfaceTests
    {
        const string Device = "127.0.0.2:8090";
        readonly FaceInterface face = new FaceInterface();

        [Fact]
        public void GetDeviceInfo_returns_the_addressed_device()
        {
            JObject ret = JObject.Parse(face.getDeviceInfo("127.0.0.3:8090", "888888"));
            Assert.Equal("NB2001000003", (string)ret["data"]["F_DevId"]);
            // The body for getDeviceInfo is expected to carry only the password.
            Assert.Equal("{\"pass\":\"888888\"}", face.RequestMeg);
        }

        [Fact]
        public void GetUserPower_returns_the_user_at_the_index()
        {
            // Index 1 selects the second entry in the users list of the device at 127.0.0.2.
            Assert.Equal("Han Meimei", (string)JObject.Parse(face.getUserPower(Device, "888888", 1))["data"]["name"]);
        }

        [Fact]
        public void SendC_posts_the_full_body_to_the_method()
        {
            string body = "{\"pass\":\"888888\",\"index\":0}";
            Assert.Equal("1001", (string)JObject.Parse(face.SendC(Device, "888888", "getUserPower", body))["data"]["userId"]);
            Assert.Equal(body, face.RequestMeg);
        }

        [Fact]
        public void Wrong_password_gets_an_error_answer()
        {
            JObject ret = JObject.Parse(face.getDeviceInfo(Device, "000000"));
            Assert.Equal(1, (int)ret["code"]);
            // A refused request carries code 1 and no data key.
            Assert.Null(ret["data"]);
        }

        [Fact]
        public void Failures_come_back_as_minus_one()
        {
            Assert.Equal("-1", face.getDeviceInfo("127.0.0.2:8091", "888888"));
            Assert.Equal("-1", face.SendC(Device, "888888", "noSuchMethod", "{}"));
        }
    }
}
