namespace NBUdpDemo
{
    partial class IPInfo_Json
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
            this.lblDevIdName = new System.Windows.Forms.Label();
            this.lblDevId = new System.Windows.Forms.Label();
            this.lblIP = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.lblSubnet = new System.Windows.Forms.Label();
            this.txtSubnet = new System.Windows.Forms.TextBox();
            this.lblGateway = new System.Windows.Forms.Label();
            this.txtGateway = new System.Windows.Forms.TextBox();
            this.lblCompanyId = new System.Windows.Forms.Label();
            this.txtCompanyId = new System.Windows.Forms.TextBox();
            this.btnSetIP = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDevIdName
            // 
            this.lblDevIdName.AutoSize = true;
            this.lblDevIdName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDevIdName.Location = new System.Drawing.Point(12, 19);
            this.lblDevIdName.Name = "lblDevIdName";
            this.lblDevIdName.TabIndex = 0;
            this.lblDevIdName.Text = "deviceKey";
            // 
            // lblDevId
            // 
            this.lblDevId.AutoSize = true;
            this.lblDevId.Location = new System.Drawing.Point(95, 19);
            this.lblDevId.Name = "lblDevId";
            this.lblDevId.TabIndex = 1;
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIP.Location = new System.Drawing.Point(12, 49);
            this.lblIP.Name = "lblIP";
            this.lblIP.TabIndex = 2;
            this.lblIP.Text = "IP";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(95, 45);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(150, 21);
            this.txtIP.TabIndex = 3;
            // 
            // lblSubnet
            // 
            this.lblSubnet.AutoSize = true;
            this.lblSubnet.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSubnet.Location = new System.Drawing.Point(12, 79);
            this.lblSubnet.Name = "lblSubnet";
            this.lblSubnet.TabIndex = 4;
            this.lblSubnet.Text = "subnet";
            // 
            // txtSubnet
            // 
            this.txtSubnet.Location = new System.Drawing.Point(95, 75);
            this.txtSubnet.Name = "txtSubnet";
            this.txtSubnet.Size = new System.Drawing.Size(150, 21);
            this.txtSubnet.TabIndex = 5;
            // 
            // lblGateway
            // 
            this.lblGateway.AutoSize = true;
            this.lblGateway.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGateway.Location = new System.Drawing.Point(12, 109);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.TabIndex = 6;
            this.lblGateway.Text = "gateway";
            // 
            // txtGateway
            // 
            this.txtGateway.Location = new System.Drawing.Point(95, 105);
            this.txtGateway.Name = "txtGateway";
            this.txtGateway.Size = new System.Drawing.Size(150, 21);
            this.txtGateway.TabIndex = 7;
            // 
            // lblCompanyId
            // 
            this.lblCompanyId.AutoSize = true;
            this.lblCompanyId.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCompanyId.Location = new System.Drawing.Point(12, 139);
            this.lblCompanyId.Name = "lblCompanyId";
            this.lblCompanyId.TabIndex = 8;
            this.lblCompanyId.Text = "companyID";
            // 
            // txtCompanyId
            // 
            this.txtCompanyId.Location = new System.Drawing.Point(95, 135);
            this.txtCompanyId.Name = "txtCompanyId";
            this.txtCompanyId.Size = new System.Drawing.Size(150, 21);
            this.txtCompanyId.TabIndex = 9;
            // 
            // btnSetIP
            // 
            this.btnSetIP.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSetIP.Location = new System.Drawing.Point(95, 165);
            this.btnSetIP.Name = "btnSetIP";
            this.btnSetIP.Size = new System.Drawing.Size(150, 23);
            this.btnSetIP.TabIndex = 10;
            this.btnSetIP.Text = "set";
            this.btnSetIP.UseVisualStyleBackColor = true;
            this.btnSetIP.Click += new System.EventHandler(this.btnSetIP_Click);
            // 
            // IPInfo_Json
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 205);
            this.Controls.Add(this.lblDevIdName);
            this.Controls.Add(this.lblDevId);
            this.Controls.Add(this.lblIP);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.lblSubnet);
            this.Controls.Add(this.txtSubnet);
            this.Controls.Add(this.lblGateway);
            this.Controls.Add(this.txtGateway);
            this.Controls.Add(this.lblCompanyId);
            this.Controls.Add(this.txtCompanyId);
            this.Controls.Add(this.btnSetIP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IPInfo_Json";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "set IP/companyID";
            this.Load += new System.EventHandler(this.IPInfo_Json_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDevIdName;
        private System.Windows.Forms.Label lblDevId;
        private System.Windows.Forms.Label lblIP;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.Label lblSubnet;
        private System.Windows.Forms.TextBox txtSubnet;
        private System.Windows.Forms.Label lblGateway;
        private System.Windows.Forms.TextBox txtGateway;
        private System.Windows.Forms.Label lblCompanyId;
        private System.Windows.Forms.TextBox txtCompanyId;
        private System.Windows.Forms.Button btnSetIP;
    }
}
