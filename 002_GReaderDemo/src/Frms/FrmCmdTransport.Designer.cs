namespace DrataVel.Reader.Demo.Frms
{
    partial class FrmCmdTransport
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
            this.label1 = new System.Windows.Forms.Label();
            this.tbxIndex = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxTransportData = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnSend = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "Index:";
            // 
            // tbxIndex
            // 
            this.tbxIndex.BackColor = System.Drawing.Color.White;
            this.tbxIndex.Border.Class = "TextBoxBorder";
            this.tbxIndex.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxIndex.ForeColor = System.Drawing.Color.Black;
            this.tbxIndex.Location = new System.Drawing.Point(80, 24);
            this.tbxIndex.MaxLength = 3;
            this.tbxIndex.Name = "tbxIndex";
            this.tbxIndex.Size = new System.Drawing.Size(60, 22);
            this.tbxIndex.Text = "0";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "Data:";
            // 
            // tbxTransportData
            // 
            this.tbxTransportData.BackColor = System.Drawing.Color.White;
            this.tbxTransportData.Border.Class = "TextBoxBorder";
            this.tbxTransportData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxTransportData.ForeColor = System.Drawing.Color.Black;
            this.tbxTransportData.Location = new System.Drawing.Point(80, 52);
            this.tbxTransportData.Name = "tbxTransportData";
            this.tbxTransportData.Size = new System.Drawing.Size(470, 22);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.tbxIndex);
            this.groupPanel1.Controls.Add(this.label2);
            this.groupPanel1.Controls.Add(this.tbxTransportData);
            this.groupPanel1.Location = new System.Drawing.Point(12, 12);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(576, 90);
            // 
            // btnSend
            // 
            this.btnSend.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSend.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSend.Location = new System.Drawing.Point(12, 108);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(80, 26);
            this.btnSend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // FrmCmdTransport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 146);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.groupPanel1);
            this.Name = "FrmCmdTransport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transport Command";
            this.Shown += new System.EventHandler(this.FrmCmdTransport_Shown);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxIndex;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxTransportData;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX btnSend;
    }
}
