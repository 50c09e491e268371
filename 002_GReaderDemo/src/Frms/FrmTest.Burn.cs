/*
 * Part of a test dialog that drives a hub and a chip-burning run from its buttons. The hub buttons
 * send synchronous hub messages and show a short tip when they succeed. Subscribe attaches this
 * form's handlers to the client's tag-log and tag-over events, and CancelSubscribe removes those
 * same delegate instances. OnEncapedTagEpcLog counts successful reads and pulses lockEPClog once
 * the count reaches requiredTestReads. Log writes and the end of a burn are posted back to the UI
 * thread.
 */
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.GxHub;
using DrataVel.Reader.Api.Utils;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace DrataVel.Reader.Demo.Frms
{
	public partial class FrmTest : FrmBaseDialog
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void WriteChipTestDebugMsg(string msg)
		{
			// Worker threads may call this, so the message is re-posted asynchronously to the
			// textbox's UI thread and the caller does not wait.
			if (txtChipTestLog.InvokeRequired)
			{
				txtChipTestLog.BeginInvoke(new WriteDebug(WriteChipTestDebugMsg), msg);
			}
			else
			{
				// Caps the log at 50000 appended lines. On the next call both the counter and the
				// text reset, so the 50001st message starts an empty log.
				if (chipTestLogLines >= 50000)
				{
					chipTestLogLines = 0;
					txtChipTestLog.Clear();
				}
				txtChipTestLog.AppendText(DateTimeUtils.Now + "::" + msg + Environment.NewLine);
				chipTestLogLines++;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnChangePort_Click(object e, EventArgs m)
		{
			try
			{
				if (mClient != null)
				{
					MsgHubChange msgHubChange = new MsgHubChange();
					// Combo indexes start at 0 and port numbers at 1. Selecting the last entry
					// yields Count, which is sent as 255 instead.
					msgHubChange.PortIndex = (byte)(cbxHubPort.SelectedIndex + 1);
					if (msgHubChange.PortIndex == cbxHubPort.Items.Count)
					{
						msgHubChange.PortIndex = 255;
					}
					mClient.SendHubSynMsg(msgHubChange);
					// Only RtCode 0 gives feedback. Other codes and exceptions show nothing.
					if (msgHubChange.RtCode == 0)
					{
						ShowTip(FrmBaseDialog.SET_SUCCESS, 2000);
					}
				}
			}
			catch
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnGetVersion_Click(object e, EventArgs m)
		{
			try
			{
				MsgHubGetVersion msgHubGetVersion = new MsgHubGetVersion();
				mClient.SendHubSynMsg(msgHubGetVersion, 3000);
				if (msgHubGetVersion.RtCode == 0)
				{
					// Joins the four parts with dots, for example 1.2.0.5.
					string text3 = string.Concat(msgHubGetVersion.Ver1, ".", msgHubGetVersion.Ver2, ".", msgHubGetVersion.Ver3, ".", msgHubGetVersion.Ver4);
					ShowTip(text3, 2000);
				}
			}
			catch
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Subscribe()
		{
			tempDelLog = OnEncapedTagEpcLog;
			// The delegate is kept in tempDelLog so that CancelSubscribe removes this exact
			// instance from the client's invocation list.
			mClient.OnEncapedTagEpcLog = (DrataVel.Reader.Api.DAL.delegateEncapedTagEpcLog)Delegate.Combine(mClient.OnEncapedTagEpcLog, tempDelLog);
			tempDelOver = delegateEncapedTagEpcOver;
			mClient.OnEncapedTagEpcOver = (DrataVel.Reader.Api.DAL.delegateEncapedTagEpcOver)Delegate.Combine(mClient.OnEncapedTagEpcOver, tempDelOver);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CancelSubscribe()
		{
			// Skips removal when Subscribe has not run.
			if (tempDelLog != null)
			{
				mClient.OnEncapedTagEpcLog = (DrataVel.Reader.Api.DAL.delegateEncapedTagEpcLog)Delegate.Remove(mClient.OnEncapedTagEpcLog, tempDelLog);
			}
			if (tempDelOver != null)
			{
				mClient.OnEncapedTagEpcOver = (DrataVel.Reader.Api.DAL.delegateEncapedTagEpcOver)Delegate.Remove(mClient.OnEncapedTagEpcOver, tempDelOver);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OnEncapedTagEpcLog(EncapedLogBaseEpcInfo msg)
		{
			try
			{
				// A null message or a nonzero Result is not counted as a read.
				if (msg == null || msg.logBaseEpcInfo.Result != 0)
				{
					return;
				}
				mTesTimes++;
				// Monitor.Pulse needs the lock held. Once the count reaches the threshold, every
				// later read pulses again. With requiredTestReads 3, the third and fourth
				// successful reads both pulse.
				if (mTesTimes >= requiredTestReads)
				{
					lock (lockEPClog)
					{
						Monitor.Pulse(lockEPClog);
					}
				}
			}
			catch
			{
				WriteChipTestDebugMsg("OnEncapedTagEpcLog Error:");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void delegateEncapedTagEpcOver(EncapedLogBaseEpcOver msg)
		{
			if (msg != null)
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnStartBurn_Click(object e, EventArgs m)
		{
			// The button stays disabled until OnBurnFinished re-enables it, so a second run cannot
			// be queued meanwhile.
			btnStartBurn.Enabled = false;
			btnStartBurn.Text = "正在烧写......";
			ThreadPool.QueueUserWorkItem(DoChipSet);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnBurnFinished(string e)
		{
			// The worker may call this, so it re-posts itself to the UI thread before touching
			// controls.
			if (InvokeRequired)
			{
				BeginInvoke(new Action<string>(OnBurnFinished), e);
				return;
			}
			ShowTip(e, 2000);
			btnStartBurn.Enabled = true;
			btnStartBurn.Text = "开始烧写";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
