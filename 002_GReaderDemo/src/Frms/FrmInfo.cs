/*
 * Shows a dialog of reader details fetched over an existing GClient connection. When the form is
 * first shown, its Shown handler sends two synchronous queries, one for the base version and one
 * for reader info. Each successful reply is copied into labels, which turn green. Without a
 * connection, or on an exception, labels keep their resource text.
 */
namespace DrataVel.Reader.Demo.Frms
{
    using DrataVel.Reader.Api.DAL;
    using DrataVel.Reader.Api.Protocol.Gx;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmInfo : FrmBaseDialog
    {
        /// <summary>
        /// The Shown handler sends no query while this is null.
        /// </summary>
        public GClient clientConn;
        private IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblBaseVersion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblAppVersion;
        private System.Windows.Forms.Label lblSystemVersion;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblPowerOnTime;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblImei;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblBaseBuildDate;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblAppBuildDate;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblModel;

        public FrmInfo()
        {
            FormExtend.SetFormDpiAutoScale(this);
            this.InitializeComponent();
        }

        /// <summary>
        /// Chaining to the parameterless constructor runs InitializeComponent first, so the labels
        /// and the Shown subscription exist before the connection is stored.
        /// </summary>
        public FrmInfo(GClient clientConn) : this()
        {
            FormExtend.SetFormDpiAutoScale(this);
            this.clientConn = clientConn;
        }

        /// <summary>
        /// Each reply counts as success only when its RtCode is zero, and a nonzero code skips that
        /// block. An exception from either send ends the handler silently, leaving any unfilled
        /// labels unchanged.
        /// </summary>
        private void FrmInfo_Shown(object sender, EventArgs e)
        {
            if (this.clientConn != null)
            {
                try
                {
                    MsgAppGetBaseVersion message = new MsgAppGetBaseVersion();
                    this.clientConn.SendSynMsg(message, 0x3e8);
                    if (message.RtCode == 0)
                    {
                        this.lblBaseVersion.Text = message.Ver1.ToString() + '.' + message.Ver2 + '.' + message.Ver3 + '.' + message.Ver4;
                        this.lblBaseVersion.ForeColor = Color.Green;
                    }
                    MsgAppGetReaderInfo info2 = new MsgAppGetReaderInfo();
                    // This query passes 3000 (0xbb8) where the base-version query passes 1000.
                    this.clientConn.SendSynMsg(info2, 0xbb8);
                    if (info2.RtCode == 0)
                    {
                        this.lblImei.Text = info2.Imei;
                        this.lblImei.ForeColor = Color.Green;
                        this.lblAppVersion.Text = info2.AppVersion;
                        this.lblAppVersion.ForeColor = Color.Green;
                        this.lblAppBuildDate.Text = info2.AppBuildDate;
                        this.lblAppBuildDate.ForeColor = Color.Green;
                        this.lblBaseBuildDate.Text = info2.BaseBuildDate;
                        this.lblBaseBuildDate.ForeColor = Color.Green;
                        // The model comes from the IMEI prefix: "8600" or "8601" gives FR6088B,
                        // and "8605" gives FR6087B. Any other non-empty IMEI keeps the resource
                        // text but still colours it green.
                        if (!string.IsNullOrEmpty(info2.Imei))
                        {
                            if (info2.Imei.StartsWith("8600") || info2.Imei.StartsWith("8601"))
                            {
                                this.lblModel.Text = "FR6088B";
                            }
                            else if (info2.Imei.StartsWith("8605"))
                            {
                                this.lblModel.Text = "FR6087B";
                            }
                            this.lblModel.ForeColor = Color.Green;
                        }
                        this.lblSystemVersion.Text = info2.SystemVersion;
                        this.lblSystemVersion.ForeColor = Color.Green;
                        this.lblPowerOnTime.Text = info2.PowerOnTime;
                        this.lblPowerOnTime.ForeColor = Color.Green;
                    }
                }
                catch
                {
                }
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

        /// <summary>
        /// Several controls use resource keys and Name values of the form labelN that differ from
        /// their field names, so these keys must match the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmInfo));
            this.label1 = new System.Windows.Forms.Label();
            this.lblBaseVersion = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblAppVersion = new System.Windows.Forms.Label();
            this.lblSystemVersion = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblPowerOnTime = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblImei = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblBaseBuildDate = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblAppBuildDate = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblModel = new System.Windows.Forms.Label();
            base.SuspendLayout();
            manager.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            manager.ApplyResources(this.lblBaseVersion, "label2");
            this.lblBaseVersion.ForeColor = Color.FromArgb(0, 0xc0, 0);
            this.lblBaseVersion.Name = "label2";
            manager.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            manager.ApplyResources(this.lblAppVersion, "label4");
            this.lblAppVersion.ForeColor = Color.FromArgb(0, 0xc0, 0);
            this.lblAppVersion.Name = "label4";
            manager.ApplyResources(this.lblSystemVersion, "label5");
            this.lblSystemVersion.ForeColor = Color.FromArgb(0, 0xc0, 0);
            this.lblSystemVersion.Name = "label5";
            manager.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            manager.ApplyResources(this.lblPowerOnTime, "label7");
            this.lblPowerOnTime.ForeColor = Color.FromArgb(0, 0xc0, 0);
            this.lblPowerOnTime.Name = "label7";
            manager.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            manager.ApplyResources(this.lblImei, "label9");
            this.lblImei.ForeColor = Color.FromArgb(0, 0xc0, 0);
            this.lblImei.Name = "label9";
            manager.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            manager.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            manager.ApplyResources(this.lblBaseBuildDate, "label12");
            this.lblBaseBuildDate.ForeColor = Color.FromArgb(0, 0xc0, 0);
            this.lblBaseBuildDate.Name = "label12";
            manager.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            manager.ApplyResources(this.lblAppBuildDate, "label14");
            this.lblAppBuildDate.ForeColor = Color.FromArgb(0, 0xc0, 0);
            this.lblAppBuildDate.Name = "label14";
            manager.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            manager.ApplyResources(this.lblModel, "label16");
            this.lblModel.ForeColor = Color.FromArgb(0, 0xc0, 0);
            this.lblModel.Name = "label16";
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.lblImei);
            base.Controls.Add(this.label10);
            base.Controls.Add(this.lblModel);
            base.Controls.Add(this.lblPowerOnTime);
            base.Controls.Add(this.label15);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.lblSystemVersion);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.lblAppBuildDate);
            base.Controls.Add(this.lblAppVersion);
            base.Controls.Add(this.lblBaseBuildDate);
            base.Controls.Add(this.lblBaseVersion);
            base.Controls.Add(this.label13);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label11);
            base.Controls.Add(this.label1);
            base.Name = "FrmInfo";
            base.Shown += new EventHandler(this.FrmInfo_Shown);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
