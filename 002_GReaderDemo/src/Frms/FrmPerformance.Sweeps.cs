/*
 * Runs three frequency sweeps for the performance dialog, each meant to run off the UI thread: the
 * lowest power that reads a tag, antenna pre/suf values at maximum power, and the received signal
 * level. Each sweep walks lsTagPerformanceX, turns each frequency into a byte cursor with
 * TestFreqCursor, and sends synchronous messages over clientConn. Results go back as SeriesPoint
 * values wrapped in InvokePerfData and passed to Echo. The shared isRun flag is checked at the top
 * of each loop so the sweep can be stopped. On normal completion each sweep sends its Over signal
 * and clears isRun.
 */
using System;


using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Demo.Frms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Charts;


namespace DrataVel.Reader.Demo.Frms
{
	public partial class FrmPerformance : FrmBaseDialog
	{
		/// <summary>
		/// Sets the shared static lock object and clears the three cached tag-info fields before
		/// any instance is used.
		/// </summary>
		static FrmPerformance ()
		{
			lockObj = new object ();
			epcTagEpcInfo = null;
			epcTag6bInfo = null;
			epcTagGbInfo = null;
		}

		#region 标签tag性能 异步 ok

		/// <summary>
		/// For each frequency, raises power one step at a time from the reader's minimum until a
		/// single tag read succeeds. That power gives the minimum-power point, and the read's RSSI
		/// gives the RSSI point.
		/// </summary>
		private void AsyncTestTagPerformance (Object e)
		{
			try
			{
				// Refreshes msgGetCapabilities, whose MinPower and MaxPower bound the power loop
				// below.
				clientConn.SendSynMsg(msgGetCapabilities);
				

				// Overwritten by a successful calibration reply; a failed reply returns before any
				// point is drawn, so this default never reaches RssiToBtenths.
				short rssiStand = 1100;

				MsgTestGetRssiCalibration msgunit = new MsgTestGetRssiCalibration();

				clientConn.SendSynMsg (msgunit);

				if (msgunit.RtCode == 0)
				{
					rssiStand = msgunit.StandardValue;
				}
				else
				{
					// A calibration failure ends the sweep with only the Over signal and no
					// points.
					Echo (new InvokePerfData (eShowPerfType.TagPerformancePointOver, null));
					isRun = false;
					return;
				}
               
				MsgBaseSetFreqRange msgSetFeqRange = new MsgBaseSetFreqRange();
				msgSetFeqRange.FreqRangeIndex = (byte) 0x9;

                clientConn.SendSynMsg(msgSetFeqRange);

				for (int i = 0; i < lsTagPerformanceX.Count; i++) // 先对频点进行循环 
				{
					if (!isRun) break;
					Object logEpcInfo = null;
					int lapPower = 0;


					// A failed hop is reported, but the power loop still runs at this frequency.
					if (!changeFrequency(TestFreqCursor (i)))
					{
						Echo (new InvokePerfData (eShowPerfType.Error, "跳频失败!"));
					}

					lapPower = msgGetCapabilities.MinPower;
					// After a successful read, lapPower holds the power that read the tag. If no
					// power reads one, the loop ends with lapPower at MaxPower + 1.
					for (; lapPower <= msgGetCapabilities.MaxPower; lapPower++)
					{
						if (!isRun) break;
						// A failed power change is reported, but the read is still attempted.
						if (!changePower (lapPower))
						{
							Echo (new InvokePerfData (eShowPerfType.Error, "设置功率失败!"));

						}

						// Any nSearchType other than 0, 1 or 2 leaves logEpcInfo null, so the
						// frequency is plotted as unread.
						if (nSearchType == 0)
						{
							logEpcInfo = ReadSingleEpcTag ();
						}
						else if (1 == nSearchType)
						{
							logEpcInfo = ReadSingle6bTag ();
						}
						else if (2 == nSearchType)
						{
							logEpcInfo = ReadSingleGbTag ();
						}

                        

						if (logEpcInfo != null) // 当天线功率和频点组合能读取时,跳出循环，否则当前频点下直至天线功率最大截止 
						{
							break;
						}

					}
                    if (logEpcInfo != null )
					{
                        SeriesPoint sp = new SeriesPoint();
                        sp.ValueX = lsTagPerformanceX[i];
                        
						double min_powertemp = 0.0;

						// Takes the read power, subtracts 7, then subtracts what Util.Lbs returns
						// for this frequency, distance and gain; for example, lapPower 25 and Lbs
						// 10.5 give 7.5.
						min_powertemp = lapPower - 7 - Util.Lbs (lsTagPerformanceX[i], testDistance, antennaGain);
						
						// Rounds to two decimals with halves away from zero, so 7.125 becomes
						// 7.13.
						min_powertemp = System.Math.Round (min_powertemp * 100d, MidpointRounding.AwayFromZero) / 100d;
						// Clamps the value to the range -40 to 20.
						if (min_powertemp > 20)
						{
							min_powertemp = 20;
						}
						if (min_powertemp < -40)
						{
							min_powertemp = -40;
						}
                        sp.ValueY = new object[]{min_powertemp};
						Echo (new InvokePerfData (eShowPerfType.TagPerformancePointMinPower, sp)); // 点坐标 

						
                        SeriesPoint sp2 = new SeriesPoint();
                        sp2.ValueX = lsTagPerformanceX[i];
						if (nSearchType == 0)
						{
							// Each cast must match the read method chosen by the same nSearchType
							// branch above.
							sp2.ValueY = new object[] { Util.RssiToBtenths(((EncapedLogBaseEpcInfo)logEpcInfo).logBaseEpcInfo.Rssi, rssiStand) };
						}
						else if (1 == nSearchType)
						{
							sp2.ValueY = new object[] { Util.RssiToBtenths(((EncapedLogBase6bInfo)logEpcInfo).logBase6bInfo.Rssi, rssiStand) };
						}
						else if (2 == nSearchType)
						{
							sp2.ValueY = new object[] { Util.RssiToBtenths(((EncapedLogBaseGbInfo)logEpcInfo).logBaseGbInfo.Rssi, rssiStand) };
						}

						Echo(new InvokePerfData(eShowPerfType.TagPerformancePointRSSI, sp2));
					}
					else
					{
                        SeriesPoint sp = new SeriesPoint();
                        // The "~~" tag marks a frequency where no power level read a tag; its
                        // points carry fixed Y values of 0.0 and -20.0.
                        sp.Tag = "~~";
                        sp.ValueX = lsTagPerformanceX[i];
                        sp.ValueY = new object[] { 0.0 };
						Echo(new InvokePerfData(eShowPerfType.TagPerformancePointMinPower, sp)); // 当前读取最小功率值 

                        SeriesPoint sp2 = new SeriesPoint();
                        sp2.Tag = "~~";
                        sp2.ValueX = lsTagPerformanceX[i];
                        sp2.ValueY = new object[] { -20.0 };
                        Echo(new InvokePerfData(eShowPerfType.TagPerformancePointRSSI, sp2));// 点坐标 
					}

                    SeriesPoint spfre = new SeriesPoint();
                    spfre.ValueX = lsTagPerformanceX[i]; // 频点 
					
                    // Reports this frequency as finished, with a fixed Y of -100.
                    spfre.ValueY = new object[] { (double)(-100)};
					Echo(new InvokePerfData(eShowPerfType.TagPerformanceProgress, spfre));

				}
			}
			catch (Exception exception)
			{
	
			}
			// Exceptions are caught above, so the Over signal and the isRun reset still run when a
			// message throws.
			Echo(new InvokePerfData(eShowPerfType.TagPerformancePointOver, null));
			isRun = false;
		}

