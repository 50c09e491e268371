/*
 * Handles TCP disconnects and disposal for the performance dialog, reporting a disconnect only
 * when it concerns this dialog's own reader connection.
 */
using System;
using DrataVel.Reader.Api.DAL;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 性能测试窗口
    /// </summary>
    public partial class FrmPerformance : FrmBaseDialog
    {
        /// <summary>
        /// TCP断开监听
        /// </summary>
        /// <param name="readerName"></param>
        public void OnTcpDisconnected(string readerName)
        {
            // Events for other readers are ignored; the name comparison is ordinal and
            // case-sensitive.
            if (clientConn.Name.Equals(readerName))
            {
                // The disconnect notice carries no payload.
                Echo(new InvokePerfData(eShowPerfType.PerfDisconnected, null));
            }
        }

        #region Designer Implement
        /// <summary>
        /// 释放设计器
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not during
            // finalization.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

    }
}
