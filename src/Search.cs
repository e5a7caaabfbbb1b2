/*
 * Searches for devices through a chosen local network card, lists them, and sends commands to the
 * selected one. A search fills list_netdevice and the ListView in termId order. Each action button
 * reads the selected row's first column, finds that device with listFind and sends to its F_IP
 * with the typed password, so actions only work on results of the latest search. Init, restart,
 * OEM and model each use a fresh SerchDeviceHelp and report 0 as success, STATE_NO_REPLY as plain
 * failure and any other code with its number.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace NBUdpDemo
{
    public partial class Search : Form
    {
        #region 参数

        /// <summary>
        /// Results of the latest search in termId order; each search replaces it, and listFind maps
        /// a selected row back to its device through it.
        /// </summary>
        private List<NetDevice> list_netdevice = new List<NetDevice>();
        /// <summary>
        /// Helper kept for searching; its strNetIP keeps the card address of the last search, which
        /// the IP dialog receives.
        /// </summary>
        private SerchDeviceHelp netHelp = new SerchDeviceHelp();
        private string CONFIG_PATH = AppDomain.CurrentDomain.BaseDirectory + "Proxy.config";
        public static string strPubFaceSignKey = "";
        public static string strPubFaceCommMainKey = "";
        #endregion

        #region 初始化
        public Search()
        {
            InitializeComponent();
            // Filling the card list here lets the first search use a card address without pressing
            // refresh.
            GetLocalIPList();
        }

        /// <summary>
        /// 获取本机IP列表
        /// </summary>
        public void GetLocalIPList()
        {
            List<string> listIP = new List<string>();
            // Resolves the host's own name to get all its addresses; only IPv4 ones are kept
            // below, so IPv6 addresses never reach the combo box.
            IPHostEntry ipHost = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ipAddr in ipHost.AddressList)
            {
                if (ipAddr.AddressFamily == AddressFamily.InterNetwork)
                {
                    listIP.Add(ipAddr.ToString());
                }
            }
            // Binding the list makes SelectedValue the address string that the search reads.
            cbx_IP.DataSource = listIP;
            // With no IPv4 address the list stays empty and nothing is selected.
            if (listIP.Count > 0)
            {
                cbx_IP.SelectedIndex = 0;
            }
        }
        #endregion

        #region private Void funciton
        /// <summary>
        /// 列表头不允许调整大小
        /// </summary>
        private void listDevice_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Cancelling the change and putting back the current width together keep every column
            // at its present width.
            e.Cancel = true;
            e.NewWidth = this.listDevice.Columns[e.ColumnIndex].Width;
        }
        #endregion

        #region json
        /// <summary>
        /// 通过所选网卡用Json搜索设备并显示到列表
        /// </summary>
        private void btnSearch_json_Click(object sender, EventArgs e)
        {
            // Clearing rows and results first means a failed search leaves nothing selectable, so
            // the action buttons then stop at the selection check.
            listDevice.Items.Clear();
            listDevice.Refresh();
            list_netdevice.Clear();

            // With no card, SelectedValue is null and Convert.ToString gives an empty string;
            // Parse throws on that or on any non-address text, so the helper then gets "" instead.
            string ip = Convert.ToString(cbx_IP.SelectedValue);
            try
            {
                IPAddress.Parse(ip);
            }
            catch
            {
                ip = "";
            }
            netHelp.strNetIP = ip;
            // Card address and password go to the helper, and its result replaces the stored list.
            list_netdevice = netHelp.SerchNetDevice_json(txtSearchPassword.Text,ip);

            if (list_netdevice.Count > 0)
            {
                // Rows are built from this sorted list, so termIds 3, 1, 2 appear as rows 1, 2, 3
                // and row order matches list order.
                list_netdevice = (from a in list_netdevice
                                  orderby a.F_TermId
                                  select a).ToList();

                foreach (NetDevice item in list_netdevice)
                {
                    // The first column holds F_DevId; every action handler reads it back as
                    // SelectedItems[0].Text to call listFind. The subitems follow the designer's
                    // column order.
                    ListViewItem lv1 = listDevice.Items.Add(item.F_DevId);
                    lv1.SubItems.Add(item.F_TermId.ToString());
                    lv1.SubItems.Add(item.F_TermType.ToString());
                    lv1.SubItems.Add(item.F_DoorType.ToString());
                    lv1.SubItems.Add(item.F_IP);
                    lv1.SubItems.Add(item.F_Gateway);
                    lv1.SubItems.Add(item.F_Subnet);
                    lv1.SubItems.Add(item.lableSN);
                    lv1.SubItems.Add(item.deviceModel);
                    lv1.SubItems.Add(item.firmWareVer);
                    lv1.EnsureVisible();//列表呈现新内容
                }
            }
            else
            {
                MessageBox.Show("Unable to search for device!");
            }
        }

        /// <summary>
        /// 根据设备ID查找已搜索到的设备
        /// </summary>
        /// <param name="devid">设备ID</param>
        private NetDevice listFind(string devid)
        {
            // Exact, case-sensitive match; if keys repeat the first wins, and null comes back when
            // nothing matches or no search has run.
            if ((list_netdevice != null) && (list_netdevice.Count > 0))
            {
                foreach (NetDevice item in list_netdevice)
                {
                    if (item.F_DevId.Equals(devid))
                        return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 選完後改顏色
        /// </summary>
        private void listDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is coloured; resetting all rows first removes
            // the colours of the previous selection.
            foreach (ListViewItem item in listDevice.Items)
            {
                item.BackColor = SystemColors.Window; item.ForeColor = Color.Black;
            }
            foreach (ListViewItem item in listDevice.SelectedItems)
            {
                item.BackColor = SystemColors.MenuHighlight; item.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// 打开设置IP窗口，关闭后重新搜索设备
        /// </summary>
        private void btnSetIP_Json_Click(object sender, EventArgs e)
        {
            if (listDevice.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select the device that needs to be configured first!");
                return;
            }
            string IMEI = listDevice.SelectedItems[0].Text;
            NetDevice dev = listFind(IMEI);
            // A row whose key is no longer in the list is skipped without any message.
            if (dev == null) return;
            // The dialog gets the card address of the last search, not the device's own IP.
            IPInfo_Json frm = new IPInfo_Json(txtSearchPassword.Text, netHelp.strNetIP);
            frm.device = dev;
            frm.ShowDialog();
            // After the dialog closes the form blocks for one second, then reruns the search,
            // which rebuilds the list using the card still selected in the combo box.
            System.Threading.Thread.Sleep(1000);
            btnSearch_json_Click(null, null);
        }
        /// <summary>
        /// 初始化设备
        /// </summary>
        private void btnInit_json_Click(object sender, EventArgs e)
        {
            if (listDevice.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select the device that needs to be configured first!");
                return;
            }
            string IMEI = listDevice.SelectedItems[0].Text;
            NetDevice dev = listFind(IMEI);
            if (dev == null) return;
            SerchDeviceHelp helPer = new SerchDeviceHelp();
            // Init and restart make the same helper call and differ only in this code, 1020 here
            // and 1021 for restart.
            int funcId = 1020;//初始化设备
            string strIp = dev.F_IP;
            // Commands go to the device's reported IP, while the search itself goes through the
            // card address.
            int state = helPer.SetResetDevice_Json(IMEI, txtSearchPassword.Text, strIp, funcId);
            // A code such as 3 shows "failure: 3"; STATE_NO_REPLY shows only "failure".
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
                MessageBox.Show("failure: " + state);
            }
        }
        /// <summary>
        /// 控制设备重启
        /// </summary>
        private void btnReStart_json_Click(object sender, EventArgs e)
        {
            if (listDevice.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select the device that needs to be configured first!");
                return;
            }
            string IMEI = listDevice.SelectedItems[0].Text;
            NetDevice dev = listFind(IMEI);
            if (dev == null) return;
            SerchDeviceHelp helPer = new SerchDeviceHelp();
            string strIp = dev.F_IP;
            // Same request as initialize, with 1021 as the function code.
            int funcId = 1021;//控制设备重启
            int state = helPer.SetResetDevice_Json(IMEI, txtSearchPassword.Text, strIp, funcId);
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
                MessageBox.Show("failure: " + state);
            }
        }
        /// <summary>
        /// 设置设备OEM为4
        /// </summary>
        private void btn_setOEM_Click(object sender, EventArgs e)
        {
            if (listDevice.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select the device that needs to be configured first!");
                return;
            }
            string IMEI = listDevice.SelectedItems[0].Text;
            NetDevice dev = listFind(IMEI);
            if (dev == null) return;
            SerchDeviceHelp helPer = new SerchDeviceHelp();
            // The OEM value is fixed at 4; no field on the form changes it.
            int oemId = 4;
            string strIp = dev.F_IP;
            int state = helPer.SetOemDevice_Json(IMEI, oemId, txtSearchPassword.Text, strIp);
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
                MessageBox.Show("failure: " + state);
            }

        }
        #endregion

        #region 型號
        private void btn_deviceModel_Click(object sender, EventArgs e)
        {
            // The click passes ifEnaleNull as false, so an empty model shows a message box instead
            // of only logging.
            SetDeviceModel();
        }

        /// <summary>
        /// 設置設備型號
        /// </summary>
        /// <param name="ifEnaleNull">false:model為空則只提示；true:不提示直接跳過</param>
        private void SetDeviceModel(bool ifEnaleNull = false)
        {
            if (listDevice.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select the device that needs to be configured first!");
                return;
            }
            string IMEI = listDevice.SelectedItems[0].Text;
            NetDevice dev = listFind(IMEI);
            if (dev == null) return;
            SerchDeviceHelp helPer = new SerchDeviceHelp();
            string strIp = dev.F_IP;
            // Trimmed before both checks, so "  ABC  " is sent as "ABC", and "ABCDEFGHI" (9
            // characters) is refused without sending.
            string model = tb_deviceModel.Text.Trim();
            if (model == "")
            {
                // With ifEnaleNull true, an empty model only adds a log line naming the device key
                // and shows no dialog.
                if (ifEnaleNull)
                {
                    addMessage("Due to the lack of model input, the model will not be set this time,[" + IMEI + "]");
                }
                else
                {
                    MessageBox.Show("Model must be entered");
                }
                return;
            }
            else if (model.Length > 8)
            {
                MessageBox.Show("The model cannot exceed 8 characters");
                return;
            }

            // dev.F_DevId equals IMEI here because listFind matched on it.
            int state = helPer.SetDeviceModel_Json(dev.F_DevId, model, txtSearchPassword.Text, strIp);
            if (state == 0)
            {
                // Success goes to the message lists rather than a dialog, unlike the other
                // commands; failures still use dialogs.
                addMessage("OK,[" + IMEI + "]-[" + model + "]");
            }
            else if (state == SerchDeviceHelp.STATE_NO_REPLY)
            {
                MessageBox.Show("failure");
            }
            else
            {
                MessageBox.Show("failure: " + state);
            }

        }
        #endregion

        #region LOG
        private void addMessage(string message)
        {
            // lstMsg keeps the newest entry on top, while lstLog appends with local time and a
            // tab, oldest first.
            lstMsg.Items.Insert(0, message);
            lstLog.Items.Add(DateTime.Now + "\t" + message);
        }
        /// <summary>
        /// clear messages
        /// </summary>
        private void clearMessage()
        {
            lstMsg.Items.Clear();
        }

        private void lblMessageClear_Click(object sender, EventArgs e)
        {
            // Only lstMsg is cleared; lstLog keeps the full timestamped history.
            lstMsg.Items.Clear();
        }
        #endregion

        /// <summary>
        /// 刷新網卡
        /// </summary>
        private void btn_Update_Click(object sender, EventArgs e)
        {
            // Rebinding the combo box selects its first address again, so an earlier card choice
            // is lost; the device list is untouched.
            this.GetLocalIPList();
        }
    }
}
