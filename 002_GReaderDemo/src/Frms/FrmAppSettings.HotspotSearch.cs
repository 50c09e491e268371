/*
 * Runs a background loop that waits for a hotspot search request, then queries the reader page by
 * page for Wi-Fi hotspots and adds each returned hotspot to the form. The status field moves from
 * 1 (requested) to 2 (running) to 3 (finished). The loop sleeps on a shared lock object between
 * searches.
 */
using System;
using System.Windows.Forms;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Demo.Frms;
using DrataVel.Reader.Api.DAL;
using Newtonsoft.Json;
using System.Threading;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Demo.Entity;

namespace DrataVel.Reader.Demo.Frms
{
    public partial class FrmAppSettings : FrmBaseDialog
    {
        /// <summary>
        /// Thread body; it loops until wifiHotspotSearchThreadRunning is cleared and another thread
        /// pulses the lock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void wifiHotspotSearchThread(object e)
        {
            wifiHotspotSearchThreadRunning = true;
            while (wifiHotspotSearchThreadRunning)
            {
                try
                {
                    // Only status 1 starts a pass. Setting 2 at once keeps one request from
                    // running twice.
                    if (1 == wifiHotspotSearchStatus)
                    {
                        wifiHotspotSearchStatus = 2;
                        uint i;
                        MsgAppGetWifiHotspotSearch msg;
                        for (i = 0; i < 100; i++)
                        {
                            msg = new MsgAppGetWifiHotspotSearch();
                            msg.SerialNo = i;
                            // Each page waits 3000 ms per attempt, with up to 3 attempts.
                            clientConn.SendSynMsgRetry(msg, 3 * 1000, 3);
                            // A nonzero RtCode or the serial number 0xFFFFFFFF ends the pass, so a
                            // pass reads at most 100 pages (0 to 99).
                            if (msg.RtCode != 0 || msg.SerialNo == 0xFFFFFFFF)
                            {
                                break;
                            }
                            if (!string.IsNullOrEmpty(msg.HotsportData))
                            {
                                WifiHotspotInfo hotspot = JsonConvert.DeserializeObject<WifiHotspotInfo>(msg.HotsportData);
                                if (null != hotspot)
                                {
                                    addWifiHotspotRow(hotspot);
                                }
                            }
                        }

                        wifiHotspotSearchStatus = 3;
                    }
                    // Monitor.Wait releases the lock and blocks until another thread calls Pulse
                    // on the same object.
                    lock (syncWifiHotspotSearchStatus)
                    {
                        Monitor.Wait(syncWifiHotspotSearchStatus);
                    }
                }
                catch (System.Exception)
                {
                    // A failed pass still ends at status 3. The loop then goes round and waits
                    // again.
                    wifiHotspotSearchStatus = 3;
                }
            }
        }
    }
}
