/*
 * Runs three background test loops for a reader performance dialog. The inventory loop stops the
 * reader, starts an inventory message, waits on a monitor for a pulse or a timeout, and records
 * each round's time. The read/write loop repeats write and read operations picked by check boxes
 * and a combo box, counting successes. The timeout loop sends a read message and times whether a
 * pulse arrives within the read timeout plus an extra wait. All three wait on the lock objects
 * pulseRoot, logRoot or labelRtt_syncRoot, so other code must Pulse them to end a wait early.
 */
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace DrataVel.Reader.Demo.Frms
{
	public partial class FrmPerformanceGJbRw : FrmBaseDialog
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Test(object state)
		{
			WriteInventoryDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106788));
			wrong_num = 0;
			readTagCount = 0;
			Stopwatch stopwatch = new Stopwatch();
			MsgBaseStop request = new MsgBaseStop();
			// A stop is sent, with retries, before the first round; its RtCode decides whether the
			// first round waits for results.
			m_curInventoryBuffer.SendSynMsgRetry(request, 2000, 2);
			// Runs until isTesting is cleared elsewhere or testStartEnd rounds have finished.
			while (isTesting && readTagCount < testStartEnd)
			{
				try
				{
					m_curInventoryBuffer.SendUnsynMsg(m_curInventoryBuffer2);
					stopwatch.Start();
					testTotalCount = 0L;
					// request holds the previous round's stop; only a return code of 0 lets this
					// round wait, otherwise the code is logged.
					if (request.RtCode == 0)
					{
						bool flag2 = false;
						object obj;
						Monitor.Enter(obj = pulseRoot);
						try
						{
							// There are three wait modes. A nonzero btnTimeInterval waits on
							// pulseRoot for at most that many ms. A nonzero loopIntervalM waits on
							// logRoot until the antenna count is reached. Otherwise the round
							// waits on pulseRoot with no time limit.
							if (btnTimeInterval != 0)
							{
								flag2 = Monitor.Wait(pulseRoot, btnTimeInterval);
							}
							else if (loopIntervalM != 0)
							{
								bool flag3 = true;
								// Each pulse on logRoot restarts a loopIntervalM window, and the
								// loop ends after one silent window. For example, with 500 and
								// pulses every 200 ms, it ends 500 ms after the last pulse. A
								// testNumberAMT of 0 means there is no count limit.
								while (flag3 && (testNumberAMT == 0 || testAntennaList.Count < testNumberAMT))
								{
									object obj2;
									Monitor.Enter(obj2 = logRoot);
									try
									{
										flag3 = Monitor.Wait(logRoot, loopIntervalM);
									}
									finally
									{
										Monitor.Exit(obj2);
									}
								}
								// This mode always counts as signalled, so the stopwatch time is
								// used.
								flag2 = true;
							}
							else
							{
								flag2 = Monitor.Wait(pulseRoot);
							}
						}
						finally
						{
							Monitor.Exit(obj);
						}
						// A timed-out wait records btnTimeInterval as the round time and zeroes
						// the stopwatch.
						if (!flag2)
						{
							testTotalCount = btnTimeInterval;
							stopwatch.Reset();
						}
						else
						{
							stopwatch.Stop();
							testTotalCount = stopwatch.ElapsedMilliseconds;
						}
					}
					else
					{
						string text = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(103548);
						WriteInventoryDebugMsg(text + readTagCount + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106824) + request.RtCode + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(14770));
					}
					stopwatch.Stop();
					// tagLostCount gains the measured time after a pulse, 0 after a timeout, and
					// the time since Start when the stop code was nonzero.
					tagLostCount += stopwatch.ElapsedMilliseconds;
					stopwatch.Reset();
					readTagCount++;
					// A fresh stop per round; its RtCode is checked at the top of the next
					// iteration.
					request = new MsgBaseStop();
					m_curInventoryBuffer.SendSynMsgRetry(request, 2000, 2);
					wrong_num = testAntennaList.Count;
					// tag_num counts rounds whose antenna list reached testNumberAMT while
					// chk_TestAntenna is checked.
					if (chk_TestAntenna.Checked && wrong_num >= testNumberAMT)
					{
						tag_num++;
					}
					string text2 = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(103428) + wrong_num + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(103452) + testTotalCount + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(103490) + readTagCount + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(14770);
					WriteInventoryDebugMsg(text2);
					FlushInventoryState(null);
					if (isSaveData)
					{
						WriteTestSummary();
					}
					object obj3;
					// Under syncRoot the antenna list is swapped for an empty one for the next
					// round.
					Monitor.Enter(obj3 = syncRoot);
					try
					{
						if (checkBoxX4.Checked)
						{
							if (testAntennaList.Count > testAntennaWriteList.Count)
							{
								// The largest list seen is kept by reference; this is sound
								// because testAntennaList gets a new list just below rather than
								// being cleared.
								testAntennaWriteList = testAntennaList;
							}
							if (testAntennaWriteList.Count > testAntennaList.Count)
							{
								WriteInventoryDebugMsg(Diff(testAntennaWriteList, testAntennaList));
							}
						}
						testAntennaList = new List<string>();
					}
					finally
					{
						Monitor.Exit(obj3);
					}
					WriteInventoryDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106886) + btnStartEndFrequency + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106920));
					object obj4;
					Monitor.Enter(obj4 = pulseRoot);
					try
					{
						// Pause between rounds of up to btnStartEndFrequency ms, cut short by a
						// pulse on pulseRoot.
						Monitor.Wait(pulseRoot, btnStartEndFrequency);
					}
					finally
					{
						Monitor.Exit(obj4);
					}
				}
				catch (Exception ex)
				{
					// Any exception ends the loop after logging its message.
					WriteInventoryDebugMsg(ex.Message);
					break;
				}
			}
			// If isTesting is still set, the loop ended by count or by an error, so the test is
			// stopped here; isWriteTesting is cleared in every case.
			if (isTesting)
			{
				StopTest();
				WriteInventoryDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106938));
			}
			isWriteTesting = false;
		}

		/// <summary>
		/// Lock objects are static, so every instance of the form shares the same monitors.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static FrmPerformanceGJbRw()
		{
			pulseRoot = new object();
			logRoot = new object();
			writeRoot = new object();
			logInfo = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void W_WriteTest(object state)
		{
			int num = 1;
			// Rounds are numbered from 1 up to Rw_TestTime while isRwTesting stays set.
			while (isRwTesting && num <= Rw_TestTime)
			{
				try
				{
					// checkBoxX2 enables the write phase; Rw_resuc counts successful writes.
					if (checkBoxX2.Checked)
					{
						if (cobOutPower.SelectedIndex == 0)
						{
							if (RwperformanceLoopWrite(out string ErrorMessage))
							{
								Rw_resuc++;
								WriteRwDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106976) + num + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107000));
							}
							else
							{
								WriteRwDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107028) + num + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107048) + ErrorMessage);
							}
						}
						else if (cobOutPower.SelectedIndex == 1)
						{
							bool flag = false;
							string ErrorMessage2;
							// With Rw_Filt 0, a direct write is given write_StartEnd and
							// btnPowerSet; otherwise the looped timeout variant is used.
							if (Rw_Filt == 0)
							{
								flag = RwperformanceWrite(out ErrorMessage2, write_StartEnd, btnPowerSet, 1);
							}
							else if (RwperformanceLoopTimeout(out ErrorMessage2))
							{
								flag = true;
							}
							if (flag)
							{
								Rw_resuc++;
								WriteRwDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106976) + num + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107080));
							}
							else
							{
								WriteRwDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107028) + num + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107118) + ErrorMessage2);
							}
						}
					}
					// checkBoxX1 enables the read phase; Rw_regis counts successful reads.
					if (checkBoxX1.Checked)
					{
						if (cobOutPower.SelectedIndex == 0)
						{
							// Clearing ReadUserdata makes ReloadData run without a user-data read.
							m_curWriteBuffer.ReadUserdata = null;
							if (ReloadData(out string ErrorMessage3))
							{
								Rw_regis++;
								WriteRwDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106976) + num + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107160));
							}
							else
							{
								WriteRwDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107028) + num + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107160));
							}
						}
						else if (cobOutPower.SelectedIndex == 1)
						{
							bool flag2 = false;
							if (Rw_Filt == 0)
							{
								// Len is btnPowerSet cast to byte, so values above 255 wrap; for
								// example, 300 becomes 44.
								m_curWriteBuffer.ReadUserdata = new ParamEpcReadUserdata
								{
									Start = write_StartEnd,
									Len = (byte)btnPowerSet
								};
								flag2 = ReloadData(out string ErrorMessage4);
							}
							else
							{
								flag2 = RwperformanceLoopRead(out string ErrorMessage4);
							}
							if (flag2)
							{
								Rw_regis++;
								WriteRwDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106976) + num + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107160));
							}
							else
							{
								WriteRwDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107028) + num + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107160));
							}
						}
					}
					// num only advances after a round that threw nothing; an exception breaks the
					// loop first.
					num++;
					FlushRwState(null);
				}
				catch (Exception ex)
				{
					WriteRwDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107192) + ex.Message);
					break;
				}
			}
			// Unlike the inventory loop, this always calls StopRwTest when the loop ends.
			StopRwTest();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoopTest(object state)
		{
			WriteTimeoutDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106788));
			wrong_num = 0;
			readTagCount = 0;
			Stopwatch stopwatch = new Stopwatch();
			// Rounds continue while isTimeoutTesting is set and timeoutRoundCount is below
			// timeoutTestTimes.
			while (isTimeoutTesting && timeoutRoundCount < timeoutTestTimes)
			{
				try
				{
					m_curInventoryBuffer.SendUnsynMsg(m_curReadBuffer);
					stopwatch.Start();
					timeoutRoundTime = 0L;
					bool flag = false;
					object obj;
					Monitor.Enter(obj = labelRtt_syncRoot);
					try
					{
						// The wait limit is the read timeout plus timeoutExtraWait; for example,
						// 1000 + 200 waits at most 1200 ms.
						flag = Monitor.Wait(labelRtt_syncRoot, (int)(m_curReadBuffer.Timeout + timeoutExtraWait));
					}
					finally
					{
						Monitor.Exit(obj);
					}
					// With no pulse, the configured Timeout is recorded as the round time. With a
					// pulse, the measured time is recorded and timeoutOverCount is incremented.
					if (!flag)
					{
						timeoutRoundTime = m_curReadBuffer.Timeout;
						stopwatch.Reset();
						WriteTimeoutDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107226));
					}
					else
					{
						stopwatch.Stop();
						timeoutRoundTime = stopwatch.ElapsedMilliseconds;
						stopwatch.Reset();
						timeoutOverCount++;
						WriteTimeoutDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107266));
					}
				}
				catch
				{
				}
				// Counting happens outside the try, so a round whose exception was swallowed still
				// counts toward timeoutTestTimes.
				timeoutRoundCount++;
				FlushTimeoutState(null);
				string text = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106886);
				WriteTimeoutDebugMsg(text + timeoutRoundInterval + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106920));
				object obj2;
				Monitor.Enter(obj2 = pulseRoot);
				try
				{
					// Pause of up to timeoutRoundInterval ms between rounds; a pulse on pulseRoot
					// ends it early.
					Monitor.Wait(pulseRoot, timeoutRoundInterval);
				}
				finally
				{
					Monitor.Exit(obj2);
				}
			}
			// StopButtonImpl runs only when the loop ended by count; timeoutThreadBusy is always
			// cleared.
			if (isTimeoutTesting)
			{
				StopButtonImpl();
				WriteTimeoutDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106938));
			}
			timeoutThreadBusy = false;
		}
	}
}
