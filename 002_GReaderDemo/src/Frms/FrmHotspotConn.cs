/*
 * Collects a Wi-Fi hotspot name, authentication type, encryption type and password in a modal
 * dialog and sends them to a reader through the GClient given to the constructor. The two-argument
 * constructor prefills the name and default selections, Save sends one MsgAppSetWifiHotspot
 * synchronously and closes with OK only on a zero reply code, and Cancel closes with Cancel.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Language;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DrataVel.Reader.Demo.Frms
{
  public class FrmHotspotConn : FrmBaseDialog
  {
    /// <summary>
    /// Set only by the two-argument constructor; while it is null, Save does nothing.
    /// </summary>
    private GClient m_client;
    private IContainer components;
    private GroupBox m_gpWifiHotspot;
    private ButtonX m_btnSave;
    private ButtonX m_btnCancel;
    private LabelX m_lbEssid;
    private TextBoxX m_tbEssid;
    private LabelX m_lbEncryption;
    private LabelX m_lbAuthentication;
    private LabelX m_lbPassword;
    private TextBoxX m_tbPassword;
    private ComboBoxEx m_cbEncryptionType;
    private ComboItem m_cbEncryptionTypeNone;
    private ComboItem m_cbEncryptionTypeWep;
    private ComboItem m_cbEncryptionTypeTkip;
    private ComboBoxEx m_cbAuthType;
    private ComboItem m_cbAuthTypeNone;
    private ComboItem m_cbAuthTypeAuto;
    private ComboItem m_cbAuthTypeWpa_Psk;
    private CheckBoxX m_cbShowPassword;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public FrmHotspotConn()
    {
      this.InitializeComponent();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public FrmHotspotConn(GClient clientConn, string essid)
      : this()
    {
      try
      {
        if (!string.IsNullOrEmpty(essid))
          ((Control) this.m_tbEssid).Text = essid;
        ((ListControl) this.m_cbAuthType).SelectedIndex = 1;
        ((ListControl) this.m_cbEncryptionType).SelectedIndex = 0;
        this.m_client = clientConn;
      }
      catch
      {
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void FrmHotspotConn_Shown(object e, EventArgs m)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void m_btnSave_Click(object e, EventArgs m)
    {
      try
      {
        // Exceptions from here on are swallowed, so a failed send leaves the dialog open without a
        // message.
        if (this.m_client == null)
          return;
        // An empty ESSID or an unselected list shows a localized tip for 2000 ms instead of
        // sending.
        if (!string.IsNullOrEmpty(((Control) this.m_tbEssid).Text) && ((ListControl) this.m_cbAuthType).SelectedIndex >= 0 && ((ListControl) this.m_cbEncryptionType).SelectedIndex >= 0)
        {
          MsgAppSetWifiHotspot msgAppSetWifiHotspot = new MsgAppSetWifiHotspot();
          msgAppSetWifiHotspot.Essid = ((Control) this.m_tbEssid).Text;
          // With no password, only the ESSID is filled in and the type fields keep their default
          // values.
          if (!string.IsNullOrEmpty(((Control) this.m_tbPassword).Text))
          {
            // The list index itself becomes the protocol byte, so reordering the combo items
            // changes the values sent.
            msgAppSetWifiHotspot.AuthType = (byte) ((ListControl) this.m_cbAuthType).SelectedIndex;
            msgAppSetWifiHotspot.EncryptionType = (byte) ((ListControl) this.m_cbEncryptionType).SelectedIndex;
            msgAppSetWifiHotspot.Password = ((Control) this.m_tbPassword).Text;
          }
          this.m_client.SendSynMsg((DrataVel.Reader.Api.Protocol.Gx.Message) msgAppSetWifiHotspot);
          // A nonzero reply code keeps the dialog open with no tip shown.
          if ((int) msgAppSetWifiHotspot.RtCode == 0)
          {
            this.DialogResult = DialogResult.OK;
            this.Close();
          }
        }
        else
          this.ShowTip(RCL.Val(98268L), 2000);
      }
      catch
      {
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void m_btnCancel_Click(object e, EventArgs m)
    {
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      // InitializeComponent never assigns components, so this check skips the call.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof (FrmHotspotConn));
      this.m_btnCancel = new ButtonX();
      this.m_btnSave = new ButtonX();
      this.m_gpWifiHotspot = new GroupBox();
      this.m_cbShowPassword = new CheckBoxX();
      this.m_cbEncryptionType = new ComboBoxEx();
      this.m_cbEncryptionTypeNone = new ComboItem();
      this.m_cbEncryptionTypeWep = new ComboItem();
      this.m_cbEncryptionTypeTkip = new ComboItem();
      this.m_cbAuthType = new ComboBoxEx();
      this.m_cbAuthTypeNone = new ComboItem();
      this.m_cbAuthTypeAuto = new ComboItem();
      this.m_cbAuthTypeWpa_Psk = new ComboItem();
      this.m_tbPassword = new TextBoxX();
      this.m_tbEssid = new TextBoxX();
      this.m_lbEncryption = new LabelX();
      this.m_lbAuthentication = new LabelX();
      this.m_lbPassword = new LabelX();
      this.m_lbEssid = new LabelX();
      this.m_gpWifiHotspot.SuspendLayout();
      this.SuspendLayout();
      resources.ApplyResources((object) this.m_btnCancel, "m_btnCancel");
      ((Control) this.m_btnCancel).AccessibleRole = AccessibleRole.PushButton;
      this.m_btnCancel.ColorTable = eButtonColor.OrangeWithBackground;
      ((Control) this.m_btnCancel).Name = "m_btnCancel";
      ((PopupItemControl) this.m_btnCancel).Style = eDotNetBarStyle.Office2010;
      ((Control) this.m_btnCancel).Click += new EventHandler(this.m_btnCancel_Click);
      resources.ApplyResources((object) this.m_btnSave, "m_btnSave");
      ((Control) this.m_btnSave).AccessibleRole = AccessibleRole.PushButton;
      this.m_btnSave.ColorTable = eButtonColor.OrangeWithBackground;
      ((Control) this.m_btnSave).Name = "m_btnSave";
      ((PopupItemControl) this.m_btnSave).Style = eDotNetBarStyle.Office2010;
      ((Control) this.m_btnSave).Click += new EventHandler(this.m_btnSave_Click);
      resources.ApplyResources((object) this.m_gpWifiHotspot, "m_gpWifiHotspot");
      this.m_gpWifiHotspot.Controls.Add((Control) this.m_cbShowPassword);
      this.m_gpWifiHotspot.Controls.Add((Control) this.m_cbEncryptionType);
      this.m_gpWifiHotspot.Controls.Add((Control) this.m_cbAuthType);
      this.m_gpWifiHotspot.Controls.Add((Control) this.m_tbPassword);
      this.m_gpWifiHotspot.Controls.Add((Control) this.m_tbEssid);
      this.m_gpWifiHotspot.Controls.Add((Control) this.m_lbEncryption);
      this.m_gpWifiHotspot.Controls.Add((Control) this.m_lbAuthentication);
      this.m_gpWifiHotspot.Controls.Add((Control) this.m_lbPassword);
      this.m_gpWifiHotspot.Controls.Add((Control) this.m_lbEssid);
      this.m_gpWifiHotspot.Name = "m_gpWifiHotspot";
      this.m_gpWifiHotspot.TabStop = false;
      resources.ApplyResources((object) this.m_cbShowPassword, "m_cbShowPassword");
      ((BaseItemControl) this.m_cbShowPassword).BackgroundStyle.CornerType = eCornerType.Square;
      ((Control) this.m_cbShowPassword).ForeColor = Color.Black;
      ((Control) this.m_cbShowPassword).Name = "m_cbShowPassword";
      ((BaseItemControl) this.m_cbShowPassword).Style = eDotNetBarStyle.Office2010;
      ((Control) this.m_cbShowPassword).Tag = (object) "NoCheckLanguage";
      resources.ApplyResources((object) this.m_cbEncryptionType, "m_cbEncryptionType");
      this.m_cbEncryptionType.DisplayMember = "Text";
      this.m_cbEncryptionType.DrawMode = DrawMode.OwnerDrawFixed;
      this.m_cbEncryptionType.DropDownStyle = ComboBoxStyle.DropDownList;
      ((Control) this.m_cbEncryptionType).ForeColor = Color.Black;
      this.m_cbEncryptionType.FormattingEnabled = true;
      this.m_cbEncryptionType.Items.AddRange(new object[3]
      {
        (object) this.m_cbEncryptionTypeNone,
        (object) this.m_cbEncryptionTypeWep,
        (object) this.m_cbEncryptionTypeTkip
      });
      ((Control) this.m_cbEncryptionType).Name = "m_cbEncryptionType";
      this.m_cbEncryptionType.Style = eDotNetBarStyle.Office2010;
      resources.ApplyResources((object) this.m_cbEncryptionTypeNone, "m_cbEncryptionTypeNone");
      resources.ApplyResources((object) this.m_cbEncryptionTypeWep, "m_cbEncryptionTypeWep");
      resources.ApplyResources((object) this.m_cbEncryptionTypeTkip, "m_cbEncryptionTypeTkip");
      resources.ApplyResources((object) this.m_cbAuthType, "m_cbAuthType");
      this.m_cbAuthType.DisplayMember = "Text";
      this.m_cbAuthType.DrawMode = DrawMode.OwnerDrawFixed;
      this.m_cbAuthType.DropDownStyle = ComboBoxStyle.DropDownList;
      ((Control) this.m_cbAuthType).ForeColor = Color.Black;
      this.m_cbAuthType.FormattingEnabled = true;
      this.m_cbAuthType.Items.AddRange(new object[3]
      {
        (object) this.m_cbAuthTypeNone,
        (object) this.m_cbAuthTypeAuto,
        (object) this.m_cbAuthTypeWpa_Psk
      });
      ((Control) this.m_cbAuthType).Name = "m_cbAuthType";
      this.m_cbAuthType.Style = eDotNetBarStyle.Office2010;
      resources.ApplyResources((object) this.m_cbAuthTypeNone, "m_cbAuthTypeNone");
      resources.ApplyResources((object) this.m_cbAuthTypeAuto, "m_cbAuthTypeAuto");
      resources.ApplyResources((object) this.m_cbAuthTypeWpa_Psk, "m_cbAuthTypeWpa_Psk");
      resources.ApplyResources((object) this.m_tbPassword, "m_tbPassword");
      ((Control) this.m_tbPassword).BackColor = Color.White;
      this.m_tbPassword.Border.Class = "TextBoxBorder";
      this.m_tbPassword.Border.CornerType = eCornerType.Square;
      this.m_tbPassword.ButtonCustom.DisplayPosition = (int) resources.GetObject("m_tbPassword.ButtonCustom.DisplayPosition");
      this.m_tbPassword.ButtonCustom.Image = (Image) resources.GetObject("m_tbPassword.ButtonCustom.Image");
      this.m_tbPassword.ButtonCustom.Text = resources.GetString("m_tbPassword.ButtonCustom.Text");
      this.m_tbPassword.ButtonCustom.Tooltip = resources.GetString("m_tbPassword.ButtonCustom.Tooltip");
      this.m_tbPassword.ButtonCustom2.DisplayPosition = (int) resources.GetObject("m_tbPassword.ButtonCustom2.DisplayPosition");
      this.m_tbPassword.ButtonCustom2.Image = (Image) resources.GetObject("m_tbPassword.ButtonCustom2.Image");
      this.m_tbPassword.ButtonCustom2.Text = resources.GetString("m_tbPassword.ButtonCustom2.Text");
      this.m_tbPassword.ButtonCustom2.Tooltip = resources.GetString("m_tbPassword.ButtonCustom2.Tooltip");
      this.m_tbPassword.DisabledBackColor = Color.White;
      ((Control) this.m_tbPassword).ForeColor = Color.Black;
      ((Control) this.m_tbPassword).Name = "m_tbPassword";
      this.m_tbPassword.PreventEnterBeep = true;
      resources.ApplyResources((object) this.m_tbEssid, "m_tbEssid");
      ((Control) this.m_tbEssid).BackColor = Color.White;
      this.m_tbEssid.Border.Class = "TextBoxBorder";
      this.m_tbEssid.Border.CornerType = eCornerType.Square;
      this.m_tbEssid.ButtonCustom.DisplayPosition = (int) resources.GetObject("tbEssid.ButtonCustom.DisplayPosition");
      this.m_tbEssid.ButtonCustom.Image = (Image) resources.GetObject("tbEssid.ButtonCustom.Image");
      this.m_tbEssid.ButtonCustom.Text = resources.GetString("tbEssid.ButtonCustom.Text");
      this.m_tbEssid.ButtonCustom.Tooltip = resources.GetString("tbEssid.ButtonCustom.Tooltip");
      this.m_tbEssid.ButtonCustom2.DisplayPosition = (int) resources.GetObject("tbEssid.ButtonCustom2.DisplayPosition");
      this.m_tbEssid.ButtonCustom2.Image = (Image) resources.GetObject("tbEssid.ButtonCustom2.Image");
      this.m_tbEssid.ButtonCustom2.Text = resources.GetString("tbEssid.ButtonCustom2.Text");
      this.m_tbEssid.ButtonCustom2.Tooltip = resources.GetString("tbEssid.ButtonCustom2.Tooltip");
      this.m_tbEssid.DisabledBackColor = Color.White;
      ((Control) this.m_tbEssid).ForeColor = Color.Black;
      ((Control) this.m_tbEssid).Name = "m_tbEssid";
      this.m_tbEssid.PreventEnterBeep = true;
      resources.ApplyResources((object) this.m_lbEncryption, "m_lbEncryption");
      ((BaseItemControl) this.m_lbEncryption).BackgroundStyle.CornerType = eCornerType.Square;
      ((Control) this.m_lbEncryption).ForeColor = Color.Black;
      ((Control) this.m_lbEncryption).Name = "m_lbEncryption";
      resources.ApplyResources((object) this.m_lbAuthentication, "m_lbAuthentication");
      ((BaseItemControl) this.m_lbAuthentication).BackgroundStyle.CornerType = eCornerType.Square;
      ((Control) this.m_lbAuthentication).ForeColor = Color.Black;
      ((Control) this.m_lbAuthentication).Name = "m_lbAuthentication";
      resources.ApplyResources((object) this.m_lbPassword, "m_lbPassword");
      ((BaseItemControl) this.m_lbPassword).BackgroundStyle.CornerType = eCornerType.Square;
      ((Control) this.m_lbPassword).ForeColor = Color.Black;
      ((Control) this.m_lbPassword).Name = "m_lbPassword";
      resources.ApplyResources((object) this.m_lbEssid, "m_lbEssid");
      ((BaseItemControl) this.m_lbEssid).BackgroundStyle.CornerType = eCornerType.Square;
      ((Control) this.m_lbEssid).ForeColor = Color.Black;
      ((Control) this.m_lbEssid).Name = "m_lbEssid";
      resources.ApplyResources((object) this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add((Control) this.m_btnCancel);
      this.Controls.Add((Control) this.m_btnSave);
      this.Controls.Add((Control) this.m_gpWifiHotspot);
      ((Control) this).Name = "FrmHotspotConn";
      ((Form) this).Shown += new EventHandler(this.FrmHotspotConn_Shown);
      this.m_gpWifiHotspot.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
