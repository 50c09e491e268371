using System;
using System.Windows.Forms;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Assistant;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 6B 自定义读取：读取区域（TID / TID+用户数据 / 用户数据）、用户数据起始与长度、匹配 TID
    /// </summary>
    public class Frm6bCustomRead : FrmBaseDialog
    {
        private MsgBaseInventory6b msg6b;

        public Frm6bCustomRead(MsgBaseInventory6b msg6b)
        {
            InitializeComponent();
            this.msg6b = msg6b;
        }

        private void Frm6bCustomRead_Shown(object sender, EventArgs e)
        {
            if (msg6b == null)
            {
                return;
            }
            cmbArea.SelectedIndex = msg6b.Area < cmbArea.Items.Count ? msg6b.Area : 0;
            if (msg6b.ReadUserdata != null)
            {
                txtUserStart.Text = msg6b.ReadUserdata.Start.ToString();
                txtUserLen.Text = msg6b.ReadUserdata.Len.ToString();
            }
            if (!string.IsNullOrEmpty(msg6b.HexMatchTid))
            {
                chkMatchTid.Checked = true;
                txtMatchTid.Text = msg6b.HexMatchTid;
            }
        }

        /// <summary>
        /// 获取当前所有参数
        /// </summary>
        private bool GetValue()
        {
            bool isOk = false;
            try
            {
                if (msg6b != null)
                {
                    msg6b.Area = (byte)cmbArea.SelectedIndex;

                    //读用户数据
                    if (msg6b.Area > 0)
                    {
                        msg6b.ReadUserdata = new Param6bReadUserdata();
                        msg6b.ReadUserdata.Start = byte.Parse(txtUserStart.Text.Trim());
                        msg6b.ReadUserdata.Len = byte.Parse(txtUserLen.Text.Trim());
                    }
                    else
                    {
                        msg6b.ReadUserdata = null;
                    }

                    //匹配TID（8字节）
                    if (chkMatchTid.Checked)
                    {
                        msg6b.HexMatchTid = txtMatchTid.Text.Trim();
                        msg6b.BMatchTid = Util.ConvertHexStringToByteArray(msg6b.HexMatchTid);
                        if (msg6b.BMatchTid == null || msg6b.BMatchTid.Length != 8)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        msg6b.HexMatchTid = null;
                        msg6b.BMatchTid = null;
                    }
                    isOk = true;
                }
            }
            catch
            {
            }
            return isOk;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (GetValue())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                ShowTip(L.L("Config", "README_PLEASE_Enter_The_Config_Data_Correctly", "请正确输入配置数据!"), 2000);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region 窗体设计

        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.ComboBox cmbArea;
        private System.Windows.Forms.Label lblUserStart;
        private System.Windows.Forms.TextBox txtUserStart;
        private System.Windows.Forms.Label lblUserLen;
        private System.Windows.Forms.TextBox txtUserLen;
        private System.Windows.Forms.CheckBox chkMatchTid;
        private System.Windows.Forms.TextBox txtMatchTid;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        private void InitializeComponent()
        {
            this.lblArea = new System.Windows.Forms.Label();
            this.cmbArea = new System.Windows.Forms.ComboBox();
            this.lblUserStart = new System.Windows.Forms.Label();
            this.txtUserStart = new System.Windows.Forms.TextBox();
            this.lblUserLen = new System.Windows.Forms.Label();
            this.txtUserLen = new System.Windows.Forms.TextBox();
            this.chkMatchTid = new System.Windows.Forms.CheckBox();
            this.txtMatchTid = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblArea
            // 
            this.lblArea.Location = new System.Drawing.Point(20, 23);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(110, 20);
            this.lblArea.Text = "Read:";
            // 
            // cmbArea
            // 
            this.cmbArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArea.Items.AddRange(new object[] { "TID", "TID + User data", "User data" });
            this.cmbArea.Location = new System.Drawing.Point(140, 20);
            this.cmbArea.Name = "cmbArea";
            this.cmbArea.Size = new System.Drawing.Size(200, 22);
            // 
            // lblUserStart
            // 
            this.lblUserStart.Location = new System.Drawing.Point(20, 58);
            this.lblUserStart.Name = "lblUserStart";
            this.lblUserStart.Size = new System.Drawing.Size(110, 20);
            this.lblUserStart.Text = "User start (byte):";
            // 
            // txtUserStart
            // 
            this.txtUserStart.Location = new System.Drawing.Point(140, 55);
            this.txtUserStart.Name = "txtUserStart";
            this.txtUserStart.Size = new System.Drawing.Size(60, 22);
            this.txtUserStart.Text = "0";
            // 
            // lblUserLen
            // 
            this.lblUserLen.Location = new System.Drawing.Point(215, 58);
            this.lblUserLen.Name = "lblUserLen";
            this.lblUserLen.Size = new System.Drawing.Size(60, 20);
            this.lblUserLen.Text = "Length:";
            // 
            // txtUserLen
            // 
            this.txtUserLen.Location = new System.Drawing.Point(280, 55);
            this.txtUserLen.Name = "txtUserLen";
            this.txtUserLen.Size = new System.Drawing.Size(60, 22);
            this.txtUserLen.Text = "8";
            // 
            // chkMatchTid
            // 
            this.chkMatchTid.Location = new System.Drawing.Point(20, 92);
            this.chkMatchTid.Name = "chkMatchTid";
            this.chkMatchTid.Size = new System.Drawing.Size(110, 22);
            this.chkMatchTid.Text = "Match TID:";
            // 
            // txtMatchTid
            // 
            this.txtMatchTid.Location = new System.Drawing.Point(140, 92);
            this.txtMatchTid.MaxLength = 16;
            this.txtMatchTid.Name = "txtMatchTid";
            this.txtMatchTid.Size = new System.Drawing.Size(200, 22);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(140, 135);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(95, 28);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(245, 135);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 28);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Frm6bCustomRead
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(370, 180);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.cmbArea);
            this.Controls.Add(this.lblUserStart);
            this.Controls.Add(this.txtUserStart);
            this.Controls.Add(this.lblUserLen);
            this.Controls.Add(this.txtUserLen);
            this.Controls.Add(this.chkMatchTid);
            this.Controls.Add(this.txtMatchTid);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "Frm6bCustomRead";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "6B Custom Read";
            this.Shown += new System.EventHandler(this.Frm6bCustomRead_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