		#endregion 

		#region 天线性能 异步 ok

		/// <summary>
		/// Sets maximum power once, then at each frequency sends a carrier on the power antenna
		/// mask and reads the pre and suf values.
		/// </summary>
		private void AntTestAntPerformance (Object e)
		{
			MsgBaseSetFreqRange msgSetFeqRange = new MsgBaseSetFreqRange();
			msgSetFeqRange.FreqRangeIndex = (byte) 0x9;
            clientConn.SendSynMsg(msgSetFeqRange);

			// If power cannot be set, the sweep ends before any carrier is sent.
			if (!changePower (this.iPowerMax))
			{
				Echo (new InvokePerfData (eShowPerfType.Error, "设置功率失败!"));
				Echo (new InvokePerfData (eShowPerfType.AntPerformancePointOver, null));
				isRun = false;
				return;
			}

			MsgTestCarrierWave msgTestCarrierWave;
			

			for (int i = 0; i < lsTagPerformanceX.Count; i++)
			{
				if (!isRun) break;
				//设置下一个载波频率发射 
				msgTestCarrierWave = new MsgTestCarrierWave ();
				msgTestCarrierWave.AntennaNum = this.m_uAntMaskPower;
				msgTestCarrierWave.FreqCursor = TestFreqCursor (i);
				clientConn.SendSynMsg (msgTestCarrierWave);
				
				// A failed carrier skips both the check and the progress point through continue. A
				// failed check alone still advances progress.
				if (msgTestCarrierWave.RtCode == 0)
				{
					//获取驻波 
					MsgTestVSWRcheck msgTestVSWRcheck = new MsgTestVSWRcheck ();
					clientConn.SendSynMsg (msgTestVSWRcheck);
					if (msgTestVSWRcheck.RtCode == 0)
					{
                        SeriesPoint spPre = new SeriesPoint();
						spPre.ValueX = lsTagPerformanceX[i];
						spPre.ValueY = new object[] { (double)msgTestVSWRcheck.PreValue };
						Echo (new InvokePerfData (eShowPerfType.AntPerformancePerfPoint, spPre));  //点坐标 

                        SeriesPoint spSuf = new SeriesPoint();
                        spSuf.ValueX = lsTagPerformanceX[i];
						spSuf.ValueY = new object[] { (double)msgTestVSWRcheck.SufValue };
						Echo (new InvokePerfData (eShowPerfType.AntPerformanceSuffPoint, spSuf));

                        SeriesPoint spstanding = new SeriesPoint();

						spstanding.ValueX = lsTagPerformanceX[i];
						// Plots pre minus suf; for example, 30 and 12 give 18.
						spstanding.ValueY = new object[] { (double)(msgTestVSWRcheck.PreValue - msgTestVSWRcheck.SufValue) };
						Echo (new InvokePerfData (eShowPerfType.AntPerformanceStandingWare, spstanding));
					}

				}
				else
				{
					Echo (new InvokePerfData (eShowPerfType.Error, "读取驻波失败!"));
					continue;
				}

                SeriesPoint sp = new SeriesPoint();
				sp.ValueX = lsTagPerformanceX[i]; // 频点 
				sp.ValueY = new object[] { 0.0 };// y 进度显示为0 
				Echo (new InvokePerfData (eShowPerfType.AntPerformanceProgress, sp));
			}

			Echo (new InvokePerfData (eShowPerfType.AntPerformancePointOver, null));
			isRun = false;
		}

