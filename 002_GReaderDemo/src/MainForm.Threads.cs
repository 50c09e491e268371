/*
 * Background worker loops for the main form, plus two small helper types. Each loop runs on its
 * own thread and reports by wrapping a display type and optional payload in InvokeData and passing
 * it to the Echo overload that takes one. Most loops sleep in Monitor.Wait on a shared lock object
 * and do one step each time another thread pulses it, so the pulsing side decides when work
 * happens. Loops guarded by a busy flag end once it is false.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using DrataVel.Reader.Demo.Frms;
using DrataVel.Reader.Demo.Config;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.TclMap;

using DrataVel.Reader.Language;
using DrataVel.Reader.Demo.Entity;
using DrataVel.Reader.Api.Protocol.GClient;

using System.Collections.Concurrent;
using DevComponents.DotNetBar.Metro;
using DrataVel.Reader.Api.Protocol.Serial;
using DevComponents.DotNetBar.Controls;
using DrataVel.Reader.Demo.Helper;

namespace DrataVel.Reader.Demo
{
    public partial class MainForm : MetroAppForm
    {
        static MainForm()
        {
            // Runs once when the type is first used, before any instance exists, so every form
            // shares this text.
            NO_SUPPORT = RCL.Val("该模块尚未实现！");
        }

        private void Echo(string e)
        {
            // Plain text goes out as an ApiLog request.
            Echo(new InvokeData(eDisplayType.ApiLog, e));
        }

        private void CountStats(object e)
        {
            // Set before looping; another thread ends the loop by clearing it, after at most one
            // more tick of about a second.
            isGaugeUpdating = true;
            while (isGaugeUpdating)
            {
                System.Threading.Thread.Sleep(999);
                // Counter.Update fills the four statistics fields; the UpdateGauge request carries
                // no payload, so the display must read those fields.
                DrataVel.Reader.Demo.Entity.Counter.Update(out readCount, out tagCount, out readSpeed, out readRate);
                Echo(new InvokeData(eDisplayType.UpdateGauge, null));
            }
        }

        private void CalcTagRateThread(object e)
        {
            isDataGridUpdating = true;
            while (true)
            {
                try
                {
                    if (isDataGridRefreshOn)
                    {
                        // Payload false, then true 300 ms later, then a 200 ms pause: one cycle
                        // lasts about half a second while refresh stays on.
                        Echo(new InvokeData(eDisplayType.UpdateDatagrid, false));
                        System.Threading.Thread.Sleep(300);
                        Echo(new InvokeData(eDisplayType.UpdateDatagrid, true));
                        System.Threading.Thread.Sleep(200);
                    }
                    else
                    {
                        lock (thd_CalcTagRate)
                        {
                            // With refresh off the thread parks here until thd_CalcTagRate is
                            // pulsed; exceptions are swallowed, so this loop never exits.
                            System.Threading.Monitor.Wait(thd_CalcTagRate);
                        }
                    }

                }
                catch
                {
                }
            }
        }

        private void InventoryNoTimeoutThread(object e)
        {
            while (threadKeepReadIsBusy)
            {
                try
                {
                    lock (thd_KeepRead)
                    {
                        System.Threading.Monitor.Wait(thd_KeepRead);
                    }

                    bool isSignaled = true;
                    lock (thd_Stop)
                    {
                        // Monitor.Wait returns false when iLoopCt ms pass with no pulse on
                        // thd_Stop; only then, with checkBoxX10 ticked, is a Stop requested.
                        isSignaled = System.Threading.Monitor.Wait(thd_Stop, iLoopCt);
                    }

                    if (!isSignaled && checkBoxX10.Checked) Echo(new InvokeData(eDisplayType.Stop, null));
                }
                catch
                {
                    // Pausing after a failure keeps a repeating exception from spinning the loop.
                    System.Threading.Thread.Sleep(1000);
                }
            }
        }

        private void ClearDataThread(object e)
        {
            while (threadBufferIsBusy)
            {
                try
                {
                    bool isTimeout = true;

                    lock (thd_ClearData)
                    {
                        // Monitor.Wait returns true when pulsed within iOloopDuration ms, which
                        // ends the loop; each timeout posts a Clear while checkBoxX22 is ticked.
                        isTimeout = System.Threading.Monitor.Wait(thd_ClearData, iOloopDuration);
                    }

                    if (isTimeout) break;

                    if (checkBoxX22.Checked) Echo(new InvokeData(eDisplayType.Clear, null));
                    else break;
                }
                catch
                {
                    break;
                }
            }

            // Reached on every exit path, including exceptions.
            threadBufferIsBusy = false;
        }

        private void DataBeepThread(object e)
        {
            while (threadBeepIsBusy)
            {
                try
                {
                    lock (beepThd)
                    {
                        System.Threading.Monitor.Wait(beepThd);
                    }

                    // A pulse while checkBoxItem1 is unticked is consumed silently.
                    if (!checkBoxItem1.Checked) continue;

                    PlaySound("main.wav", IntPtr.Zero, 131073);
                    // Pulses arriving during this gap are lost, as Monitor.Pulse with no waiter
                    // does not queue.
                    Thread.Sleep(120);
                }
                catch
                {
                }
            }
        }
    }

    public class DataGridViewPlus : DataGridView
    {
        public DataGridViewPlus()
        {
            this.DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);
            }
            catch
            {
                // The paint failure is dropped and a fresh repaint is queued instead.
                this.Invalidate();
            }
        }

        /// <summary>
        /// Mono 的 DataGridView 不引发 ColumnHeaderMouseDoubleClick：在列头上双击时补发
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (Type.GetType("Mono.Runtime") != null && hit.Type == DataGridViewHitTestType.ColumnHeader)
            {
                // Row index -1 marks the header row.
                OnColumnHeaderMouseDoubleClick(new DataGridViewCellMouseEventArgs(hit.ColumnIndex, -1, e.X, e.Y, e));
            }
        }
    }

    /// <summary>
    /// One display request: the kind of update plus a payload whose meaning depends on that kind.
    /// </summary>
    public class InvokeData
    {
        private eDisplayType type;
        public eDisplayType Type 
        {
            get { return type; }
            set { type = value; }
        }

        private object data;
        public object Data
        {
            get { return data; }
            set { data = value; }
        }

        public InvokeData(eDisplayType type, object data)
        {
            Type = type;
            Data = data;
        }
    }
}
