namespace DrataVel.Reader.Demo.Frms
{
    partial class FrmCreateClient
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCreateClient));
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnConn = new DevComponents.DotNetBar.ButtonX();
            this.comboBoxEx_Type = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.textBox1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx_Coms = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboBoxEx_BaudRate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.textBox_Addr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.comboBoxEx_UsbHidSelect = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConn
            // 
            this.btnConn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnConn, "btnConn");
            this.btnConn.Name = "btnConn";
            this.btnConn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConn.Click += new System.EventHandler(this.btnConn_Click);
            // 
            // comboBoxEx_Type
            // 
            this.comboBoxEx_Type.DisplayMember = "Text";
            this.comboBoxEx_Type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx_Type.ForeColor = System.Drawing.Color.Black;
            this.comboBoxEx_Type.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxEx_Type, "comboBoxEx_Type");
            this.comboBoxEx_Type.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem9});
            this.comboBoxEx_Type.Name = "comboBoxEx_Type";
            this.comboBoxEx_Type.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx_Type.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx_Type_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            resources.ApplyResources(this.comboItem1, "comboItem1");
            // 
            // comboItem2
            // 
            resources.ApplyResources(this.comboItem2, "comboItem2");
            // 
            // comboItem3
            // 
            resources.ApplyResources(this.comboItem3, "comboItem3");
            // 
            // comboItem9
            // 
            resources.ApplyResources(this.comboItem9, "comboItem9");
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.Border.Class = "TextBoxBorder";
            this.textBox1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox1.DisabledBackColor = System.Drawing.Color.White;
            this.textBox1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.PreventEnterBeep = true;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.Name = "labelX2";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboBoxEx_Coms
            // 
            this.comboBoxEx_Coms.DisplayMember = "Text";
            this.comboBoxEx_Coms.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx_Coms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx_Coms.ForeColor = System.Drawing.Color.Black;
            this.comboBoxEx_Coms.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxEx_Coms, "comboBoxEx_Coms");
            this.comboBoxEx_Coms.Name = "comboBoxEx_Coms";
            this.comboBoxEx_Coms.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // comboBoxEx_BaudRate
            // 
            this.comboBoxEx_BaudRate.DisplayMember = "Text";
            this.comboBoxEx_BaudRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx_BaudRate.ForeColor = System.Drawing.Color.Black;
            this.comboBoxEx_BaudRate.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxEx_BaudRate, "comboBoxEx_BaudRate");
            this.comboBoxEx_BaudRate.Items.AddRange(new object[] {
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8});
            this.comboBoxEx_BaudRate.Name = "comboBoxEx_BaudRate";
            this.comboBoxEx_BaudRate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // comboItem4
            // 
            resources.ApplyResources(this.comboItem4, "comboItem4");
            // 
            // comboItem5
            // 
            resources.ApplyResources(this.comboItem5, "comboItem5");
            // 
            // comboItem6
            // 
            resources.ApplyResources(this.comboItem6, "comboItem6");
            // 
            // comboItem7
            // 
            resources.ApplyResources(this.comboItem7, "comboItem7");
            // 
            // comboItem8
            // 
            resources.ApplyResources(this.comboItem8, "comboItem8");
            // 
            // textBox_Addr
            // 
            this.textBox_Addr.BackColor = System.Drawing.Color.White;
            this.textBox_Addr.Border.Class = "TextBoxBorder";
            this.textBox_Addr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox_Addr.DisabledBackColor = System.Drawing.Color.White;
            this.textBox_Addr.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.textBox_Addr, "textBox_Addr");
            this.textBox_Addr.Name = "textBox_Addr";
            this.textBox_Addr.PreventEnterBeep = true;
            // 
            // comboBoxEx_UsbHidSelect
            // 
            this.comboBoxEx_UsbHidSelect.DisplayMember = "Text";
            this.comboBoxEx_UsbHidSelect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx_UsbHidSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx_UsbHidSelect.ForeColor = System.Drawing.Color.Black;
            this.comboBoxEx_UsbHidSelect.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxEx_UsbHidSelect, "comboBoxEx_UsbHidSelect");
            this.comboBoxEx_UsbHidSelect.Name = "comboBoxEx_UsbHidSelect";
            this.comboBoxEx_UsbHidSelect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // FrmCreateClient
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.comboBoxEx_UsbHidSelect);
            this.Controls.Add(this.textBox_Addr);
            this.Controls.Add(this.comboBoxEx_BaudRate);
            this.Controls.Add(this.comboBoxEx_Coms);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.comboBoxEx_Type);
            this.Controls.Add(this.btnConn);
            this.Controls.Add(this.btnCancel);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCreateClient";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCreateClient_FormClosing);
            this.Load += new System.EventHandler(this.FrmCreateClient_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnConn;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx_Type;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx_Coms;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx_BaudRate;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox_Addr;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx_UsbHidSelect;
    }
}
