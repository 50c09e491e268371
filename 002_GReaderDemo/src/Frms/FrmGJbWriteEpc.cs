using System;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using System.Text.RegularExpressions;

namespace DrataVel.Reader.Demo.Frms
{
    public class FrmGJbWriteEpc : FrmBaseDialog
    {
        private GClient _clienConn;
        private System.Windows.Forms.DataGridViewRow _select;
        private uint _antennaEnable;

        #region     constructor
        public FrmGJbWriteEpc()
        {
            InitializeComponent();
            _antennaEnable = 0x01;
        }

        public FrmGJbWriteEpc(GClient clientConn, System.Windows.Forms.DataGridViewRow dgvrSelected, uint antennaEnable): this()
        {
            _clienConn = clientConn;
            _select = dgvrSelected;
            _antennaEnable = antennaEnable;
        }
        #endregion

        #region     load/close window event

        private void btnCloseWindow_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void FrmGJbWriteEpc_Shown(object sender, EventArgs e)
        {
            if (_select != null)
            {
                if (_select.Cells[Properties.Resources.Lable_TagCheckResult_EPC].Value != null)
                {
                    txtAccpwdGJb.Text = _select.Cells[Properties.Resources.Lable_TagCheckResult_EPC].Value.ToString();
                }
                if (_select.Cells[Properties.Resources.Lable_TagCheckResult_TID].Value != null)
                {
                    txtTidGJb.Text = _select.Cells[Properties.Resources.Lable_TagCheckResult_TID].Value.ToString();
                }
            }

            if (cmbWriteArea.Items.Count > 0)
            {
                cmbWriteArea.SelectedIndex = 0;
            }

            this.txtWriteData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Only_Hex_KeyPress);
        }
        #endregion

