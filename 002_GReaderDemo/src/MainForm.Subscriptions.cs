/*
 * Attaches this form's handlers to the reader connection's events, detaches them again, and
 * reports whether a connection object exists. Subscribe adds one handler to each of the twenty-one
 * events on clientConn, and CancelSubscribe removes the same handlers in the same order, so the
 * two lists must be edited together. Both dereference clientConn without a null test, which is the
 * case CheckConnected reports.
 */
using DevComponents.DotNetBar.Metro;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Language;
using System.Runtime.CompilerServices;

namespace DrataVel.Reader.Demo
{
    public partial class MainForm : MetroAppForm 
    {
        #region 事件监听

        /// <summary>
        /// 注册事件监听
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Subscribe()
        {
            // Each += appends to the event's invocation list, so with standard event accessors,
            // calling Subscribe twice without CancelSubscribe in between attaches every handler
            // twice and each event then runs it twice.
            clientConn.OnEncapedTagEpcLog += OnEncapedTagEpcLog;
            // Some events take delegate fields instead of method groups, so the matching -= in
            // CancelSubscribe only detaches the handler if the field still refers to the same
            // target and method as when it was added.
            clientConn.OnEncapedTagEpcOver += delegateEncapedTagEpcOver;
            clientConn.OnEncapedTagEpcGroupReport += OnEncapedTagEpcGroupReport;
            clientConn.OnEncapedAntStatus += delegateEncapedAntStatus;
            clientConn.OnEncapedMcuTemperature += delegateEncapedMcuTemperature;
            clientConn.OnEncapedTag6bLog += OnEncapedTag6bLog;
            clientConn.OnEncapedTag6bOver += delegateEncapedTag6bOver;
            clientConn.OnEncapedTagGbLog += OnEncapedTagGbLog;
            clientConn.OnEncapedTagGbOver += delegateEncapedTagGbOver;
            clientConn.OnEncapedTagGJbLog += OnEncapedTagGJbLog;
            clientConn.OnEncapedTagGJbOver += delegateEncapedTagGJbOver;
            clientConn.OnEncapedTagTlLog += OnEncapedTagTlLog;
            clientConn.OnEncapedTagTlOver += delegateEncapedTagTlOver;
            clientConn.OnEncapedGpiStart += OnEncapedGpiStart;
            clientConn.OnEncapedGpiOver += OnEncapedGpiOver;
            clientConn.OnEncapedGpiAll += OnEncapedGpiAll;
            clientConn.OnTcpDisconnected += OnTcpDisconnected;
            clientConn.OnUsbHidRemoved += OnUsbHidRemoved;
            clientConn.OnEncapedCacheOver += OnEncapedCacheOver;
            clientConn.OnEncapedIoKey += OnEncapedIoKey;
            clientConn.OnEncapedNTransport += OnEncapedNTransport;
        }

        /// <summary>
        /// 取消事件监听
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CancelSubscribe()
        {
            // Each method group here builds a new delegate instance, yet removal still finds the
            // one added in Subscribe because delegates compare equal by target and method.
            clientConn.OnEncapedTagEpcLog -= OnEncapedTagEpcLog;
            clientConn.OnEncapedTagEpcOver -= delegateEncapedTagEpcOver;
            clientConn.OnEncapedTagEpcGroupReport -= OnEncapedTagEpcGroupReport;
            clientConn.OnEncapedAntStatus -= delegateEncapedAntStatus;
            clientConn.OnEncapedMcuTemperature -= delegateEncapedMcuTemperature;
            clientConn.OnEncapedTag6bLog -= OnEncapedTag6bLog;
            clientConn.OnEncapedTag6bOver -= delegateEncapedTag6bOver;
            clientConn.OnEncapedTagGbLog -= OnEncapedTagGbLog;
            clientConn.OnEncapedTagGbOver -= delegateEncapedTagGbOver;
            clientConn.OnEncapedTagGJbLog -= OnEncapedTagGJbLog;
            clientConn.OnEncapedTagGJbOver -= delegateEncapedTagGJbOver;
            clientConn.OnEncapedTagTlLog -= OnEncapedTagTlLog;
            clientConn.OnEncapedTagTlOver -= delegateEncapedTagTlOver;
            clientConn.OnEncapedGpiStart -= OnEncapedGpiStart;
            clientConn.OnEncapedGpiOver -= OnEncapedGpiOver;
            clientConn.OnEncapedGpiAll -= OnEncapedGpiAll;
            clientConn.OnTcpDisconnected -= OnTcpDisconnected;
            clientConn.OnUsbHidRemoved -= OnUsbHidRemoved;
            clientConn.OnEncapedCacheOver -= OnEncapedCacheOver;
            clientConn.OnEncapedIoKey -= OnEncapedIoKey;
            clientConn.OnEncapedNTransport -= OnEncapedNTransport;
        }

        #endregion


        #region 自定义方法

        /// <summary>
        /// 获取一个值，该值指示是否已连接至设备
        /// </summary>
        /// <returns>只有为真时才允许链接、查询、注册监听</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckConnected()
        {
            // Only tests whether clientConn has been assigned; nothing is sent to the device.
            if (this.clientConn == null)
            {
                // When there is no connection, ShowTip displays the localized text under the
                // lang-device-none key before false is returned, so a caller can simply stop on
                // false.
                this.ShowTip(RCL.Val("lang-device-none"), 2000);
                return false;
            }
            return true;
        }
        #endregion

    }
}
