namespace NBUdpDemo
{
    partial class Search
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.listDevice = new System.Windows.Forms.ListView();
            this.F_DevId = new System.Windows.Forms.ColumnHeader();
            this.F_TermId = new System.Windows.Forms.ColumnHeader();
            this.F_TermType = new System.Windows.Forms.ColumnHeader();
            this.F_DoorType = new System.Windows.Forms.ColumnHeader();
            this.F_IP = new System.Windows.Forms.ColumnHeader();
            this.F_Gateway = new System.Windows.Forms.ColumnHeader();
            this.F_Subnet = new System.Windows.Forms.ColumnHeader();
            this.lableSN = new System.Windows.Forms.ColumnHeader();
            this.deviceModel = new System.Windows.Forms.ColumnHeader();
            this.firmWareVer = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSearchPassword = new System.Windows.Forms.TextBox();
            this.btnSearch_json = new System.Windows.Forms.Button();
            this.btnSetIP_Json = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_Update = new System.Windows.Forms.Button();
            this.cbx_IP = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tb_deviceModel = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_deviceModel = new System.Windows.Forms.Button();
            this.btn_setOEM = new System.Windows.Forms.Button();
            this.btnReStart_json = new System.Windows.Forms.Button();
            this.btnInit_json = new System.Windows.Forms.Button();
            this.lstLog = new System.Windows.Forms.ListBox();
            this.lblMessageClear = new System.Windows.Forms.Label();
            this.lstMsg = new System.Windows.Forms.ListBox();
            this.groupBox2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // listDevice
            // 
            this.listDevice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.F_DevId,
            this.F_TermId,
            this.F_TermType,
            this.F_DoorType,
            this.F_IP,
            this.F_Gateway,
            this.F_Subnet,
            this.lableSN,
            this.deviceModel,
            this.firmWareVer});
            this.listDevice.FullRowSelect = true;
            this.listDevice.Location = new System.Drawing.Point(5, 99);
            this.listDevice.MultiSelect = false;
            this.listDevice.Name = "listDevice";
            this.listDevice.Size = new System.Drawing.Size(1125, 210);
            this.listDevice.TabIndex = 22;
            this.listDevice.UseCompatibleStateImageBehavior = false;
            this.listDevice.View = System.Windows.Forms.View.Details;
            this.listDevice.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listDevice_ColumnWidthChanging);
            this.listDevice.SelectedIndexChanged += new System.EventHandler(this.listDevice_SelectedIndexChanged);
            // 
            // F_DevId
            // 
            this.F_DevId.Text = "deviceKey";
            this.F_DevId.Width = 150;
            // 
            // F_TermId
            // 
            this.F_TermId.Text = "termId";
            // 
            // F_TermType
            // 
            this.F_TermType.Text = "deviceType";
            this.F_TermType.Width = 100;
            // 
            // F_DoorType
            // 
            this.F_DoorType.Text = "doorType";
            // 
            // F_IP
            // 
            this.F_IP.Text = "IP";
            this.F_IP.Width = 100;
            // 
            // F_Gateway
            // 
            this.F_Gateway.Text = "gateway";
            this.F_Gateway.Width = 100;
            // 
            // F_Subnet
            // 
            this.F_Subnet.Text = "subnet";
            this.F_Subnet.Width = 100;
            // 
            // lableSN
            // 
            this.lableSN.Text = "Tag serial number";
            this.lableSN.Width = 81;
            // 
            // deviceModel
            // 
            this.deviceModel.Text = "model";
            this.deviceModel.Width = 140;
            // 
            // firmWareVer
            // 
            this.firmWareVer.Text = "Firmware version";
            this.firmWareVer.Width = 100;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 12);
            this.label1.TabIndex = 23;
            this.label1.Text = "password";
            // 
            // txtSearchPassword
            // 
            this.txtSearchPassword.Location = new System.Drawing.Point(73, 20);
            this.txtSearchPassword.Name = "txtSearchPassword";
            this.txtSearchPassword.Size = new System.Drawing.Size(93, 21);
            this.txtSearchPassword.TabIndex = 24;
            // 
            // btnSearch_json
            // 
            this.btnSearch_json.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch_json.Location = new System.Drawing.Point(71, 50);
            this.btnSearch_json.Name = "btnSearch_json";
            this.btnSearch_json.Size = new System.Drawing.Size(95, 31);
            this.btnSearch_json.TabIndex = 28;
            this.btnSearch_json.Text = "Search";
            this.btnSearch_json.UseVisualStyleBackColor = true;
            this.btnSearch_json.Click += new System.EventHandler(this.btnSearch_json_Click);
            // 
            // btnSetIP_Json
            // 
            this.btnSetIP_Json.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSetIP_Json.Location = new System.Drawing.Point(13, 61);
            this.btnSetIP_Json.Name = "btnSetIP_Json";
            this.btnSetIP_Json.Size = new System.Drawing.Size(129, 23);
            this.btnSetIP_Json.TabIndex = 30;
            this.btnSetIP_Json.Text = "set IP/companyID";
            this.btnSetIP_Json.UseVisualStyleBackColor = true;
            this.btnSetIP_Json.Click += new System.EventHandler(this.btnSetIP_Json_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_Update);
            this.groupBox2.Controls.Add(this.cbx_IP);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.panel4);
            this.groupBox2.Controls.Add(this.btn_setOEM);
            this.groupBox2.Controls.Add(this.btnReStart_json);
            this.groupBox2.Controls.Add(this.btnInit_json);
            this.groupBox2.Controls.Add(this.btnSetIP_Json);
            this.groupBox2.Location = new System.Drawing.Point(193, -4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(937, 97);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.TabStop = false;
            // 
            // btn_Update
            // 
            this.btn_Update.Location = new System.Drawing.Point(148, 25);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size(64, 24);
            this.btn_Update.TabIndex = 72;
            this.btn_Update.Text = "refresh";
            this.btn_Update.UseVisualStyleBackColor = true;
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // cbx_IP
            // 
            this.cbx_IP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_IP.FormattingEnabled = true;
            this.cbx_IP.Location = new System.Drawing.Point(8, 27);
            this.cbx_IP.Name = "cbx_IP";
            this.cbx_IP.Size = new System.Drawing.Size(134, 20);
            this.cbx_IP.TabIndex = 63;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(6, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 64;
            this.label7.Text = "Network card";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.tb_deviceModel);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.btn_deviceModel);
            this.panel4.Location = new System.Drawing.Point(579, 20);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(265, 68);
            this.panel4.TabIndex = 59;
            // 
            // tb_deviceModel
            // 
            this.tb_deviceModel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_deviceModel.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tb_deviceModel.Location = new System.Drawing.Point(56, 6);
            this.tb_deviceModel.Name = "tb_deviceModel";
            this.tb_deviceModel.Size = new System.Drawing.Size(165, 23);
            this.tb_deviceModel.TabIndex = 60;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(3, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 37;
            this.label6.Text = "Model:";
            // 
            // btn_deviceModel
            // 
            this.btn_deviceModel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_deviceModel.Location = new System.Drawing.Point(5, 42);
            this.btn_deviceModel.Name = "btn_deviceModel";
            this.btn_deviceModel.Size = new System.Drawing.Size(151, 21);
            this.btn_deviceModel.TabIndex = 36;
            this.btn_deviceModel.Text = "Set model（1014）";
            this.btn_deviceModel.UseVisualStyleBackColor = true;
            this.btn_deviceModel.Click += new System.EventHandler(this.btn_deviceModel_Click);
            // 
            // btn_setOEM
            // 
            this.btn_setOEM.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_setOEM.Location = new System.Drawing.Point(435, 26);
            this.btn_setOEM.Name = "btn_setOEM";
            this.btn_setOEM.Size = new System.Drawing.Size(82, 23);
            this.btn_setOEM.TabIndex = 35;
            this.btn_setOEM.Text = "oem";
            this.btn_setOEM.UseVisualStyleBackColor = true;
            this.btn_setOEM.Click += new System.EventHandler(this.btn_setOEM_Click);
            // 
            // btnReStart_json
            // 
            this.btnReStart_json.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReStart_json.Location = new System.Drawing.Point(370, 61);
            this.btnReStart_json.Name = "btnReStart_json";
            this.btnReStart_json.Size = new System.Drawing.Size(203, 23);
            this.btnReStart_json.TabIndex = 34;
            this.btnReStart_json.Text = "Restart the device (1021)";
            this.btnReStart_json.UseVisualStyleBackColor = true;
            this.btnReStart_json.Click += new System.EventHandler(this.btnReStart_json_Click);
            // 
            // btnInit_json
            // 
            this.btnInit_json.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnInit_json.Location = new System.Drawing.Point(148, 61);
            this.btnInit_json.Name = "btnInit_json";
            this.btnInit_json.Size = new System.Drawing.Size(206, 23);
            this.btnInit_json.TabIndex = 33;
            this.btnInit_json.Text = "Initialize Device (1020)";
            this.btnInit_json.UseVisualStyleBackColor = true;
            this.btnInit_json.Click += new System.EventHandler(this.btnInit_json_Click);
            // 
            // lstLog
            // 
            this.lstLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstLog.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lstLog.FormattingEnabled = true;
            this.lstLog.ItemHeight = 17;
            this.lstLog.Location = new System.Drawing.Point(520, 327);
            this.lstLog.Name = "lstLog";
            this.lstLog.Size = new System.Drawing.Size(610, 174);
            this.lstLog.TabIndex = 68;
            // 
            // lblMessageClear
            // 
            this.lblMessageClear.AutoSize = true;
            this.lblMessageClear.ForeColor = System.Drawing.Color.Blue;
            this.lblMessageClear.Location = new System.Drawing.Point(1, 312);
            this.lblMessageClear.Name = "lblMessageClear";
            this.lblMessageClear.Size = new System.Drawing.Size(83, 12);
            this.lblMessageClear.TabIndex = 67;
            this.lblMessageClear.Text = "Clear content";
            this.lblMessageClear.Click += new System.EventHandler(this.lblMessageClear_Click);
            // 
            // lstMsg
            // 
            this.lstMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstMsg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lstMsg.FormattingEnabled = true;
            this.lstMsg.ItemHeight = 17;
            this.lstMsg.Location = new System.Drawing.Point(3, 327);
            this.lstMsg.Name = "lstMsg";
            this.lstMsg.Size = new System.Drawing.Size(511, 174);
            this.lstMsg.TabIndex = 66;
            // 
            // Search
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1139, 528);
            this.Controls.Add(this.lstLog);
            this.Controls.Add(this.lblMessageClear);
            this.Controls.Add(this.lstMsg);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.txtSearchPassword);
            this.Controls.Add(this.btnSearch_json);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listDevice);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Search";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NBUdpDemo";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listDevice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSearchPassword;
        private System.Windows.Forms.ColumnHeader F_DevId;
        private System.Windows.Forms.ColumnHeader F_TermId;
        private System.Windows.Forms.ColumnHeader F_TermType;
        private System.Windows.Forms.ColumnHeader F_DoorType;
        private System.Windows.Forms.ColumnHeader F_IP;
        private System.Windows.Forms.ColumnHeader F_Gateway;
        private System.Windows.Forms.ColumnHeader F_Subnet;
        private System.Windows.Forms.Button btnSearch_json;
        private System.Windows.Forms.Button btnSetIP_Json;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnInit_json;
        private System.Windows.Forms.Button btnReStart_json;
        private System.Windows.Forms.ColumnHeader lableSN;
        private System.Windows.Forms.ColumnHeader deviceModel;
        private System.Windows.Forms.Button btn_setOEM;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox tb_deviceModel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btn_deviceModel;
        private System.Windows.Forms.ListBox lstLog;
        private System.Windows.Forms.Label lblMessageClear;
        private System.Windows.Forms.ListBox lstMsg;
        private System.Windows.Forms.ComboBox cbx_IP;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btn_Update;
        private System.Windows.Forms.ColumnHeader firmWareVer;
    }
}
