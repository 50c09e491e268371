/*
 * A dialog that builds a text command from a reader's serial number, MAC address and values typed
 * into its fields, then sends it through the GUdpMulticast passed to its constructor. Each of the
 * two buttons reads its own pair of radio buttons to choose how the command is formed, checks the
 * fields that mode needs with IsValid, and sends the command. After a send, ShowTip gives
 * feedback. A failed check calls ShowTip and sends nothing.
 */
using System;
using System.Text.RegularExpressions;
using DrataVel.Reader.Api.DAL;
namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    ///
    /// UDP主动发送指令
    /// 
    /// </summary>
    public class FrmUdpSettings : FrmBaseDialog
	{
	    /// <summary>
	    /// Builds the controls only, so udpMulticast stays null and both save handlers return
	    /// without doing anything.
	    /// </summary>
	    public FrmUdpSettings()
		{
			InitializeComponent();
		}

	    
		/// <summary>
		/// Stores the channel and the reader's identity, which every command built later includes,
		/// and puts the serial number and MAC into the window title.
		/// </summary>
		public FrmUdpSettings(GUdpMulticast gUdpMulticast, String strSerialNo, String strMac)
			: this()
		{
			udpMulticast = gUdpMulticast;
			serialNo = strSerialNo;
			macAddress = strMac;
			Text = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(103548) + serialNo + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(126102) + macAddress + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(127578);
		}

        /// <summary>
        /// Both handlers use this, and while it is null nothing is ever sent.
        /// </summary>
        private GUdpMulticast udpMulticast;
        private string serialNo = "";		//Reader Serial No.
		private string macAddress = "";		//Reader Mac Address.

		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.SuperTabControl superTabControl1;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
		private DevComponents.DotNetBar.SuperTabItem superTabItem1;
		private System.Windows.Forms.GroupBox grpNetwork;
		private DevComponents.DotNetBar.Controls.TextBoxX txtValue5;
		private DevComponents.DotNetBar.Controls.TextBoxX txtValue4;
		private DevComponents.DotNetBar.LabelX labelX1;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.DotNetBar.LabelX labelX3;
		private DevComponents.DotNetBar.LabelX labelX4;
		private DevComponents.DotNetBar.LabelX labelX5;
		private DevComponents.DotNetBar.Controls.TextBoxX txtValue3;
		private DevComponents.DotNetBar.Controls.TextBoxX txtValue2;
		private DevComponents.DotNetBar.Controls.TextBoxX txtValue1;
		private System.Windows.Forms.RadioButton rbOption1;
		private System.Windows.Forms.RadioButton rbOption2;
		private DevComponents.DotNetBar.ButtonX btnSave;
		private System.Windows.Forms.GroupBox grpCustom;
		private DevComponents.DotNetBar.ButtonX btnSaveCustom;
		private System.Windows.Forms.RadioButton rbMode2;
		private System.Windows.Forms.RadioButton rbMode1;
		private DevComponents.DotNetBar.Controls.TextBoxX txtCustom2;
		private DevComponents.DotNetBar.Controls.TextBoxX txtCustom3;
		private DevComponents.DotNetBar.Controls.TextBoxX txtCustom1;

		/// <summary>
		/// 保存设置
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			if (udpMulticast == null) return;
			string strUValue = null;
			// With the first option, the command holds only the serial number and MAC, so no field
			// is checked.
			if (rbOption1.Checked)
			{
				strUValue = string.Format(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(127610), serialNo, macAddress);
			}
			else if (rbOption2.Checked)
			{
				// All five trimmed values must pass IsValid. One failing field shows the error tip
				// and returns before anything is sent.
				if (IsValid(txtValue1.Text.Trim()) && IsValid(txtValue2.Text.Trim())
				    && IsValid(txtValue3.Text.Trim()) && IsValid(txtValue4.Text.Trim())
				    && IsValid(txtValue5.Text.Trim()))
				{
					strUValue = string.Format(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(127708), serialNo, macAddress, txtValue1.Text.Trim(),
						txtValue2.Text.Trim(), txtValue3.Text.Trim(), txtValue4.Text.Trim(), txtValue5.Text.Trim());
				}
				else
				{
                    ShowTip( Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(15050),2000);
					return;
				}	

			}
			// strUValue is still null when neither option is checked, so then nothing is sent and
			// no tip is shown.
			if (!string.IsNullOrEmpty(strUValue))
			{
				udpMulticast.Send(strUValue);
                ShowTip( Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(126964),2000);
			}		
		}

		/// <summary>
		/// 保存自定义设置
		/// </summary>
		private void btnSaveCustom_Click(object sender, EventArgs e)
		{
			if (udpMulticast == null) return;

			string strUValue = null;
			// Both modes format the same template and differ only in the fixed third argument.
			// Mode 2 checks only txtCustom2, and mode 1 sends the three fields unchecked.
			if (rbMode1.Checked)
			{
				strUValue = string.Format(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(127862), serialNo, macAddress, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(10448),
					txtCustom1.Text.Trim(), txtCustom2.Text.Trim(), txtCustom3.Text.Trim());
			}
			else if (rbMode2.Checked)
			{
				if (IsValid(txtCustom2.Text.Trim()))
				{
					strUValue = string.Format(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(127862), serialNo, macAddress, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(38340),
						txtCustom1.Text.Trim(), txtCustom2.Text.Trim(), txtCustom3.Text.Trim());
				}
				else
				{
                    ShowTip( Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(15050),2000);
					return;
				}	

			}
			if (!string.IsNullOrEmpty(strUValue))
			{
				udpMulticast.Send(strUValue);
                ShowTip( Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(126964),2000);
			}	
		}

		/// <summary>
		/// The result depends only on the pattern string. Regex.IsMatch returns true when the
		/// pattern matches anywhere in value, unless the pattern is anchored.
		/// </summary>
		private bool IsValid(string value)
		{
			return Regex.IsMatch(value, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(127998));			
		}

		/// <summary>
		/// Releases the designer's component container, if one was created, before the base form
		/// disposes its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the two groups inside a single tab. rbOption2 and rbMode1 start checked, so the
		/// five-field path and mode 1 are the defaults, and the two Click handlers are attached
		/// here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUdpSettings));
			this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
			this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.grpNetwork = new System.Windows.Forms.GroupBox();
			this.txtValue5 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtValue4 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.labelX4 = new DevComponents.DotNetBar.LabelX();
			this.labelX5 = new DevComponents.DotNetBar.LabelX();
			this.txtValue3 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtValue2 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtValue1 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.rbOption1 = new System.Windows.Forms.RadioButton();
			this.rbOption2 = new System.Windows.Forms.RadioButton();
			this.btnSave = new DevComponents.DotNetBar.ButtonX();
			this.grpCustom = new System.Windows.Forms.GroupBox();
			this.btnSaveCustom = new DevComponents.DotNetBar.ButtonX();
			this.rbMode2 = new System.Windows.Forms.RadioButton();
			this.rbMode1 = new System.Windows.Forms.RadioButton();
			this.txtCustom2 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtCustom3 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtCustom1 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
			((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
			this.superTabControl1.SuspendLayout();
			this.superTabControlPanel1.SuspendLayout();
			this.grpNetwork.SuspendLayout();
			this.grpCustom.SuspendLayout();
			this.SuspendLayout();
			// 
			// superTabControl1
			// 
			resources.ApplyResources(this.superTabControl1, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6856));
			this.superTabControl1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.superTabControl1.ControlBox.Category = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6874));
			this.superTabControl1.ControlBox.CloseBox.Category = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6932));
			this.superTabControl1.ControlBox.CloseBox.CommandParameter = resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(7008));
			this.superTabControl1.ControlBox.CloseBox.Description = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(7100));
			this.superTabControl1.ControlBox.CloseBox.Name = "";
			this.superTabControl1.ControlBox.CloseBox.Tag = resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(7182));
			this.superTabControl1.ControlBox.CloseBox.Text = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(7248));
			this.superTabControl1.ControlBox.CloseBox.Tooltip = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(7316));
			this.superTabControl1.ControlBox.CommandParameter = resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(7390));
			this.superTabControl1.ControlBox.Description = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(7464));
			this.superTabControl1.ControlBox.MenuBox.Category = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(7528));
			this.superTabControl1.ControlBox.MenuBox.CommandParameter = resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(7602));
			this.superTabControl1.ControlBox.MenuBox.Description = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(7692));
			this.superTabControl1.ControlBox.MenuBox.Name = "";
			this.superTabControl1.ControlBox.MenuBox.Tag = resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(7772));
			this.superTabControl1.ControlBox.MenuBox.Text = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(7836));
			this.superTabControl1.ControlBox.MenuBox.Tooltip = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(7902));
			this.superTabControl1.ControlBox.Name = "";
			this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.superTabControl1.ControlBox.MenuBox,
			this.superTabControl1.ControlBox.CloseBox});
			this.superTabControl1.ControlBox.Tag = resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(7974));
			this.superTabControl1.ControlBox.Text = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(8022));
			this.superTabControl1.ControlBox.Tooltip = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(8072));
			this.superTabControl1.Controls.Add(this.superTabControlPanel1);
			this.superTabControl1.ForeColor = System.Drawing.Color.Black;
			this.superTabControl1.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6856);
			this.superTabControl1.ReorderTabsEnabled = true;
			this.superTabControl1.SelectedTabIndex = 0;
			this.superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
			this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.superTabItem1});
			this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.VisualStudio2008Document;
			// 
			// superTabControlPanel1
			// 
			resources.ApplyResources(this.superTabControlPanel1, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(8128));
			this.superTabControlPanel1.Controls.Add(this.grpNetwork);
			this.superTabControlPanel1.Controls.Add(this.grpCustom);
			this.superTabControlPanel1.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(8128);
			this.superTabControlPanel1.TabItem = this.superTabItem1;
			// 
			// grpNetwork
			// 
			resources.ApplyResources(this.grpNetwork, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(23046));
			this.grpNetwork.BackColor = System.Drawing.Color.Transparent;
			this.grpNetwork.Controls.Add(this.txtValue5);
			this.grpNetwork.Controls.Add(this.txtValue4);
			this.grpNetwork.Controls.Add(this.labelX1);
			this.grpNetwork.Controls.Add(this.labelX2);
			this.grpNetwork.Controls.Add(this.labelX3);
			this.grpNetwork.Controls.Add(this.labelX4);
			this.grpNetwork.Controls.Add(this.labelX5);
			this.grpNetwork.Controls.Add(this.txtValue3);
			this.grpNetwork.Controls.Add(this.txtValue2);
			this.grpNetwork.Controls.Add(this.txtValue1);
			this.grpNetwork.Controls.Add(this.rbOption1);
			this.grpNetwork.Controls.Add(this.rbOption2);
			this.grpNetwork.Controls.Add(this.btnSave);
			this.grpNetwork.ForeColor = System.Drawing.Color.Black;
			this.grpNetwork.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(23046);
			this.grpNetwork.TabStop = false;
			// 
			// txtValue5
			// 
			resources.ApplyResources(this.txtValue5, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(23070));
			this.txtValue5.BackColor = System.Drawing.Color.White;
			this.txtValue5.Border.Class = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6180);
			this.txtValue5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtValue5.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(23092))));
			this.txtValue5.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(23172))));
			this.txtValue5.ButtonCustom.Text = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(23232));
			this.txtValue5.ButtonCustom.Tooltip = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(23290));
			this.txtValue5.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(23354))));
			this.txtValue5.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(23436))));
			this.txtValue5.ButtonCustom2.Text = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(23498));
			this.txtValue5.ButtonCustom2.Tooltip = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(23558));
			this.txtValue5.DisabledBackColor = System.Drawing.Color.White;
			this.txtValue5.ForeColor = System.Drawing.Color.Black;
			this.txtValue5.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(23070);
			this.txtValue5.PreventEnterBeep = true;
			// 
			// txtValue4
			// 
			resources.ApplyResources(this.txtValue4, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(23624));
			this.txtValue4.BackColor = System.Drawing.Color.White;
			this.txtValue4.Border.Class = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6180);
			this.txtValue4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtValue4.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(23646))));
			this.txtValue4.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(23726))));
			this.txtValue4.ButtonCustom.Text = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(23786));
			this.txtValue4.ButtonCustom.Tooltip = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(23844));
			this.txtValue4.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(23908))));
			this.txtValue4.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(23990))));
			this.txtValue4.ButtonCustom2.Text = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24052));
			this.txtValue4.ButtonCustom2.Tooltip = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24112));
			this.txtValue4.DisabledBackColor = System.Drawing.Color.White;
			this.txtValue4.ForeColor = System.Drawing.Color.Black;
			this.txtValue4.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(23624);
			this.txtValue4.PreventEnterBeep = true;
			// 
			// labelX1
			// 
			resources.ApplyResources(this.labelX1, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24178));
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.ForeColor = System.Drawing.Color.Black;
			this.labelX1.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24178);
			// 
			// labelX2
			// 
			resources.ApplyResources(this.labelX2, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24196));
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.ForeColor = System.Drawing.Color.Black;
			this.labelX2.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24196);
			// 
			// labelX3
			// 
			resources.ApplyResources(this.labelX3, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24214));
			this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX3.ForeColor = System.Drawing.Color.Black;
			this.labelX3.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24214);
			// 
			// labelX4
			// 
			resources.ApplyResources(this.labelX4, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24232));
			this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX4.ForeColor = System.Drawing.Color.Black;
			this.labelX4.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24232);
			// 
			// labelX5
			// 
			resources.ApplyResources(this.labelX5, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24250));
			this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX5.ForeColor = System.Drawing.Color.Black;
			this.labelX5.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24250);
			// 
			// txtValue3
			// 
			resources.ApplyResources(this.txtValue3, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24268));
			this.txtValue3.BackColor = System.Drawing.Color.White;
			this.txtValue3.Border.Class = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6180);
			this.txtValue3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtValue3.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24296))));
			this.txtValue3.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24382))));
			this.txtValue3.ButtonCustom.Text = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24448));
			this.txtValue3.ButtonCustom.Tooltip = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24512));
			this.txtValue3.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24582))));
			this.txtValue3.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24670))));
			this.txtValue3.ButtonCustom2.Text = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24738));
			this.txtValue3.ButtonCustom2.Tooltip = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24804));
			this.txtValue3.DisabledBackColor = System.Drawing.Color.White;
			this.txtValue3.ForeColor = System.Drawing.Color.Black;
			this.txtValue3.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24268);
			this.txtValue3.PreventEnterBeep = true;
			// 
			// txtValue2
			// 
			resources.ApplyResources(this.txtValue2, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24876));
			this.txtValue2.BackColor = System.Drawing.Color.White;
			this.txtValue2.Border.Class = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6180);
			this.txtValue2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtValue2.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24898))));
			this.txtValue2.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24978))));
			this.txtValue2.ButtonCustom.Text = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(25038));
			this.txtValue2.ButtonCustom.Tooltip = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(25096));
			this.txtValue2.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(25160))));
			this.txtValue2.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(25242))));
			this.txtValue2.ButtonCustom2.Text = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(25304));
			this.txtValue2.ButtonCustom2.Tooltip = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(25364));
			this.txtValue2.DisabledBackColor = System.Drawing.Color.White;
			this.txtValue2.ForeColor = System.Drawing.Color.Black;
			this.txtValue2.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(24876);
			this.txtValue2.PreventEnterBeep = true;
			// 
			// txtValue1
			// 
			resources.ApplyResources(this.txtValue1, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(25430));
			this.txtValue1.BackColor = System.Drawing.Color.White;
			this.txtValue1.Border.Class = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6180);
			this.txtValue1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtValue1.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(25448))));
			this.txtValue1.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(25524))));
			this.txtValue1.ButtonCustom.Text = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(25580));
			this.txtValue1.ButtonCustom.Tooltip = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(25634));
			this.txtValue1.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(25694))));
			this.txtValue1.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(25772))));
			this.txtValue1.ButtonCustom2.Text = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(25830));
			this.txtValue1.ButtonCustom2.Tooltip = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(25886));
			this.txtValue1.DisabledBackColor = System.Drawing.Color.White;
			this.txtValue1.ForeColor = System.Drawing.Color.Black;
			this.txtValue1.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(25430);
			this.txtValue1.PreventEnterBeep = true;
			// 
			// rbOption1
			// 
			resources.ApplyResources(this.rbOption1, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(25948));
			this.rbOption1.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(25948);
			this.rbOption1.TabStop = true;
			this.rbOption1.UseVisualStyleBackColor = true;
			// 
			// rbOption2
			// 
			resources.ApplyResources(this.rbOption2, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(25974));
			this.rbOption2.Checked = true;
			this.rbOption2.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(25974);
			this.rbOption2.TabStop = true;
			this.rbOption2.UseVisualStyleBackColor = true;
			// 
			// btnSave
			// 
			resources.ApplyResources(this.btnSave, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26004));
			this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnSave.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26004);
			this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// grpCustom
			// 
			resources.ApplyResources(this.grpCustom, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26076));
			this.grpCustom.BackColor = System.Drawing.Color.Transparent;
			this.grpCustom.Controls.Add(this.btnSaveCustom);
			this.grpCustom.Controls.Add(this.rbMode2);
			this.grpCustom.Controls.Add(this.rbMode1);
			this.grpCustom.Controls.Add(this.txtCustom2);
			this.grpCustom.Controls.Add(this.txtCustom3);
			this.grpCustom.Controls.Add(this.txtCustom1);
			this.grpCustom.ForeColor = System.Drawing.Color.Black;
			this.grpCustom.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26076);
			this.grpCustom.TabStop = false;
			// 
			// btnSaveCustom
			// 
			resources.ApplyResources(this.btnSaveCustom, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26128));
			this.btnSaveCustom.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSaveCustom.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnSaveCustom.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26128);
			this.btnSaveCustom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnSaveCustom.Click += new System.EventHandler(this.btnSaveCustom_Click);
			// 
			// rbMode2
			// 
			resources.ApplyResources(this.rbMode2, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26188));
			this.rbMode2.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26188);
			this.rbMode2.UseVisualStyleBackColor = true;
			// 
			// rbMode1
			// 
			resources.ApplyResources(this.rbMode1, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26214));
			this.rbMode1.Checked = true;
			this.rbMode1.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26214);
			this.rbMode1.TabStop = true;
			this.rbMode1.UseVisualStyleBackColor = true;
			// 
			// txtCustom2
			// 
			resources.ApplyResources(this.txtCustom2, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26240));
			this.txtCustom2.BackColor = System.Drawing.Color.White;
			this.txtCustom2.Border.Class = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6180);
			this.txtCustom2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtCustom2.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26264))));
			this.txtCustom2.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26346))));
			this.txtCustom2.ButtonCustom.Text = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26408));
			this.txtCustom2.ButtonCustom.Tooltip = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26468));
			this.txtCustom2.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26534))));
			this.txtCustom2.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26618))));
			this.txtCustom2.ButtonCustom2.Text = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26682));
			this.txtCustom2.ButtonCustom2.Tooltip = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26744));
			this.txtCustom2.DisabledBackColor = System.Drawing.Color.White;
			this.txtCustom2.ForeColor = System.Drawing.Color.Black;
			this.txtCustom2.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26240);
			this.txtCustom2.PreventEnterBeep = true;
			// 
			// txtCustom3
			// 
			resources.ApplyResources(this.txtCustom3, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26812));
			this.txtCustom3.BackColor = System.Drawing.Color.White;
			this.txtCustom3.Border.Class = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6180);
			this.txtCustom3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtCustom3.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26840))));
			this.txtCustom3.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26926))));
			this.txtCustom3.ButtonCustom.Text = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26992));
			this.txtCustom3.ButtonCustom.Tooltip = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(27056));
			this.txtCustom3.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(27126))));
			this.txtCustom3.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(27214))));
			this.txtCustom3.ButtonCustom2.Text = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(27282));
			this.txtCustom3.ButtonCustom2.Tooltip = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(27348));
			this.txtCustom3.DisabledBackColor = System.Drawing.Color.White;
			this.txtCustom3.ForeColor = System.Drawing.Color.Black;
			this.txtCustom3.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(26812);
			this.txtCustom3.PreventEnterBeep = true;
			// 
			// txtCustom1
			// 
			resources.ApplyResources(this.txtCustom1, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(27420));
			this.txtCustom1.BackColor = System.Drawing.Color.White;
			this.txtCustom1.Border.Class = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6180);
			this.txtCustom1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtCustom1.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(27448))));
			this.txtCustom1.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(27534))));
			this.txtCustom1.ButtonCustom.Text = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(27600));
			this.txtCustom1.ButtonCustom.Tooltip = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(27664));
			this.txtCustom1.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(27734))));
			this.txtCustom1.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(27822))));
			this.txtCustom1.ButtonCustom2.Text = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(27890));
			this.txtCustom1.ButtonCustom2.Tooltip = resources.GetString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(27956));
			this.txtCustom1.DisabledBackColor = System.Drawing.Color.White;
			this.txtCustom1.ForeColor = System.Drawing.Color.Black;
			this.txtCustom1.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(27420);
			this.txtCustom1.PreventEnterBeep = true;
			// 
			// superTabItem1
			// 
			this.superTabItem1.AttachedControl = this.superTabControlPanel1;
			resources.ApplyResources(this.superTabItem1, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128160));
			this.superTabItem1.GlobalItem = false;
			this.superTabItem1.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128160);
			// 
			// FrmUdpSettings
			// 
			resources.ApplyResources(this, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6716));
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.superTabControl1);
			this.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128184);
			((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
			this.superTabControl1.ResumeLayout(false);
			this.superTabControlPanel1.ResumeLayout(false);
			this.grpNetwork.ResumeLayout(false);
			this.grpNetwork.PerformLayout();
			this.grpCustom.ResumeLayout(false);
			this.grpCustom.PerformLayout();
			this.ResumeLayout(false);
		}

    }
}
