namespace DrataVel.Reader.Demo.Frms
{
    partial class FrmHttpReportListener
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
            this.groupBoxSetting = new System.Windows.Forms.GroupBox();
            this.buttonXClear = new DevComponents.DotNetBar.ButtonX();
            this.buttonXSet = new DevComponents.DotNetBar.ButtonX();
            this.labelXUrl = new DevComponents.DotNetBar.LabelX();
            this.textBoxXUrl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBoxMsg = new System.Windows.Forms.GroupBox();
            this.textBoxDebug = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBoxSetting.SuspendLayout();
            this.groupBoxMsg.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSetting
            // 
            this.groupBoxSetting.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxSetting.Controls.Add(this.buttonXClear);
            this.groupBoxSetting.Controls.Add(this.buttonXSet);
            this.groupBoxSetting.Controls.Add(this.labelXUrl);
            this.groupBoxSetting.Controls.Add(this.textBoxXUrl);
            this.groupBoxSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxSetting.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.groupBoxSetting.ForeColor = System.Drawing.Color.Black;
            this.groupBoxSetting.Location = new System.Drawing.Point(0, 0);
            this.groupBoxSetting.Name = "groupBoxSetting";
            this.groupBoxSetting.Size = new System.Drawing.Size(684, 68);
            this.groupBoxSetting.TabIndex = 1;
            this.groupBoxSetting.TabStop = false;
            // 
            // buttonXClear
            // 
            this.buttonXClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXClear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXClear.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold);
            this.buttonXClear.Location = new System.Drawing.Point(581, 20);
            this.buttonXClear.Name = "buttonXClear";
            this.buttonXClear.Size = new System.Drawing.Size(73, 34);
            this.buttonXClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXClear.TabIndex = 3;
            this.buttonXClear.Tag = "Idle";
            this.buttonXClear.Text = "Clear";
            this.buttonXClear.Click += new System.EventHandler(this.btnClearMsg_Click);
            // 
            // buttonXSet
            // 
            this.buttonXSet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSet.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSet.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold);
            this.buttonXSet.Location = new System.Drawing.Point(488, 20);
            this.buttonXSet.Name = "buttonXSet";
            this.buttonXSet.Size = new System.Drawing.Size(73, 34);
            this.buttonXSet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSet.TabIndex = 2;
            this.buttonXSet.Tag = "Idle";
            this.buttonXSet.Text = "Start";
            this.buttonXSet.TextColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.buttonXSet.Click += new System.EventHandler(this.lbtnPort_Click);
            // 
            // labelXUrl
            // 
            this.labelXUrl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXUrl.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.labelXUrl.ForeColor = System.Drawing.Color.Black;
            this.labelXUrl.Location = new System.Drawing.Point(18, 28);
            this.labelXUrl.Name = "labelXUrl";
            this.labelXUrl.Size = new System.Drawing.Size(89, 20);
            this.labelXUrl.TabIndex = 11;
            this.labelXUrl.Text = "Listen URL:";
            // 
            // textBoxXUrl
            // 
            this.textBoxXUrl.BackColor = System.Drawing.Color.White;
            this.textBoxXUrl.Border.Class = "TextBoxBorder";
            this.textBoxXUrl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXUrl.DisabledBackColor = System.Drawing.Color.White;
            this.textBoxXUrl.ForeColor = System.Drawing.Color.Black;
            this.textBoxXUrl.Location = new System.Drawing.Point(113, 27);
            this.textBoxXUrl.MaxLength = 255;
            this.textBoxXUrl.Name = "textBoxXUrl";
            this.textBoxXUrl.PreventEnterBeep = true;
            this.textBoxXUrl.Size = new System.Drawing.Size(350, 23);
            this.textBoxXUrl.TabIndex = 1;
            this.textBoxXUrl.Text = "http://127.0.0.1:8080/";
            // 
            // groupBoxMsg
            // 
            this.groupBoxMsg.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxMsg.Controls.Add(this.textBoxDebug);
            this.groupBoxMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxMsg.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.groupBoxMsg.ForeColor = System.Drawing.Color.Black;
            this.groupBoxMsg.Location = new System.Drawing.Point(0, 68);
            this.groupBoxMsg.Name = "groupBoxMsg";
            this.groupBoxMsg.Size = new System.Drawing.Size(684, 343);
            this.groupBoxMsg.TabIndex = 2;
            this.groupBoxMsg.TabStop = false;
            this.groupBoxMsg.Text = "Messages";
            // 
            // textBoxDebug
            // 
            this.textBoxDebug.BackColor = System.Drawing.Color.White;
            this.textBoxDebug.Border.Class = "TextBoxBorder";
            this.textBoxDebug.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxDebug.DisabledBackColor = System.Drawing.Color.White;
            this.textBoxDebug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDebug.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F);
            this.textBoxDebug.ForeColor = System.Drawing.Color.Black;
            this.textBoxDebug.Location = new System.Drawing.Point(3, 19);
            this.textBoxDebug.Multiline = true;
            this.textBoxDebug.Name = "textBoxDebug";
            this.textBoxDebug.PreventEnterBeep = true;
            this.textBoxDebug.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDebug.Size = new System.Drawing.Size(678, 321);
            this.textBoxDebug.TabIndex = 4;
            // 
            // FrmHttpReportListener
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 411);
            this.Controls.Add(this.groupBoxMsg);
            this.Controls.Add(this.groupBoxSetting);
            this.MaximizeBox = true;
            this.Name = "FrmHttpReportListener";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HTTP Report Listener";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmHttpReportListener_FormClosing);
            this.Shown += new System.EventHandler(this.FrmHttpReportListener_Shown);
            this.groupBoxSetting.ResumeLayout(false);
            this.groupBoxMsg.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxSetting;
        private System.Windows.Forms.GroupBox groupBoxMsg;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXUrl;
        private DevComponents.DotNetBar.LabelX labelXUrl;
        private DevComponents.DotNetBar.ButtonX buttonXSet;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxDebug;
        private DevComponents.DotNetBar.ButtonX buttonXClear;
    }
}
