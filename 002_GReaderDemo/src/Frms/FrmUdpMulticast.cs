using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Entity;
using DrataVel.Reader.Api.Utils;
using System;
using System.Windows.Forms;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// UDP 组播搜索读写器：列出 GUdpMulticast 收到的读写器，双击一行打开 FrmUdpSettings 设置其网络
    /// </summary>
    public partial class FrmUdpMulticast : FrmBaseDialog
    {
        private GUdpMulticast udpMulticast;
        private bool isSearching;

        public FrmUdpMulticast()
        {
            InitializeComponent();
            udpMulticast = new GUdpMulticast();
            udpMulticast.OnUdpMulticast += new delegateUdpMulticast(OnUdpMulticast);
        }

        /// <summary>
        /// 开始/停止搜索
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!isSearching)
            {
                udpMulticast.Start();
                isSearching = true;
                btnSearch.Text = "Stop";
                WriteDebugMsg("--->start search");
            }
            else
            {
                StopSearch();
                btnSearch.Text = "Search";
            }
        }

        private void StopSearch()
        {
            if (!isSearching) return;
            isSearching = false;
            try
            {
                udpMulticast.Over();
            }
            catch (Exception)
            { }
            WriteDebugMsg("--->stop search");
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            dgvDevices.Rows.Clear();
            txtDebug.Clear();
        }

        /// <summary>
        /// 打开选中读写器的网络设置
        /// </summary>
        private void dgvDevices_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            GMulticast model = dgvDevices.Rows[e.RowIndex].Tag as GMulticast;
            if (model != null)
            {
                FrmUdpSettings frm = new FrmUdpSettings(udpMulticast, model.DeviceType, model.MAC);
                frm.ShowDialog(this);
            }
        }

        private void FrmUdpMulticast_FormClosing(object sender, FormClosingEventArgs e)
        {
            StopSearch();
        }

        /// <summary>
        /// 收到读写器的组播消息（工作线程）
        /// </summary>
        private void OnUdpMulticast(GMulticast model)
        {
            if (IsHandleCreated) BeginInvoke(new AddDevice(ShowDevice), model, null);
        }

        /// <summary>
        /// 新读写器加一行，已有的更新其行（UI 线程上查找其行）
        /// </summary>
        private void ShowDevice(GMulticast model, DataGridViewRow dgvr)
        {
            foreach (DataGridViewRow row in dgvDevices.Rows)
            {
                if (((GMulticast)row.Tag).MAC == model.MAC) dgvr = row;
            }
            if (dgvr == null)
            {
                dgvr = dgvDevices.Rows[dgvDevices.Rows.Add()];
                WriteDebugMsg(model.ToString());
            }
            dgvr.Tag = model;
            dgvr.SetValues(model.DeviceType, model.IP, model.Mask, model.Gateway, model.MAC, model.ServerPort,
                model.RemoteIP, model.RemotePort, model.WorkingMode, model.ConnectMode, model.DHCP);
        }

        public void WriteDebugMsg(string msg)
        {
            if (this.txtDebug.InvokeRequired)
            {
                this.txtDebug.BeginInvoke(new WriteDebug(WriteDebugMsg), msg);
            }
            else
            {
                txtDebug.AppendText(DateTimeUtils.Now + ":" + msg + Environment.NewLine);
            }
        }
    }
}
