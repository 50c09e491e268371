namespace DrataVel.Reader.Demo.Frms
{
    partial class FrmUdpMulticast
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

        private void InitializeComponent()
        {
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.btnClear = new DevComponents.DotNetBar.ButtonX();
            this.dgvDevices = new System.Windows.Forms.DataGridView();
            this.colDeviceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGateway = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colServerPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemoteIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemotePort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkingMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConnectMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDhcp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtDebug = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevices)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearch.Location = new System.Drawing.Point(12, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 26);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClear
            // 
            this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClear.Location = new System.Drawing.Point(100, 12);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 26);
            this.btnClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // dgvDevices
            // 
            this.dgvDevices.AllowUserToAddRows = false;
            this.dgvDevices.AllowUserToDeleteRows = false;
            this.dgvDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDevices.BackgroundColor = System.Drawing.Color.White;
            this.dgvDevices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colDeviceType, this.colIP, this.colMask, this.colGateway, this.colMac, this.colServerPort, this.colRemoteIP, this.colRemotePort, this.colWorkingMode, this.colConnectMode, this.colDhcp });
            this.dgvDevices.Location = new System.Drawing.Point(12, 44);
            this.dgvDevices.MultiSelect = false;
            this.dgvDevices.Name = "dgvDevices";
            this.dgvDevices.ReadOnly = true;
            this.dgvDevices.RowHeadersVisible = false;
            this.dgvDevices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDevices.Size = new System.Drawing.Size(916, 300);
            this.dgvDevices.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDevices_CellDoubleClick);
            // 
            // colDeviceType
            // 
            this.colDeviceType.HeaderText = "Device type";
            this.colDeviceType.Name = "colDeviceType";
            this.colDeviceType.Width = 90;
            // 
            // colIP
            // 
            this.colIP.HeaderText = "IP";
            this.colIP.Name = "colIP";
            this.colIP.Width = 100;
            // 
            // colMask
            // 
            this.colMask.HeaderText = "Mask";
            this.colMask.Name = "colMask";
            this.colMask.Width = 100;
            // 
            // colGateway
            // 
            this.colGateway.HeaderText = "Gateway";
            this.colGateway.Name = "colGateway";
            this.colGateway.Width = 100;
            // 
            // colMac
            // 
            this.colMac.HeaderText = "MAC";
            this.colMac.Name = "colMac";
            this.colMac.Width = 110;
            // 
            // colServerPort
            // 
            this.colServerPort.HeaderText = "Server port";
            this.colServerPort.Name = "colServerPort";
            this.colServerPort.Width = 70;
            // 
            // colRemoteIP
            // 
            this.colRemoteIP.HeaderText = "Remote IP";
            this.colRemoteIP.Name = "colRemoteIP";
            this.colRemoteIP.Width = 100;
            // 
            // colRemotePort
            // 
            this.colRemotePort.HeaderText = "Remote port";
            this.colRemotePort.Name = "colRemotePort";
            this.colRemotePort.Width = 70;
            // 
            // colWorkingMode
            // 
            this.colWorkingMode.HeaderText = "Working mode";
            this.colWorkingMode.Name = "colWorkingMode";
            this.colWorkingMode.Width = 60;
            // 
            // colConnectMode
            // 
            this.colConnectMode.HeaderText = "Connect mode";
            this.colConnectMode.Name = "colConnectMode";
            this.colConnectMode.Width = 60;
            // 
            // colDhcp
            // 
            this.colDhcp.HeaderText = "DHCP";
            this.colDhcp.Name = "colDhcp";
            this.colDhcp.Width = 50;
            // 
            // txtDebug
            // 
            this.txtDebug.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDebug.BackColor = System.Drawing.Color.White;
            this.txtDebug.Border.Class = "TextBoxBorder";
            this.txtDebug.ForeColor = System.Drawing.Color.Black;
            this.txtDebug.Location = new System.Drawing.Point(12, 350);
            this.txtDebug.Multiline = true;
            this.txtDebug.Name = "txtDebug";
            this.txtDebug.ReadOnly = true;
            this.txtDebug.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDebug.Size = new System.Drawing.Size(916, 110);
            // 
            // FrmUdpMulticast
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 472);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.dgvDevices);
            this.Controls.Add(this.txtDebug);
            this.Name = "FrmUdpMulticast";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "UDP Search (double-click a reader to set its network)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmUdpMulticast_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevices)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.ButtonX btnSearch;
        private DevComponents.DotNetBar.ButtonX btnClear;
        private System.Windows.Forms.DataGridView dgvDevices;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMask;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGateway;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMac;
        private System.Windows.Forms.DataGridViewTextBoxColumn colServerPort;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemoteIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemotePort;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkingMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConnectMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDhcp;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDebug;
    }
}
