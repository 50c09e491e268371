namespace DrataVel.Reader.Demo.Frms
{
    partial class FrmCustomCommand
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustomCommand));
            this.label3 = new System.Windows.Forms.Label();
            this.tbxLength = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxCRC16 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxCustomCmdTxt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnSend = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tbxLength
            // 
            resources.ApplyResources(this.tbxLength, "tbxLength");
            this.tbxLength.BackColor = System.Drawing.Color.White;
            this.tbxLength.Border.Class = "TextBoxBorder";
            this.tbxLength.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxLength.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("tbxLength.ButtonCustom.DisplayPosition")));
            this.tbxLength.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("tbxLength.ButtonCustom.Image")));
            this.tbxLength.ButtonCustom.Text = resources.GetString("tbxLength.ButtonCustom.Text");
            this.tbxLength.ButtonCustom.Tooltip = resources.GetString("tbxLength.ButtonCustom.Tooltip");
            this.tbxLength.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("tbxLength.ButtonCustom2.DisplayPosition")));
            this.tbxLength.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("tbxLength.ButtonCustom2.Image")));
            this.tbxLength.ButtonCustom2.Text = resources.GetString("tbxLength.ButtonCustom2.Text");
            this.tbxLength.ButtonCustom2.Tooltip = resources.GetString("tbxLength.ButtonCustom2.Tooltip");
            this.tbxLength.DisabledBackColor = System.Drawing.Color.White;
            this.tbxLength.ForeColor = System.Drawing.Color.Black;
            this.tbxLength.Name = "tbxLength";
            this.tbxLength.PreventEnterBeep = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tbxCRC16
            // 
            resources.ApplyResources(this.tbxCRC16, "tbxCRC16");
            this.tbxCRC16.BackColor = System.Drawing.Color.White;
            this.tbxCRC16.Border.Class = "TextBoxBorder";
            this.tbxCRC16.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxCRC16.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("tbxCRC16.ButtonCustom.DisplayPosition")));
            this.tbxCRC16.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("tbxCRC16.ButtonCustom.Image")));
            this.tbxCRC16.ButtonCustom.Text = resources.GetString("tbxCRC16.ButtonCustom.Text");
            this.tbxCRC16.ButtonCustom.Tooltip = resources.GetString("tbxCRC16.ButtonCustom.Tooltip");
            this.tbxCRC16.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("tbxCRC16.ButtonCustom2.DisplayPosition")));
            this.tbxCRC16.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("tbxCRC16.ButtonCustom2.Image")));
            this.tbxCRC16.ButtonCustom2.Text = resources.GetString("tbxCRC16.ButtonCustom2.Text");
            this.tbxCRC16.ButtonCustom2.Tooltip = resources.GetString("tbxCRC16.ButtonCustom2.Tooltip");
            this.tbxCRC16.DisabledBackColor = System.Drawing.Color.White;
            this.tbxCRC16.ForeColor = System.Drawing.Color.Black;
            this.tbxCRC16.Name = "tbxCRC16";
            this.tbxCRC16.PreventEnterBeep = true;
            this.tbxCRC16.ReadOnly = true;
            this.tbxCRC16.Enter += new System.EventHandler(this.tbxCRC16_Enter);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tbxCustomCmdTxt
            // 
            resources.ApplyResources(this.tbxCustomCmdTxt, "tbxCustomCmdTxt");
            this.tbxCustomCmdTxt.BackColor = System.Drawing.Color.White;
            this.tbxCustomCmdTxt.Border.Class = "TextBoxBorder";
            this.tbxCustomCmdTxt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxCustomCmdTxt.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("tbxCustomCmdTxt.ButtonCustom.DisplayPosition")));
            this.tbxCustomCmdTxt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("tbxCustomCmdTxt.ButtonCustom.Image")));
            this.tbxCustomCmdTxt.ButtonCustom.Text = resources.GetString("tbxCustomCmdTxt.ButtonCustom.Text");
            this.tbxCustomCmdTxt.ButtonCustom.Tooltip = resources.GetString("tbxCustomCmdTxt.ButtonCustom.Tooltip");
            this.tbxCustomCmdTxt.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("tbxCustomCmdTxt.ButtonCustom2.DisplayPosition")));
            this.tbxCustomCmdTxt.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("tbxCustomCmdTxt.ButtonCustom2.Image")));
            this.tbxCustomCmdTxt.ButtonCustom2.Text = resources.GetString("tbxCustomCmdTxt.ButtonCustom2.Text");
            this.tbxCustomCmdTxt.ButtonCustom2.Tooltip = resources.GetString("tbxCustomCmdTxt.ButtonCustom2.Tooltip");
            this.tbxCustomCmdTxt.DisabledBackColor = System.Drawing.Color.White;
            this.tbxCustomCmdTxt.ForeColor = System.Drawing.Color.Black;
            this.tbxCustomCmdTxt.Name = "tbxCustomCmdTxt";
            this.tbxCustomCmdTxt.PreventEnterBeep = true;
            // 
            // groupPanel1
            // 
            resources.ApplyResources(this.groupPanel1, "groupPanel1");
            this.groupPanel1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label3);
            this.groupPanel1.Controls.Add(this.tbxCRC16);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.tbxCustomCmdTxt);
            this.groupPanel1.Controls.Add(this.label2);
            this.groupPanel1.Controls.Add(this.tbxLength);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnSend
            // 
            resources.ApplyResources(this.btnSend, "btnSend");
            this.btnSend.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSend.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSend.Name = "btnSend";
            this.btnSend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // FrmCustomCommand
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.groupPanel1);
            this.Name = "FrmCustomCommand";
            this.Shown += new System.EventHandler(this.FrmCustomCommand_Shown);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxLength;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxCRC16;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxCustomCmdTxt;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX btnSend;
    }
}
