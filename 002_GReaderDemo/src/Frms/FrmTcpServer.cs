/*
 * Dialog that starts and stops listening on a shared GServer and pushes two optional prefix
 * filters into it. The server object comes from the caller through the constructor; the form only
 * reads and sets its listening state, IPv6 flag, PrefixFilter and PrefixSerialNo. On show and
 * after each button click, the port box and IPv6 box are enabled only while the server is not
 * listening, and the button label toggles between the connect and disconnect text.
 */
using DevComponents.DotNetBar.Controls;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Language;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrataVel.Reader.Demo.Frms
{
    public class FrmTcpServer : FrmBaseDialog
    {
        /// <summary>
        /// Supplied by the caller and not created here; when it stays null, every handler does
        /// nothing.
        /// </summary>
        private GServer serverConn = null;
        private IContainer components = null;
        private TextBoxX txtPort;
        private DevComponents.DotNetBar.ButtonX btnConn;
        private DevComponents.DotNetBar.LabelX lblIP;
        private DevComponents.DotNetBar.LabelX lblState;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbPrefixFilter;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrefixFilter;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbPrefixSerialNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrefixSerialNo;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbIPV6;

        public FrmTcpServer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化TCP服务器窗体
        /// </summary>
        /// <param name="serverConn"></param>
        public FrmTcpServer(GServer serverConn):this()
        {
            // Chains to the parameterless constructor first, so the controls exist before the
            // server is stored.
            this.serverConn = serverConn;
        }

        /// <summary>
        /// 加载窗体
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void FrmTcpServer_Shown(object e, EventArgs m)
        {
            try
            {
                // Only the colour is set here; lblState's text is not changed by this form.
                lblState.ForeColor = Color.Green;
                if (serverConn!=null)
                {
                    // The IPv6 box is copied from the server only when it is already listening;
                    // otherwise it keeps its designer value.
                    if (serverConn.IsListend)
                    {
                        txtPort.Enabled = false;
                        ckbIPV6.Enabled = false;
                        ckbIPV6.Checked = serverConn.IsIpV6;
                        btnConn.Text = RCL.Val("断开");
                    }
                    else
                    {
                        txtPort.Enabled = true;
                        ckbIPV6.Enabled = true;
                        btnConn.Text = RCL.Val("连接");
                    }
                }

            }
            catch (Exception)
            {
            }   
        }

        /// <summary>
        /// 连接事件监听
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void btnConn_Click(object e, EventArgs m)
        {
            try
            {
                if (serverConn!=null)
                {
                    if (serverConn.IsListend)
                    {
                        serverConn.Close();
                        txtPort.Enabled = true;
                        ckbIPV6.Enabled = true;
                        btnConn.Text = RCL.Val("连接");
                    }
                    else
                    {
                        // The checkbox value is written to the server before Open. The box is then
                        // locked while the server is listening.
                        serverConn.IsIpV6 = ckbIPV6.Checked;
                        // A blank or non-numeric port makes int.Parse throw; the empty catch below
                        // absorbs it, so the controls stay unchanged and no tip appears.
                        if (serverConn.Open(int.Parse(txtPort.Text)))
                        {
                            txtPort.Enabled = false;
                            ckbIPV6.Enabled = false;
                            btnConn.Text = RCL.Val("断开");
                            // 赋值过过滤条件
                            ckbPrefixFilter_CheckedChanged(null,null);
                            ckbPrefixSerialNo_CheckedChanged(null, null);
                        }
                        else
                        {
                            ShowTip(RCL.Val("695"),2000);
                        }
                    }
                }

            }
            catch (Exception)
            {
            }        

        }


        /// <summary>
        /// 前缀筛选
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void ckbPrefixFilter_CheckedChanged(object e, EventArgs m)
        {
            if (serverConn !=null)
            {
                // The filter is active only when checked and non-blank after trimming. For
                // example, checked with " AB " sets "AB". Unchecked, or holding only spaces, sets
                // an empty string.
                if (ckbPrefixFilter.Checked && !string.IsNullOrEmpty(txtPrefixFilter.Text.Trim()))
                {
                    serverConn.PrefixFilter = txtPrefixFilter.Text.Trim();
                }
                else
                {
                    serverConn.PrefixFilter = "";
                }                
            }

        }

        /// <summary>
        /// 序列号前缀筛选
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void ckbPrefixSerialNo_CheckedChanged(object e, EventArgs m)
        {
            if (serverConn !=null)
            {
                // Same rule as the prefix filter, applied to PrefixSerialNo.
                if (ckbPrefixSerialNo.Checked && !string.IsNullOrEmpty(txtPrefixSerialNo.Text.Trim()))
                {
                    serverConn.PrefixSerialNo = txtPrefixSerialNo.Text.Trim();
                }
                else
                {
                    serverConn.PrefixSerialNo = "";
                }
            }
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), then lets the base
        /// dialog release the form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and text come from the form's resources. Only btnConn.Click, the two prefix
        /// checkboxes' CheckedChanged and the form's Shown event are wired; the text boxes and
        /// ckbIPV6 have no handlers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTcpServer));
            this.txtPort = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnConn = new DevComponents.DotNetBar.ButtonX();
            this.lblIP = new DevComponents.DotNetBar.LabelX();
            this.lblState = new DevComponents.DotNetBar.LabelX();
            this.ckbPrefixFilter = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtPrefixFilter = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ckbPrefixSerialNo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtPrefixSerialNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ckbIPV6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.SuspendLayout();
            // 
            // txtPort
            // 
            this.txtPort.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPort.Border.Class = "TextBoxBorder";
            this.txtPort.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPort.DisabledBackColor = System.Drawing.Color.White;
            this.txtPort.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtPort, "txtPort");
            this.txtPort.Name = "txtPort";
            this.txtPort.PreventEnterBeep = true;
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
            // lblIP
            // 
            this.lblIP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblIP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lblIP, "lblIP");
            this.lblIP.ForeColor = System.Drawing.Color.Black;
            this.lblIP.Name = "lblIP";
            // 
            // lblState
            // 
            this.lblState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lblState, "lblState");
            this.lblState.ForeColor = System.Drawing.Color.Black;
            this.lblState.Name = "lblState";
            this.lblState.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // ckbPrefixFilter
            // 
            this.ckbPrefixFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.ckbPrefixFilter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbPrefixFilter.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.ckbPrefixFilter, "ckbPrefixFilter");
            this.ckbPrefixFilter.Name = "ckbPrefixFilter";
            this.ckbPrefixFilter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckbPrefixFilter.CheckedChanged += new System.EventHandler(this.ckbPrefixFilter_CheckedChanged);
            // 
            // txtPrefixFilter
            // 
            this.txtPrefixFilter.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPrefixFilter.Border.Class = "TextBoxBorder";
            this.txtPrefixFilter.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrefixFilter.DisabledBackColor = System.Drawing.Color.White;
            this.txtPrefixFilter.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtPrefixFilter, "txtPrefixFilter");
            this.txtPrefixFilter.Name = "txtPrefixFilter";
            this.txtPrefixFilter.PreventEnterBeep = true;
            // 
            // ckbPrefixSerialNo
            // 
            this.ckbPrefixSerialNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.ckbPrefixSerialNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbPrefixSerialNo.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.ckbPrefixSerialNo, "ckbPrefixSerialNo");
            this.ckbPrefixSerialNo.Name = "ckbPrefixSerialNo";
            this.ckbPrefixSerialNo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckbPrefixSerialNo.CheckedChanged += new System.EventHandler(this.ckbPrefixSerialNo_CheckedChanged);
            // 
            // txtPrefixSerialNo
            // 
            this.txtPrefixSerialNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPrefixSerialNo.Border.Class = "TextBoxBorder";
            this.txtPrefixSerialNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrefixSerialNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtPrefixSerialNo.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtPrefixSerialNo, "txtPrefixSerialNo");
            this.txtPrefixSerialNo.Name = "txtPrefixSerialNo";
            this.txtPrefixSerialNo.PreventEnterBeep = true;
            // 
            // ckbIPV6
            // 
            this.ckbIPV6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.ckbIPV6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbIPV6.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.ckbIPV6, "ckbIPV6");
            this.ckbIPV6.Name = "ckbIPV6";
            this.ckbIPV6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckbIPV6.Tag = "StyleManagerControlled";
            // 
            // FrmTcpServer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ckbIPV6);
            this.Controls.Add(this.txtPrefixSerialNo);
            this.Controls.Add(this.txtPrefixFilter);
            this.Controls.Add(this.ckbPrefixSerialNo);
            this.Controls.Add(this.ckbPrefixFilter);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.lblIP);
            this.Controls.Add(this.btnConn);
            this.Controls.Add(this.txtPort);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "FrmTcpServer";
            this.Shown += new System.EventHandler(this.FrmTcpServer_Shown);
            this.ResumeLayout(false);

        }

    }
}