		#endregion

		#region 天线射频性能 异步
		// !---------------发送频点和功率(扫描性能)-----------------// 	

		private void AntTestAntRssiPerformance (Object e)
		{

			// If calibration fails, sThreshold keeps whatever value it already had.
			MsgTestGetRssiCalibration msg1 = new MsgTestGetRssiCalibration();
            clientConn.SendSynMsg(msg1);
			if (msg1.RtCode == 0)
			{
				sThreshold = msg1.StandardValue;
			}

			MsgBaseSetFreqRange msgSetFeqRange = new MsgBaseSetFreqRange();
			msgSetFeqRange.FreqRangeIndex = (byte) 0x9;
            clientConn.SendSynMsg(msgSetFeqRange);


			for (int i = 0; i < lsTagPerformanceX.Count; i++)
			{
				if (!isRun) break;

				// Hops to the cursor, then asks for detection on the sensitivity antenna mask at
				// the same cursor.
				if (!changeFrequency (TestFreqCursor (i))) // 改变频点 
				{
					Echo (new InvokePerfData (eShowPerfType.Error, "跳频失败!"));
				}

				MsgTestRssiDetection msgScanRssiByAntFreq = new MsgTestRssiDetection();
				msgScanRssiByAntFreq.AntennaNum = this.m_uAntMaskSensitivity;
				msgScanRssiByAntFreq.FreqCursor = TestFreqCursor (i);
				clientConn.SendSynMsg (msgScanRssiByAntFreq);


				if (msgScanRssiByAntFreq.RtCode == 0)
				{
                    SeriesPoint spRssi = new SeriesPoint();
					spRssi.ValueX = (double) lsTagPerformanceX[i];
					spRssi.ValueY = new object[] { Util.RssiToBtenths (msgScanRssiByAntFreq.Rssi, sThreshold) };
					Echo (new InvokePerfData (eShowPerfType.RssiPerformancePoint, spRssi));
				}

                SeriesPoint sp = new SeriesPoint();
				sp.ValueX = lsTagPerformanceX[i];
				// A progress point is sent even when detection failed, with a fixed Y of -150.
				sp.ValueY = new object[] { -150.0 };
				Echo (new InvokePerfData (eShowPerfType.RssiPerformanceProgress, sp));
			}

			Echo (new InvokePerfData (eShowPerfType.RssiPerformancePointOver, null));
			isRun = false;
		}

		#endregion

		/// <summary>
		/// 第 i 个点的频率在测试频段（TEST 802.75~998.75MHz，1MHz 一个频点）中最近的频点
		/// </summary>
		private byte TestFreqCursor (int i)
		{
			// Subtracts 802.75 and rounds to the nearest whole cursor, for example 902.75 gives
			// 100. Math.Round sends halves to the even value, so 112.5 gives 112.
			return (byte) Math.Round (lsTagPerformanceX[i] - 802.75f);
		}

	}

	/// <summary>
	/// Pairs a display type with its payload for Echo: a SeriesPoint, an error string, or null for
	/// the Over signals.
	/// </summary>
	public class InvokePerfData
	{
	    public eShowPerfType Type
	    {
	        get;
	        set;
	    }

	    public object Data
	    {
	        get;
	        set;
	    }

	    public InvokePerfData(eShowPerfType type, object data)
	    {
	        Type = type;
	        Data = data;
	    }
	}
}
