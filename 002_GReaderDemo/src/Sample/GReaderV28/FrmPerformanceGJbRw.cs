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
			C4YLNB1y8F = 0;
			xchLFDWJHW = 0;
			Stopwatch stopwatch = new Stopwatch();
			MsgBaseStop request = new MsgBaseStop();
			AUbKf2Ukv7.SendSynMsgRetry(request, 2000, 2);
			while (elNKlfx8J0 && xchLFDWJHW < S7ZKYubUy8)
			{
				try
				{
					AUbKf2Ukv7.SendUnsynMsg(NkVKd8fPUW);
					stopwatch.Start();
					gDEKz1SDcF = 0L;
					if (request.RtCode == 0)
					{
						bool flag2 = false;
						object obj;
						Monitor.Enter(obj = yQXKgSyBvo);
						try
						{
							if (IhYK1hIP9w != 0)
							{
								flag2 = Monitor.Wait(yQXKgSyBvo, IhYK1hIP9w);
							}
							else if (JsKKHJyGLa != 0)
							{
								bool flag3 = true;
								while (flag3 && (QYGKnviTfd == 0 || f9BLq8Juei.Count < QYGKnviTfd))
								{
									object obj2;
									Monitor.Enter(obj2 = f3cKD4FX3e);
									try
									{
										flag3 = Monitor.Wait(f3cKD4FX3e, JsKKHJyGLa);
									}
									finally
									{
										Monitor.Exit(obj2);
									}
								}
								flag2 = true;
							}
							else
							{
								flag2 = Monitor.Wait(yQXKgSyBvo);
							}
						}
						finally
						{
							Monitor.Exit(obj);
						}
						if (!flag2)
						{
							gDEKz1SDcF = IhYK1hIP9w;
							stopwatch.Reset();
						}
						else
						{
							stopwatch.Stop();
							gDEKz1SDcF = stopwatch.ElapsedMilliseconds;
						}
					}
					else
					{
						string text = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(103548);
						WriteInventoryDebugMsg(text + xchLFDWJHW + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106824) + request.RtCode + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(14770));
					}
					stopwatch.Stop();
					PGqL8vVmnI += stopwatch.ElapsedMilliseconds;
					stopwatch.Reset();
					xchLFDWJHW++;
					request = new MsgBaseStop();
					AUbKf2Ukv7.SendSynMsgRetry(request, 2000, 2);
					C4YLNB1y8F = f9BLq8Juei.Count;
					if (WBCOXfwJQc.Checked && C4YLNB1y8F >= QYGKnviTfd)
					{
						gNQKxNt20C++;
					}
					string text2 = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(103428) + C4YLNB1y8F + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(103452) + gDEKz1SDcF + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(103490) + xchLFDWJHW + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(14770);
					WriteInventoryDebugMsg(text2);
					FlushInventoryState(null);
					if (yb4LUj34BK)
					{
						WriteTestSummary();
					}
					object obj3;
					Monitor.Enter(obj3 = te6LyyVIdk);
					try
					{
						if (bj4OfNXo4R.Checked)
						{
							if (f9BLq8Juei.Count > s7RLenwkTt.Count)
							{
								s7RLenwkTt = f9BLq8Juei;
							}
							if (s7RLenwkTt.Count > f9BLq8Juei.Count)
							{
								WriteInventoryDebugMsg(Diff(s7RLenwkTt, f9BLq8Juei));
							}
						}
						f9BLq8Juei = new List<string>();
					}
					finally
					{
						Monitor.Exit(obj3);
					}
					WriteInventoryDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106886) + pVSKAjqOmS + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106920));
					object obj4;
					Monitor.Enter(obj4 = yQXKgSyBvo);
					try
					{
						Monitor.Wait(yQXKgSyBvo, pVSKAjqOmS);
					}
					finally
					{
						Monitor.Exit(obj4);
					}
				}
				catch (Exception ex)
				{
					WriteInventoryDebugMsg(ex.Message);
					break;
				}
			}
			if (elNKlfx8J0)
			{
				StopTest();
				WriteInventoryDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106938));
			}
			g1oLwapFW6 = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static FrmPerformanceGJbRw()
		{
			yQXKgSyBvo = new object();
			f3cKD4FX3e = new object();
			TN0L6n09Ae = new object();
			G0aLXBVeJK = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void W_WriteTest(object state)
		{
			int num = 1;
			while (qFFLJb2INM && num <= tQ8Lk8WvR0)
			{
				try
				{
					if (TRrLg0tpun.Checked)
					{
						if (PPJOyuiqsS.SelectedIndex == 0)
						{
							if (RwperformanceLoopWrite(out string ErrorMessage))
							{
								mvNL4WseCm++;
								WriteRwDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106976) + num + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107000));
							}
							else
							{
								WriteRwDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107028) + num + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107048) + ErrorMessage);
							}
						}
						else if (PPJOyuiqsS.SelectedIndex == 1)
						{
							bool flag = false;
							string ErrorMessage2;
							if (UivLBpC1X1 == 0)
							{
								flag = RwperformanceWrite(out ErrorMessage2, DYFLpsMh8w, CJvLCfISb3, 1);
							}
							else if (RwperformanceLoopTimeout(out ErrorMessage2))
							{
								flag = true;
							}
							if (flag)
							{
								mvNL4WseCm++;
								WriteRwDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106976) + num + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107080));
							}
							else
							{
								WriteRwDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107028) + num + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107118) + ErrorMessage2);
							}
						}
					}
					if (kbYLxkIrca.Checked)
					{
						if (PPJOyuiqsS.SelectedIndex == 0)
						{
							anhLMoUaxf.ReadUserdata = null;
							if (ReloadData(out string ErrorMessage3))
							{
								svFLmRSmR4++;
								WriteRwDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106976) + num + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107160));
							}
							else
							{
								WriteRwDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107028) + num + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107160));
							}
						}
						else if (PPJOyuiqsS.SelectedIndex == 1)
						{
							bool flag2 = false;
							if (UivLBpC1X1 == 0)
							{
								anhLMoUaxf.ReadUserdata = new ParamEpcReadUserdata
								{
									Start = DYFLpsMh8w,
									Len = (byte)CJvLCfISb3
								};
								flag2 = ReloadData(out string ErrorMessage4);
							}
							else
							{
								flag2 = RwperformanceLoopRead(out string ErrorMessage4);
							}
							if (flag2)
							{
								svFLmRSmR4++;
								WriteRwDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106976) + num + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107160));
							}
							else
							{
								WriteRwDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107028) + num + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107160));
							}
						}
					}
					num++;
					FlushRwState(null);
				}
				catch (Exception ex)
				{
					WriteRwDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107192) + ex.Message);
					break;
				}
			}
			StopRwTest();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoopTest(object state)
		{
			WriteTimeoutDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106788));
			C4YLNB1y8F = 0;
			xchLFDWJHW = 0;
			Stopwatch stopwatch = new Stopwatch();
			while (RblLiC20Wn && cr4LQda8FE < rAxL03AkVN)
			{
				try
				{
					AUbKf2Ukv7.SendUnsynMsg(hctL24xM52);
					stopwatch.Start();
					qySLWihZK4 = 0L;
					bool flag = false;
					object obj;
					Monitor.Enter(obj = SL2LRMayTP);
					try
					{
						flag = Monitor.Wait(SL2LRMayTP, (int)(hctL24xM52.Timeout + woVLTo9SUb));
					}
					finally
					{
						Monitor.Exit(obj);
					}
					if (!flag)
					{
						qySLWihZK4 = hctL24xM52.Timeout;
						stopwatch.Reset();
						WriteTimeoutDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107226));
					}
					else
					{
						stopwatch.Stop();
						qySLWihZK4 = stopwatch.ElapsedMilliseconds;
						stopwatch.Reset();
						sgmL7h3Fiq++;
						WriteTimeoutDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(107266));
					}
				}
				catch
				{
				}
				cr4LQda8FE++;
				FlushTimeoutState(null);
				string text = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106886);
				WriteTimeoutDebugMsg(text + tXoLIdg1b6 + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106920));
				object obj2;
				Monitor.Enter(obj2 = yQXKgSyBvo);
				try
				{
					Monitor.Wait(yQXKgSyBvo, tXoLIdg1b6);
				}
				finally
				{
					Monitor.Exit(obj2);
				}
			}
			if (RblLiC20Wn)
			{
				StopButtonImpl();
				WriteTimeoutDebugMsg(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(106938));
			}
			ND1LtxDD7k = false;
		}
	}
}
