/*
 * A small dialog that reads or writes one 16-bit value at a start address, using MsgBaseSuperRW
 * messages sent on the GClient it is given. Both buttons build a message with the stored antenna
 * mask, parse a decimal address and a hex auth word, send synchronously, and show a tip based on
 * RtCode. The write button also parses a hex data word. Any exception, including parse errors, is
 * swallowed without a tip.
 */
namespace DrataVel.Reader.Demo.Frms
{
    using DrataVel.Reader.Api.DAL;
    using DrataVel.Reader.Api.Protocol.Gx;
    using DrataVel.Reader.Api.Utils;
    using DrataVel.Reader.Language;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class FrmSuperRw : FrmBaseDialog
    {
        private GClient gClient;
        /// <summary>
        /// Antenna mask copied into every request. It defaults to 1 with the parameterless
        /// constructor and takes the caller's value otherwise.
        /// </summary>
        private uint AntennaEnable;
        private IContainer components;
        private GroupBox groupBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX textAddr;
        private Label label9;
        private Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX textPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX textData;
        private Label label4;
        private DevComponents.DotNetBar.ButtonX button2;
        private DevComponents.DotNetBar.ButtonX button3;

        public FrmSuperRw()
        {
            this.AntennaEnable = 1;
            this.InitializeComponent();
        }

        public FrmSuperRw(GClient clientConn, uint antennaEnable) : this()
        {
            this.gClient = clientConn;
            this.AntennaEnable = antennaEnable;
        }

        /// <summary>
        /// Read path, wired to button3. It sends RwType 0 with only the address and auth word, and
        /// it does no empty-field check before parsing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                MsgBaseSuperRW msg = new MsgBaseSuperRW();
                msg.AntennaEnable = this.AntennaEnable;
                msg.RwType = 0;
                // Parsed as decimal, so the text "16" means address 16. Hex text, or a value above
                // 65535, throws, and the empty catch leaves the dialog unchanged.
                msg.Start = ushort.Parse(this.textAddr.Text.Trim());
                byte[] tmp = Util.ConvertHexStringToByteArray(this.textPassword.Text.Trim());
                // Reversing before BitConverter.ToUInt16 makes the first converted byte the high
                // byte on a little-endian machine: {0x12, 0x34} becomes {0x34, 0x12} and reads as
                // 0x1234. With four bytes {0x12, 0x34, 0x56, 0x78}, only the last two count,
                // giving 0x5678. A single byte makes ToUInt16 throw.
                Array.Reverse(tmp);
                msg.Auth = BitConverter.ToUInt16(tmp, 0);
                this.gClient.SendSynMsg(msg);
                if (msg.RtCode == 0)
                {
                    byte[] data = Util.ConvertIntToByteArray((uint)msg.ReadData, 2);
                    this.textData.Text = Util.ConvertByteArrayToHexString(data);
                    base.ShowTip(FrmBaseDialog.OPTION_SUCCESS, 0x7d0);
                }
                else
                {
                    // Clears any earlier result, so a failed read does not leave a stale value
                    // beside the error tip.
                    this.textData.Text = "";
                    base.ShowTip(msg.RtMsg, 0x7d0);
                }
            }
            catch
            {
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the write path checks for empty fields, and all three must be filled before
                // any parsing starts.
                if (string.IsNullOrEmpty(this.textData.Text.Trim()) || (string.IsNullOrEmpty(this.textAddr.Text.Trim()) || string.IsNullOrEmpty(this.textPassword.Text.Trim())))
                {
                    base.ShowTip(RCL.Val("330416216002024783"), 0x7d0); //请补全信息 
                }
                else
                {
                    MsgBaseSuperRW msg = new MsgBaseSuperRW();
                    msg.AntennaEnable = this.AntennaEnable;
                    msg.RwType = 1;
                    msg.Start = ushort.Parse(this.textAddr.Text.Trim());
                    byte[] tmp = Util.ConvertHexStringToByteArray(this.textPassword.Text.Trim());
                    Array.Reverse(tmp);
                    msg.Auth = BitConverter.ToUInt16(tmp, 0);
                    tmp = Util.ConvertHexStringToByteArray(this.textData.Text.Trim());
                    Array.Reverse(tmp);
                    // The data word goes through the same reversal as the auth word, so both use
                    // the same byte order.
                    msg.WriteData = BitConverter.ToUInt16(tmp, 0);
                    this.gClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        base.ShowTip(FrmBaseDialog.OPTION_SUCCESS, 0x7d0);
                    }
                    else
                    {
                        base.ShowTip(msg.RtMsg, 0x7d0);
                    }
                }
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmSuperRw));
            this.groupBox1 = new GroupBox();
            this.textAddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label9 = new Label();
            this.label4 = new Label();
            this.label2 = new Label();
            this.textPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textData = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.button2 = new DevComponents.DotNetBar.ButtonX();
            this.button3 = new DevComponents.DotNetBar.ButtonX();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            manager.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.textAddr);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textPassword);
            this.groupBox1.Controls.Add(this.textData);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            manager.ApplyResources(this.textAddr, "textAddr");
            this.textAddr.BackColor = Color.White;
            this.textAddr.Border.Class = "TextBoxBorder";
            this.textAddr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textAddr.ButtonCustom.DisplayPosition = (int) manager.GetObject("textAddr.ButtonCustom.DisplayPosition");
            this.textAddr.ButtonCustom.Image = (Image) manager.GetObject("textAddr.ButtonCustom.Image");
            this.textAddr.ButtonCustom.Text = manager.GetString("textAddr.ButtonCustom.Text");
            this.textAddr.ButtonCustom.Tooltip = manager.GetString("textAddr.ButtonCustom.Tooltip");
            this.textAddr.ButtonCustom2.DisplayPosition = (int) manager.GetObject("textAddr.ButtonCustom2.DisplayPosition");
            this.textAddr.ButtonCustom2.Image = (Image) manager.GetObject("textAddr.ButtonCustom2.Image");
            this.textAddr.ButtonCustom2.Text = manager.GetString("textAddr.ButtonCustom2.Text");
            this.textAddr.ButtonCustom2.Tooltip = manager.GetString("textAddr.ButtonCustom2.Tooltip");
            this.textAddr.DisabledBackColor = Color.White;
            this.textAddr.ForeColor = Color.Black;
            this.textAddr.Name = "textAddr";
            this.textAddr.PreventEnterBeep = true;
            manager.ApplyResources(this.label9, "label9");
            this.label9.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.label9.ForeColor = Color.Black;
            this.label9.Name = "label9";
            manager.ApplyResources(this.label4, "label4");
            this.label4.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.label4.ForeColor = Color.Black;
            this.label4.Name = "label4";
            manager.ApplyResources(this.label2, "label2");
            this.label2.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.label2.ForeColor = Color.Black;
            this.label2.Name = "label2";
            manager.ApplyResources(this.textPassword, "textPassword");
            this.textPassword.BackColor = Color.White;
            this.textPassword.Border.Class = "TextBoxBorder";
            this.textPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textPassword.ButtonCustom.DisplayPosition = (int) manager.GetObject("textPassword.ButtonCustom.DisplayPosition");
            this.textPassword.ButtonCustom.Image = (Image) manager.GetObject("textPassword.ButtonCustom.Image");
            this.textPassword.ButtonCustom.Text = manager.GetString("textPassword.ButtonCustom.Text");
            this.textPassword.ButtonCustom.Tooltip = manager.GetString("textPassword.ButtonCustom.Tooltip");
            this.textPassword.ButtonCustom2.DisplayPosition = (int) manager.GetObject("textPassword.ButtonCustom2.DisplayPosition");
            this.textPassword.ButtonCustom2.Image = (Image) manager.GetObject("textPassword.ButtonCustom2.Image");
            this.textPassword.ButtonCustom2.Text = manager.GetString("textPassword.ButtonCustom2.Text");
            this.textPassword.ButtonCustom2.Tooltip = manager.GetString("textPassword.ButtonCustom2.Tooltip");
            this.textPassword.DisabledBackColor = Color.White;
            this.textPassword.ForeColor = Color.Black;
            this.textPassword.Name = "textPassword";
            this.textPassword.PreventEnterBeep = true;
            manager.ApplyResources(this.textData, "textData");
            this.textData.BackColor = Color.White;
            this.textData.Border.Class = "TextBoxBorder";
            this.textData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textData.ButtonCustom.DisplayPosition = (int) manager.GetObject("textData.ButtonCustom.DisplayPosition");
            this.textData.ButtonCustom.Image = (Image) manager.GetObject("textData.ButtonCustom.Image");
            this.textData.ButtonCustom.Text = manager.GetString("textData.ButtonCustom.Text");
            this.textData.ButtonCustom.Tooltip = manager.GetString("textData.ButtonCustom.Tooltip");
            this.textData.ButtonCustom2.DisplayPosition = (int) manager.GetObject("textData.ButtonCustom2.DisplayPosition");
            this.textData.ButtonCustom2.Image = (Image) manager.GetObject("textData.ButtonCustom2.Image");
            this.textData.ButtonCustom2.Text = manager.GetString("textData.ButtonCustom2.Text");
            this.textData.ButtonCustom2.Tooltip = manager.GetString("textData.ButtonCustom2.Tooltip");
            this.textData.DisabledBackColor = Color.White;
            this.textData.ForeColor = Color.Black;
            this.textData.Name = "textData";
            this.textData.PreventEnterBeep = true;
            manager.ApplyResources(this.button2, "button2");
            this.button2.AccessibleRole = AccessibleRole.PushButton;
            this.button2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button2.Name = "button2";
            this.button2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button2.Click += new EventHandler(this.button2_Click);
            manager.ApplyResources(this.button3, "button3");
            this.button3.AccessibleRole = AccessibleRole.PushButton;
            this.button3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button3.Name = "button3";
            this.button3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button3.Click += new EventHandler(this.button1_Click);
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button3);
            base.Controls.Add(this.groupBox1);
            base.Name = "FrmSuperRw";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
