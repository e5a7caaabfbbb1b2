/*
 * Dialog for changing the IP, subnet, gateway and company ID of one device found by a search. The
 * caller passes the search password and card to the constructor, and must set device before the
 * form is shown, because Load copies its fields into the boxes. The button sends the trimmed box
 * texts, with the device's ID, through SerchDeviceHelp.SetIPDevice_Json over that same card, then
 * shows the returned state.
 */
using System;
using System.Windows.Forms;

namespace NBUdpDemo
{
    public partial class IPInfo_Json : Form
    {
        public NetDevice device;
        private string password;
        private string cardIp;

        /// <param name="password">搜索密码</param>
        /// <param name="cardIp">上次搜索所用网卡</param>
        public IPInfo_Json(string password, string cardIp)
        {
            InitializeComponent();
            this.password = password;
            this.cardIp = cardIp;
        }

        private void IPInfo_Json_Load(object sender, EventArgs e)
        {
            lblDevId.Text = device.F_DevId;
            txtIP.Text = device.F_IP;
            txtSubnet.Text = device.F_Subnet;
            txtGateway.Text = device.F_Gateway;
            txtCompanyId.Text = device.F_CompanyId;
        }

        /// <summary>
        /// 设置IP/公司ID
        /// </summary>
        private void btnSetIP_Click(object sender, EventArgs e)
        {
            int state = new SerchDeviceHelp().SetIPDevice_Json(device.F_DevId, txtIP.Text.Trim(), txtSubnet.Text.Trim(),
                txtGateway.Text.Trim(), txtCompanyId.Text.Trim(), password, cardIp);
            if (state == 0)
            {
                MessageBox.Show("OK");
            }
            else if (state == SerchDeviceHelp.STATE_NO_REPLY)
            {
                MessageBox.Show("failure");
            }
            else
            {
                // Any other value is the device's own error code, shown as a number.
                MessageBox.Show("failure: " + state);
            }
        }
    }
}