        #region     options
        private void btnWrite_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(txtWriteData.Text.Trim()))
                {
                    this.ShowTip(Language.RCL.Val("MSG_INVALID_PARAMETER"), 2000);
                    return;
                }

                MsgBaseWriteGJb msg = new MsgBaseWriteGJb();

                msg.AntennaEnable = this._antennaEnable;
                //设置过滤packet
                if (!String.IsNullOrEmpty(txtTidGJb.Text.Trim()))
                {
                    if (null == msg.Filter)
                    {
                        msg.Filter = new ParamEpcFilter();
                    }
                    msg.Filter.Area = (byte)0;
                    msg.Filter.BitStart = (ushort)0;
                    msg.Filter.BData = Api.Utils.Util.ConvertHexStringToByteArray(txtTidGJb.Text.Trim());
                    msg.Filter.HexData = txtTidGJb.Text.Trim();
                    msg.Filter.BitLength = (byte)(msg.Filter.BData.Length * 8);
                }
                else if (!String.IsNullOrEmpty(txtAccpwdGJb.Text.Trim()))
                {
                    if (null == msg.Filter)
                    {
                        msg.Filter = new ParamEpcFilter();
                    }
                    msg.Filter.Area = (byte)1;
                    msg.Filter.BitStart = (ushort)16;
                    msg.Filter.BData = Api.Utils.Util.ConvertHexStringToByteArray(txtAccpwdGJb.Text.Trim());
                    msg.Filter.HexData = txtAccpwdGJb.Text.Trim();
                    msg.Filter.BitLength = (byte)(msg.Filter.BData.Length * 8);
                }

                if (!String.IsNullOrEmpty(txtTagAccPwd.Text.Trim())
                    && 8 == txtTagAccPwd.Text.Trim().Length)
                {
                    msg.HexPassword = txtTagAccPwd.Text.Trim();
                }

                int byteCount = int.Parse(txtDataLength.Text.Trim());
                //高位长度 低位类型
                ushort lengthType = (ushort)(byteCount << 8);
                //不足的补充
                string strLengthType = System.Convert.ToString(lengthType, 16).PadLeft(4, '0');

                string s = strLengthType;
                if (1 != cmbWriteArea.SelectedIndex &&
                    2 != cmbWriteArea.SelectedIndex && 
                    3 != cmbWriteArea.SelectedIndex)
                {
                    s += Regex.Replace(txtWriteData.Text, GConst.PATTERN_HEXADECIMAL, "").PadRight(byteCount * 4, '0');
                }
                msg.Area = (byte)1;
                msg.Start = (ushort)0;
                msg.HexWriteData = s;
                msg.BwriteData = Api.Utils.Util.ConvertHexStringToByteArray(msg.HexWriteData);
                _clienConn.SendSynMsg(msg);

                //写卡结果获取
                if (0x00 == msg.RtCode)
                {
                    this.ShowTip(FrmBaseDialog.OPTION_SUCCESS, 2000);
                }
                else
                {
                    this.ShowTip(msg.RtMsg, 2000);
                }

            }
            catch
            {
            }
        }

        private void txtWriteData_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                string str = Regex.Replace(txtWriteData.Text, GConst.PATTERN_HEXADECIMAL, "");

                txtDataLength.Text = ((str.Length % 4 == 0) ? str.Length / 4 : str.Length / 4 + 1).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 写的字节长度，触发txtWriteData_KeyUp方法
        /// </summary>
        private void txtWriteData_TextChanged(object sender, EventArgs e)
        {
            txtWriteData_KeyUp(null, null);
        }

        #endregion

        #region     for desginer
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btnWrite;
        private DevComponents.DotNetBar.ButtonX btnCloseWindow;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAccpwdGJb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTidGJb;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWriteData;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDataLength;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTagAccPwd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbWriteArea;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGJbWriteEpc));
            this.btnWrite = new DevComponents.DotNetBar.ButtonX();
            this.btnCloseWindow = new DevComponents.DotNetBar.ButtonX();
            this.txtAccpwdGJb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTidGJb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbWriteArea = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.txtTagAccPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDataLength = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtWriteData = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            this.btnWrite.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWrite.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnCloseWindow
            // 
            this.btnCloseWindow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCloseWindow.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnCloseWindow, "btnCloseWindow");
            this.btnCloseWindow.Name = "btnCloseWindow";
            this.btnCloseWindow.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCloseWindow.Click += new System.EventHandler(this.btnCloseWindow_Click);
            // 
            // txtAccpwdGJb
            // 
            this.txtAccpwdGJb.BackColor = System.Drawing.Color.White;
            this.txtAccpwdGJb.Border.Class = "TextBoxBorder";
            this.txtAccpwdGJb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAccpwdGJb.DisabledBackColor = System.Drawing.Color.White;
            this.txtAccpwdGJb.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtAccpwdGJb, "txtAccpwdGJb");
            this.txtAccpwdGJb.Name = "txtAccpwdGJb";
            this.txtAccpwdGJb.PreventEnterBeep = true;
            this.txtAccpwdGJb.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtTidGJb);
            this.groupBox1.Controls.Add(this.txtAccpwdGJb);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // txtTidGJb
            // 
            this.txtTidGJb.BackColor = System.Drawing.Color.White;
            this.txtTidGJb.Border.Class = "TextBoxBorder";
            this.txtTidGJb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTidGJb.DisabledBackColor = System.Drawing.Color.White;
            this.txtTidGJb.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtTidGJb, "txtTidGJb");
            this.txtTidGJb.Name = "txtTidGJb";
            this.txtTidGJb.PreventEnterBeep = true;
            this.txtTidGJb.ReadOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbWriteArea);
            this.groupBox2.Controls.Add(this.txtTagAccPwd);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtDataLength);
            this.groupBox2.Controls.Add(this.txtWriteData);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // cmbWriteArea
            // 
            this.cmbWriteArea.DisplayMember = "Text";
            this.cmbWriteArea.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbWriteArea.ForeColor = System.Drawing.Color.Black;
            this.cmbWriteArea.FormattingEnabled = true;
            resources.ApplyResources(this.cmbWriteArea, "cmbWriteArea");
            this.cmbWriteArea.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4});
            this.cmbWriteArea.Name = "cmbWriteArea";
            this.cmbWriteArea.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            // comboItem4
            // 
            resources.ApplyResources(this.comboItem4, "comboItem4");
            // 
            // txtTagAccPwd
            // 
            this.txtTagAccPwd.BackColor = System.Drawing.Color.White;
            this.txtTagAccPwd.Border.Class = "TextBoxBorder";
            this.txtTagAccPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTagAccPwd.DisabledBackColor = System.Drawing.Color.White;
            this.txtTagAccPwd.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtTagAccPwd, "txtTagAccPwd");
            this.txtTagAccPwd.Name = "txtTagAccPwd";
            this.txtTagAccPwd.PreventEnterBeep = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Name = "label5";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // txtDataLength
            // 
            this.txtDataLength.BackColor = System.Drawing.Color.White;
            this.txtDataLength.Border.Class = "TextBoxBorder";
            this.txtDataLength.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDataLength.DisabledBackColor = System.Drawing.Color.White;
            this.txtDataLength.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtDataLength, "txtDataLength");
            this.txtDataLength.Name = "txtDataLength";
            this.txtDataLength.PreventEnterBeep = true;
            this.txtDataLength.ReadOnly = true;
            // 
            // txtWriteData
            // 
            this.txtWriteData.BackColor = System.Drawing.Color.White;
            this.txtWriteData.Border.Class = "TextBoxBorder";
            this.txtWriteData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWriteData.DisabledBackColor = System.Drawing.Color.White;
            this.txtWriteData.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtWriteData, "txtWriteData");
            this.txtWriteData.Name = "txtWriteData";
            this.txtWriteData.PreventEnterBeep = true;
            this.txtWriteData.TextChanged += new System.EventHandler(this.txtWriteData_TextChanged);
            this.txtWriteData.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtWriteData_KeyUp);
            // 
            // FrmGJbWriteEpc
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCloseWindow);
            this.Controls.Add(this.btnWrite);
            this.Name = "FrmGJbWriteEpc";
            this.Shown += new System.EventHandler(this.FrmGJbWriteEpc_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
