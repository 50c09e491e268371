namespace DrataVel.Reader.Demo.Frms
{
    partial class FrmGbWriteEpc
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGbWriteEpc));
            this.btn_gb_write_confrim = new DevComponents.DotNetBar.ButtonX();
            this.lnk_bwtn_gb_write_cancel = new DevComponents.DotNetBar.ButtonX();
            this.txtPc_EPC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPc_EPC = new System.Windows.Forms.Label();
            this.grbSelectTag = new System.Windows.Forms.GroupBox();
            this.lblTid = new System.Windows.Forms.Label();
            this.txtFilterTid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbFilterBank = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.itGbWriteEpcBank = new DevComponents.Editors.ComboItem();
            this.itGbWriteTidBank = new DevComponents.Editors.ComboItem();
            this.itGbWriteUserBank = new DevComponents.Editors.ComboItem();
            this.itGbWriteReservedBank = new DevComponents.Editors.ComboItem();
            this.txtAccessPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtWordCnt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtWriteEpc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.grbSelectTag.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_gb_write_confrim
            // 
            this.btn_gb_write_confrim.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_gb_write_confrim.ColorTable = DevComponents.DotNetBar.eButtonColor.OfficeMobile2014;
            resources.ApplyResources(this.btn_gb_write_confrim, "btn_gb_write_confrim");
            this.btn_gb_write_confrim.Name = "btn_gb_write_confrim";
            this.btn_gb_write_confrim.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_gb_write_confrim.Click += new System.EventHandler(this.btn_gb_write_confrim_Click);
            // 
            // lnk_bwtn_gb_write_cancel
            // 
            this.lnk_bwtn_gb_write_cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.lnk_bwtn_gb_write_cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OfficeMobile2014;
            resources.ApplyResources(this.lnk_bwtn_gb_write_cancel, "lnk_bwtn_gb_write_cancel");
            this.lnk_bwtn_gb_write_cancel.Name = "lnk_bwtn_gb_write_cancel";
            this.lnk_bwtn_gb_write_cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.lnk_bwtn_gb_write_cancel.Click += new System.EventHandler(this.lnk_bwtn_gb_write_cancel_Click);
            // 
            // txtPc_EPC
            // 
            this.txtPc_EPC.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPc_EPC.Border.Class = "TextBoxBorder";
            this.txtPc_EPC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPc_EPC.DisabledBackColor = System.Drawing.Color.White;
            this.txtPc_EPC.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtPc_EPC, "txtPc_EPC");
            this.txtPc_EPC.Name = "txtPc_EPC";
            this.txtPc_EPC.PreventEnterBeep = true;
            this.txtPc_EPC.ReadOnly = true;
            // 
            // lblPc_EPC
            // 
            resources.ApplyResources(this.lblPc_EPC, "lblPc_EPC");
            this.lblPc_EPC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblPc_EPC.ForeColor = System.Drawing.Color.Black;
            this.lblPc_EPC.Name = "lblPc_EPC";
            // 
            // grbSelectTag
            // 
            this.grbSelectTag.Controls.Add(this.lblTid);
            this.grbSelectTag.Controls.Add(this.lblPc_EPC);
            this.grbSelectTag.Controls.Add(this.txtFilterTid);
            this.grbSelectTag.Controls.Add(this.txtPc_EPC);
            resources.ApplyResources(this.grbSelectTag, "grbSelectTag");
            this.grbSelectTag.Name = "grbSelectTag";
            this.grbSelectTag.TabStop = false;
            // 
            // lblTid
            // 
            resources.ApplyResources(this.lblTid, "lblTid");
            this.lblTid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTid.ForeColor = System.Drawing.Color.Black;
            this.lblTid.Name = "lblTid";
            // 
            // txtFilterTid
            // 
            this.txtFilterTid.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtFilterTid.Border.Class = "TextBoxBorder";
            this.txtFilterTid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFilterTid.DisabledBackColor = System.Drawing.Color.White;
            this.txtFilterTid.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtFilterTid, "txtFilterTid");
            this.txtFilterTid.Name = "txtFilterTid";
            this.txtFilterTid.PreventEnterBeep = true;
            this.txtFilterTid.ReadOnly = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbFilterBank);
            this.groupBox1.Controls.Add(this.txtAccessPwd);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtWordCnt);
            this.groupBox1.Controls.Add(this.txtWriteEpc);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cbFilterBank
            // 
            this.cbFilterBank.DisplayMember = "Text";
            this.cbFilterBank.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbFilterBank.ForeColor = System.Drawing.Color.Black;
            this.cbFilterBank.FormattingEnabled = true;
            resources.ApplyResources(this.cbFilterBank, "cbFilterBank");
            this.cbFilterBank.Items.AddRange(new object[] {
            this.itGbWriteEpcBank,
            this.itGbWriteTidBank,
            this.itGbWriteUserBank,
            this.itGbWriteReservedBank});
            this.cbFilterBank.Name = "cbFilterBank";
            this.cbFilterBank.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            // 
            // itGbWriteEpcBank
            // 
            resources.ApplyResources(this.itGbWriteEpcBank, "itGbWriteEpcBank");
            // 
            // itGbWriteTidBank
            // 
            resources.ApplyResources(this.itGbWriteTidBank, "itGbWriteTidBank");
            // 
            // itGbWriteUserBank
            // 
            resources.ApplyResources(this.itGbWriteUserBank, "itGbWriteUserBank");
            // 
            // itGbWriteReservedBank
            // 
            resources.ApplyResources(this.itGbWriteReservedBank, "itGbWriteReservedBank");
            // 
            // txtAccessPwd
            // 
            this.txtAccessPwd.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtAccessPwd.Border.Class = "TextBoxBorder";
            this.txtAccessPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAccessPwd.DisabledBackColor = System.Drawing.Color.White;
            this.txtAccessPwd.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtAccessPwd, "txtAccessPwd");
            this.txtAccessPwd.Name = "txtAccessPwd";
            this.txtAccessPwd.PreventEnterBeep = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // txtWordCnt
            // 
            this.txtWordCnt.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtWordCnt.Border.Class = "TextBoxBorder";
            this.txtWordCnt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWordCnt.DisabledBackColor = System.Drawing.Color.White;
            this.txtWordCnt.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtWordCnt, "txtWordCnt");
            this.txtWordCnt.Name = "txtWordCnt";
            this.txtWordCnt.PreventEnterBeep = true;
            this.txtWordCnt.ReadOnly = true;
            // 
            // txtWriteEpc
            // 
            this.txtWriteEpc.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtWriteEpc.Border.Class = "TextBoxBorder";
            this.txtWriteEpc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWriteEpc.DisabledBackColor = System.Drawing.Color.White;
            this.txtWriteEpc.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtWriteEpc, "txtWriteEpc");
            this.txtWriteEpc.Name = "txtWriteEpc";
            this.txtWriteEpc.PreventEnterBeep = true;
            this.txtWriteEpc.TextChanged += new System.EventHandler(this.txtWriteEpc_TextChanged);
            this.txtWriteEpc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtWriteEpc_KeyUp);
            // 
            // FrmGbWriteEpc
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grbSelectTag);
            this.Controls.Add(this.lnk_bwtn_gb_write_cancel);
            this.Controls.Add(this.btn_gb_write_confrim);
            this.Name = "FrmGbWriteEpc";
            this.Shown += new System.EventHandler(this.FrmGbWriteEpc_Shown);
            this.grbSelectTag.ResumeLayout(false);
            this.grbSelectTag.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btn_gb_write_confrim;
        private DevComponents.DotNetBar.ButtonX lnk_bwtn_gb_write_cancel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPc_EPC;
        private System.Windows.Forms.Label lblPc_EPC;
        private System.Windows.Forms.GroupBox grbSelectTag;
        private System.Windows.Forms.Label lblTid;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFilterTid;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWordCnt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWriteEpc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAccessPwd;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbFilterBank;
        private DevComponents.Editors.ComboItem itGbWriteEpcBank;
        private DevComponents.Editors.ComboItem itGbWriteTidBank;
        private DevComponents.Editors.ComboItem itGbWriteUserBank;
        private DevComponents.Editors.ComboItem itGbWriteReservedBank;
    }
}
