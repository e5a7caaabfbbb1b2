using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NBUdpDemo;
using Xunit;

// The device stand-in (stubs/DeviceStub, started by run.sh) holds one state for every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NBUdpDemo.Tests
{
    /// <summary>Search, the device commands and set IP against the device stand-in.</summary>
    public class DeviceTests
    {
        // From stubs/DeviceStub/devices.json: A and B share the password, C has its own.
        const string Shared = "888888", A = "NB2001000002", B = "NB2001000003", C = "NB2001000004";
        const string Card = "127.0.0.1";
        readonly SerchDeviceHelp help = new SerchDeviceHelp();

        static T Control<T>(Search form, string name)
        {
            // A renamed control makes GetField return null, so this call throws.
            return (T)typeof(Search).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static string[] Row(Search form, int index)
        {
            // The item's own text comes first, as subitem 0, followed by the other columns in
            // order.
            return Control<ListView>(form, "listDevice").Items[index].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        NetDevice Find(string password, string devId)
        {
            // Single throws unless exactly one reply carries devId, so a missing or duplicated
            // device fails the test.
            return help.SerchNetDevice_json(password, Card).Single(d => d.F_DevId == devId);
        }

        static Search SearchWith(string password)
        {
            Search form = new Search();
            form.Show();
            Control<TextBox>(form, "txtSearchPassword").Text = password;
            Control<Button>(form, "btnSearch_json").PerformClick();
            return form;
        }

        [Fact]
        public void Search_lists_the_devices_with_the_password_by_termId()
        {
            using (Search form = SearchWith(Shared))
            {
                Assert.Equal(2, Control<ListView>(form, "listDevice").Items.Count);
                // Row 0 is expected to be B and row 1 to be A, the order the test name gives by
                // termId: B's second column is 2 and A's is 7.
                Assert.Equal(new[] { B, "2", "2", "2", "127.0.0.3", "127.0.0.1", "255.0.0.0", "SN0003" }, Row(form, 0).Take(8));
                Assert.Equal(new[] { A, "7", "1", "1", "127.0.0.2", "127.0.0.1", "255.0.0.0", "SN0002" }, Row(form, 1).Take(8));
                // Column 9 is checked separately because Take(8) above leaves out columns 8 and 9.
                Assert.Equal("1.0.3", Row(form, 1)[9]);
            }
        }

        [Fact]
        public void Set_model_is_logged_and_shown_by_the_next_search()
        {
            using (Search form = SearchWith(Shared))
            {
                Control<ListView>(form, "listDevice").Items[0].Selected = true;
                // The padded text is expected to be trimmed both in the log line and on the
                // device.
                Control<TextBox>(form, "tb_deviceModel").Text = " FC210 ";
                Control<Button>(form, "btn_deviceModel").PerformClick();
                Assert.Equal("OK,[" + B + "]-[FC210]", Control<ListBox>(form, "lstMsg").Items[0]);
                Control<Button>(form, "btnSearch_json").PerformClick();
                Assert.Equal("FC210", Row(form, 0)[8]);
            }
        }

        [Fact]
        public void Initialize_puts_the_model_back()
        {
            Assert.Equal(0, help.SetDeviceModel_Json(A, "TMP", Shared, "127.0.0.2"));
            Assert.Equal("TMP", Find(Shared, A).deviceModel);
            Assert.Equal(0, help.SetResetDevice_Json(A, Shared, "127.0.0.2", 1020));
            Assert.Equal("AC100", Find(Shared, A).deviceModel);
        }

        [Fact]
        public void Restart_is_answered()
        {
            Assert.Equal(0, help.SetResetDevice_Json(A, Shared, "127.0.0.2", 1021));
        }

        [Fact]
        public void Oem_is_answered()
        {
            Assert.Equal(0, help.SetOemDevice_Json(A, 4, Shared, "127.0.0.2"));
        }

        [Fact]
        public void Wrong_password_gets_the_device_error_and_no_search_answer()
        {
            Assert.Equal(1, help.SetDeviceModel_Json(A, "TMP", "000000", "127.0.0.2"));
            // The request is broadcast, yet A still answers with state 1 and keeps its IP.
            Assert.Equal(1, help.SetIPDevice_Json(A, "127.0.0.9", "255.0.0.0", "127.0.0.1", "99", "000000", Card));
            Assert.Equal("127.0.0.2", Find(Shared, A).F_IP);
            // No device has this password, so nothing answers and the search returns empty after
            // its quiet second.
            Assert.Empty(help.SerchNetDevice_json("000000", Card));
        }

        [Fact]
        public void A_device_that_does_not_answer_gives_255()
        {
            Assert.Equal(255, help.SetResetDevice_Json(A, Shared, "127.0.0.9", 1021));
        }

        [Fact]
        public void Set_ip_moves_the_device_by_its_devId()
        {
            Assert.Equal(0, help.SetIPDevice_Json(C, "127.0.0.6", "255.255.0.0", "127.0.0.254", "21", "123456", Card));
            NetDevice dev = Find("123456", C);
            Assert.Equal(new[] { "127.0.0.6", "255.255.0.0", "127.0.0.254", "21" }, new[] { dev.F_IP, dev.F_Subnet, dev.F_Gateway, dev.F_CompanyId });
            Assert.Equal(0, help.SetResetDevice_Json(C, "123456", "127.0.0.6", 1021));
        }
    }
}
