/*
 * Holds one device as read from a search reply: SerchNetDevice_json fills these public fields by
 * matching JSON keys to field names, so a renamed field stays unset.
 */
namespace NBUdpDemo
{
    /// <summary>
    /// 搜索到的设备，字段名与设备的搜索回复相同
    /// </summary>
    public class NetDevice
    {
        public string F_DevId;
        public int F_TermId;
        public int F_TermType;
        public int F_DoorType;
        public string F_IP;
        public string F_Gateway;
        public string F_Subnet;
        public string lableSN;
        public string deviceModel;
        public string firmWareVer;
        public string F_CompanyId;
    }
}
