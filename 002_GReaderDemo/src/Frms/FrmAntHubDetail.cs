/*
 * Shows a caller-supplied dictionary of TagRow entries in a read-only grid, with a summary of the
 * number of entries and the sum of their AllAnt values. The two-argument constructor only stores
 * the dictionary and prefixes the title with the antenna index. Loading waits for the Shown event.
 * LoadTags builds one grid row per entry and then requests a label refresh. Both requests go
 * through Echo, which moves the work onto the UI thread when needed.
 */
namespace DrataVel.Reader.Demo.Frms
{
    using DrataVel.Reader.Demo.Entity;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    public class FrmAntHubDetail : BaseForm
    {
        /// <summary>
        /// Only the values are read; keys are ignored. If null, the grid stays empty and the count
        /// labels keep their designer text.
        /// </summary>
        private Dictionary<string, TagRow> tagDetail;
        private IContainer components = null;
        private System.Windows.Forms.Label lblTotalReadCountTitle;
        private System.Windows.Forms.GroupBox grpSummary;
        private System.Windows.Forms.Label lblTotalReadCount;
        /// <summary>
        /// Sum of AllAnt over all entries, accumulated by LoadTags and shown on UpdateGauge.
        /// </summary>
        private long totalReadCount;
        private System.Windows.Forms.GroupBox grpTags;
        private System.Windows.Forms.Label lblTagCount;
        /// <summary>
        /// Number of dictionary entries, one per grid row.
        /// </summary>
        private long tagCount;
        private System.Windows.Forms.Label lblTagCountTitle;
        private DataGridViewPlus dgvTags;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRssi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEpc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnt4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnt14;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnt5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserdata;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFrequency;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnt9;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnt2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChipType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnt11;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnt8;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEpcBlock;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnt13;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnt15;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReaderName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnt6;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReserved;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnt7;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllAnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhase;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnt10;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnt3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnt16;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnt1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnt12;

        /// <summary>
        /// Used directly and through this() by the other constructor, so the controls exist before
        /// that constructor's body runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmAntHubDetail()
        {
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmAntHubDetail(int mainAntIndex, Dictionary<string, TagRow> tagDetail) : this()
        {
            // InitializeComponent has already set Text, so the designer title ends up after the
            // index, e.g. index 3 gives first text + "3" + second text + designer title.
            this.Text = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3050) + mainAntIndex + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3066) + this.Text;
            this.tagDetail = tagDetail;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmAntHubDetail_Shown(object sender, EventArgs e)
        {
            // Runs after the form is first displayed, so rows are added to an already visible
            // window.
            this.LoadTags();
            this.lblTotalReadCountTitle.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblTagCountTitle.ForeColor = System.Drawing.Color.LimeGreen;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadTags()
        {
            if (this.tagDetail != null)
            {
                this.tagCount = this.tagDetail.Count;
                foreach (KeyValuePair<string, TagRow> pair in this.tagDetail)
                {
                    TagRow tag = pair.Value;
                    DataGridViewRow gridRow = new DataGridViewRow();
                    // The 29 values must stay in the same order as the 29 columns added in
                    // InitializeComponent; changing one list without the other shifts every later
                    // cell.
                    gridRow.CreateCells(this.dgvTags, new object[] { tag.ReaderName, tag.Type, tag.ChipType, tag.Epc, tag.Tid, tag.Userdata, tag.Reserved, tag.EpcBlock, tag.AllAnt, tag.Ant1, tag.Ant2, tag.Ant3, tag.Ant4, tag.Ant5, tag.Ant6, tag.Ant7, tag.Ant8, tag.Ant9, tag.Ant10, tag.Ant11, tag.Ant12, tag.Ant13, tag.Ant14, tag.Ant15, tag.Ant16, tag.Rssi, tag.Frequency, tag.Phase, tag.LastTime });
                    // Two tags with AllAnt 5 and 7 give a total of 12.
                    this.totalReadCount += tag.AllAnt;
                    this.Echo(new InvokeData(eDisplayType.ShowNewTag, gridRow));
                }
                // The labels are refreshed once, after every row has been queued, not per tag.
                this.Echo(new InvokeData(eDisplayType.UpdateGauge, null));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Echo(InvokeData invo)
        {
            // Off the UI thread, the call re-queues itself asynchronously and returns; the real
            // update happens in that second call.
            if (base.InvokeRequired)
            {
                base.BeginInvoke(new System.Action<InvokeData>(this.Echo), new object[] { invo });
                return;
            }
            try
            {
                // Display types other than these two fall through and change nothing.
                switch (invo.Type)
                {
                    case eDisplayType.UpdateGauge:
                        this.lblTotalReadCount.Text = this.totalReadCount.ToString();
                        this.lblTagCount.Text = this.tagCount.ToString();
                        break;

                    case eDisplayType.ShowNewTag:
                    {
                        // For ShowNewTag, Data must be a DataGridViewRow whose cells were created
                        // against dgvTags.
                        DataGridViewRow row = (DataGridViewRow) invo.Data;
                        this.dgvTags.Rows.Add(row);
                        break;
                    }
                }
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not from the finalizer
            // path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a top-docked summary box and a fill-docked grid whose column order matches
        /// LoadTags. The reader name, type, chip type, frequency, phase and last-time columns start
        /// hidden. It then wires Shown to start loading. Layout is suspended and the grid held in
        /// BeginInit until the end, so layout runs once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.grpSummary = new System.Windows.Forms.GroupBox();
            this.lblTagCount = new System.Windows.Forms.Label();
            this.lblTotalReadCount = new System.Windows.Forms.Label();
            this.lblTagCountTitle = new System.Windows.Forms.Label();
            this.lblTotalReadCountTitle = new System.Windows.Forms.Label();
            this.grpTags = new System.Windows.Forms.GroupBox();
            this.dgvTags = new DataGridViewPlus();
            this.colReaderName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChipType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEpc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserdata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReserved = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEpcBlock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllAnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnt4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnt5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnt6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnt7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnt8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnt9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnt10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnt11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnt12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnt13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnt14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnt15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnt16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRssi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFrequency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpSummary.SuspendLayout();
            this.grpTags.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.dgvTags).BeginInit();
            base.SuspendLayout();
            this.grpSummary.BackColor = System.Drawing.Color.Transparent;
            this.grpSummary.Controls.Add(this.lblTagCount);
            this.grpSummary.Controls.Add(this.lblTotalReadCount);
            this.grpSummary.Controls.Add(this.lblTagCountTitle);
            this.grpSummary.Controls.Add(this.lblTotalReadCountTitle);
            this.grpSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSummary.Font = new System.Drawing.Font(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0xc), 9f);
            this.grpSummary.ForeColor = System.Drawing.Color.Black;
            this.grpSummary.Location = new System.Drawing.Point(0, 0);
            this.grpSummary.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3074);
            this.grpSummary.Size = new System.Drawing.Size(0x31e, 0x49);
            this.grpSummary.TabIndex = 1;
            this.grpSummary.TabStop = false;
            this.grpSummary.Text = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3086);
            this.lblTagCount.AutoSize = true;
            this.lblTagCount.Font = new System.Drawing.Font(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0xc), 10f);
            this.lblTagCount.ForeColor = System.Drawing.Color.Black;
            this.lblTagCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTagCount.Location = new System.Drawing.Point(0x150, 0x1d);
            this.lblTagCount.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x308e);
            this.lblTagCount.Size = new System.Drawing.Size(0x11, 0x13);
            this.lblTagCount.TabIndex = 0x20;
            this.lblTagCount.Text = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x28d0);
            this.lblTotalReadCount.AutoSize = true;
            this.lblTotalReadCount.Font = new System.Drawing.Font(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0xc), 10f);
            this.lblTotalReadCount.ForeColor = System.Drawing.Color.Black;
            this.lblTotalReadCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTotalReadCount.Location = new System.Drawing.Point(0x99, 0x1d);
            this.lblTotalReadCount.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x30b0);
            this.lblTotalReadCount.Size = new System.Drawing.Size(0x11, 0x13);
            this.lblTotalReadCount.TabIndex = 0x20;
            this.lblTotalReadCount.Text = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x28d0);
            this.lblTagCountTitle.AutoSize = true;
            this.lblTagCountTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTagCountTitle.Font = new System.Drawing.Font(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x30d4), 9f, System.Drawing.FontStyle.Bold);
            this.lblTagCountTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTagCountTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTagCountTitle.Location = new System.Drawing.Point(0xf5, 0x21);
            this.lblTagCountTitle.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x30dc);
            this.lblTagCountTitle.Size = new System.Drawing.Size(70, 12);
            this.lblTagCountTitle.TabIndex = 0x1f;
            this.lblTagCountTitle.Text = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3106);
            this.lblTotalReadCountTitle.AutoSize = true;
            this.lblTotalReadCountTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalReadCountTitle.Font = new System.Drawing.Font(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x30d4), 9f, System.Drawing.FontStyle.Bold);
            this.lblTotalReadCountTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTotalReadCountTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTotalReadCountTitle.Location = new System.Drawing.Point(0x42, 0x21);
            this.lblTotalReadCountTitle.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3114);
            this.lblTotalReadCountTitle.Size = new System.Drawing.Size(70, 12);
            this.lblTotalReadCountTitle.TabIndex = 0x1f;
            this.lblTotalReadCountTitle.Text = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3140);
            this.grpTags.BackColor = System.Drawing.Color.Transparent;
            this.grpTags.Controls.Add(this.dgvTags);
            this.grpTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTags.Font = new System.Drawing.Font(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0xc), 9f);
            this.grpTags.ForeColor = System.Drawing.Color.Black;
            this.grpTags.Location = new System.Drawing.Point(0, 0x49);
            this.grpTags.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x314e);
            this.grpTags.Size = new System.Drawing.Size(0x31e, 0x191);
            this.grpTags.TabIndex = 2;
            this.grpTags.TabStop = false;
            this.dgvTags.AllowUserToAddRows = false;
            this.dgvTags.AllowUserToDeleteRows = false;
            this.dgvTags.AllowUserToResizeRows = false;
            this.dgvTags.CausesValidation = false;
            this.dgvTags.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dgvTags.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTags.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colReaderName, this.colType, this.colChipType, this.colEpc, this.colTid, this.colUserdata, this.colReserved, this.colEpcBlock, this.colAllAnt, this.colAnt1, this.colAnt2, this.colAnt3, this.colAnt4, this.colAnt5, this.colAnt6, this.colAnt7, this.colAnt8, this.colAnt9, this.colAnt10, this.colAnt11, this.colAnt12, this.colAnt13, this.colAnt14, this.colAnt15, this.colAnt16, this.colRssi, this.colFrequency, this.colPhase, this.colLastTime });
            this.dgvTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTags.Location = new System.Drawing.Point(3, 0x13);
            this.dgvTags.MultiSelect = false;
            this.dgvTags.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3166);
            this.dgvTags.ReadOnly = true;
            this.dgvTags.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvTags.RowTemplate.Height = 0x17;
            this.dgvTags.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTags.ShowCellErrors = false;
            this.dgvTags.ShowCellToolTips = false;
            this.dgvTags.ShowEditingIcon = false;
            this.dgvTags.ShowRowErrors = false;
            this.dgvTags.Size = new System.Drawing.Size(0x318, 0x17b);
            this.dgvTags.TabIndex = 1;
            this.colReaderName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colReaderName.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3178);
            this.colReaderName.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3188);
            this.colReaderName.ReadOnly = true;
            this.colReaderName.Visible = false;
            this.colReaderName.Width = 0x44;
            this.colType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colType.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x31a6);
            this.colType.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x31b2);
            this.colType.ReadOnly = true;
            this.colType.Visible = false;
            this.colType.Width = 0x23;
            this.colChipType.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x31cc);
            this.colChipType.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x31e0);
            this.colChipType.ReadOnly = true;
            this.colChipType.Visible = false;
            this.colEpc.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3202);
            this.colEpc.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x320c);
            this.colEpc.ReadOnly = true;
            this.colEpc.Width = 160;
            this.colTid.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3224);
            this.colTid.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x28b8);
            this.colTid.ReadOnly = true;
            this.colTid.Width = 160;
            this.colUserdata.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x322e);
            this.colUserdata.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3242);
            this.colUserdata.ReadOnly = true;
            this.colUserdata.Width = 0x37;
            this.colReserved.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3264);
            this.colReserved.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x327e);
            this.colReserved.ReadOnly = true;
            this.colReserved.Width = 70;
            this.colEpcBlock.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x32a6);
            this.colEpcBlock.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x32b8);
            this.colEpcBlock.ReadOnly = true;
            this.colEpcBlock.Width = 60;
            this.colAllAnt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colAllAnt.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x32da);
            this.colAllAnt.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x32f2);
            this.colAllAnt.ReadOnly = true;
            this.colAllAnt.Width = 70;
            this.colAnt1.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3310);
            this.colAnt1.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3326);
            this.colAnt1.ReadOnly = true;
            this.colAnt1.Width = 70;
            this.colAnt2.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3340);
            this.colAnt2.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3356);
            this.colAnt2.ReadOnly = true;
            this.colAnt2.Width = 70;
            this.colAnt3.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3370);
            this.colAnt3.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3386);
            this.colAnt3.ReadOnly = true;
            this.colAnt3.Width = 70;
            this.colAnt4.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x33a0);
            this.colAnt4.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x33b6);
            this.colAnt4.ReadOnly = true;
            this.colAnt4.Width = 70;
            this.colAnt5.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x33d0);
            this.colAnt5.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x33e6);
            this.colAnt5.ReadOnly = true;
            this.colAnt5.Width = 70;
            this.colAnt6.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3400);
            this.colAnt6.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3416);
            this.colAnt6.ReadOnly = true;
            this.colAnt6.Width = 70;
            this.colAnt7.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3430);
            this.colAnt7.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3446);
            this.colAnt7.ReadOnly = true;
            this.colAnt7.Width = 70;
            this.colAnt8.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3460);
            this.colAnt8.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3476);
            this.colAnt8.ReadOnly = true;
            this.colAnt8.Width = 70;
            this.colAnt9.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3490);
            this.colAnt9.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x34a6);
            this.colAnt9.ReadOnly = true;
            this.colAnt9.Width = 70;
            this.colAnt10.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x34c0);
            this.colAnt10.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x34d8);
            this.colAnt10.ReadOnly = true;
            this.colAnt10.Width = 70;
            this.colAnt11.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x34f4);
            this.colAnt11.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x350c);
            this.colAnt11.ReadOnly = true;
            this.colAnt11.Width = 70;
            this.colAnt12.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3528);
            this.colAnt12.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3540);
            this.colAnt12.ReadOnly = true;
            this.colAnt12.Width = 70;
            this.colAnt13.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x355c);
            this.colAnt13.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3574);
            this.colAnt13.ReadOnly = true;
            this.colAnt13.Width = 70;
            this.colAnt14.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3590);
            this.colAnt14.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x35a8);
            this.colAnt14.ReadOnly = true;
            this.colAnt14.Width = 70;
            this.colAnt15.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x35c4);
            this.colAnt15.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x35dc);
            this.colAnt15.ReadOnly = true;
            this.colAnt15.Width = 70;
            this.colAnt16.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x35f8);
            this.colAnt16.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3610);
            this.colAnt16.ReadOnly = true;
            this.colAnt16.Width = 70;
            this.colRssi.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x362c);
            this.colRssi.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3638);
            this.colRssi.ReadOnly = true;
            this.colRssi.Width = 50;
            this.colFrequency.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colFrequency.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3652);
            this.colFrequency.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x3668);
            this.colFrequency.ReadOnly = true;
            this.colFrequency.Visible = false;
            this.colFrequency.Width = 70;
            this.colPhase.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colPhase.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x368c);
            this.colPhase.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x369a);
            this.colPhase.ReadOnly = true;
            this.colPhase.Visible = false;
            this.colPhase.Width = 50;
            this.colLastTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colLastTime.HeaderText = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x36b6);
            this.colLastTime.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x36ca);
            this.colLastTime.ReadOnly = true;
            this.colLastTime.Visible = false;
            this.colLastTime.Width = 150;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x31e, 0x1da);
            base.Controls.Add(this.grpTags);
            base.Controls.Add(this.grpSummary);
            base.ForeColor = System.Drawing.Color.Black;
            base.Margin = new System.Windows.Forms.Padding(5);
            base.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x36ec);
            base.ShowIcon = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(0x370e);
            base.Shown += new EventHandler(this.FrmAntHubDetail_Shown);
            this.grpSummary.ResumeLayout(false);
            this.grpSummary.PerformLayout();
            this.grpTags.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.dgvTags).EndInit();
            base.ResumeLayout(false);
        }
    }
}
