using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Demo.Config;
using DrataVel.Reader.Demo.Frms;
using DrataVel.Reader.Demo.Helper;
using DrataVel.Reader.Language;
using Xunit;

namespace GReader.Tests
{
    /// <summary>
    /// The demo's settings file, language lookups, string table, startup guard and single-instance check.
    /// </summary>
    public class DemoTests
    {
        [Fact]
        public void SettingsFileKeepsWhatIsSetAndTheSavedCustomRead()
        {
            string file = Path.Combine(Path.GetTempPath(), "AppConfig-" + Guid.NewGuid().ToString("N") + ".json");
            try
            {
                AppConfigControl fresh = new AppConfigControl(file);
                Assert.Equal("en-US", fresh.Language);
                Assert.Equal("127.0.0.1:8160", fresh.TcpClientParam);

                MsgBaseInventoryEpc msg = new MsgBaseInventoryEpc { AntennaEnable = 5, InventoryMode = 1 };
                fresh.Language = "zh-CN";
                fresh.RunMode = "Performance";
                fresh.MsgBaseInventoryEpc = Util.ConvertByteArrayToHexString(SerializeHelper.SerializeToBinary(msg));

                AppConfigControl again = new AppConfigControl(file);
                Assert.Equal("zh-CN", again.Language);
                Assert.Equal("Performance", again.RunMode);
                MsgBaseInventoryEpc back = SerializeHelper.DeserializeWithBinary<MsgBaseInventoryEpc>(Util.ConvertHexStringToByteArray(again.MsgBaseInventoryEpc));
                Assert.Equal(5u, back.AntennaEnable);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void LanguageTextsFollowTheCurrentCulture()
        {
            try
            {
                RCL.SetCurrentCulture("zh-CN");
                Assert.Equal("警告", RCL.Val("Warning"));
                Assert.Equal("未选择", RCL.Val(346));
                RCL.SetCurrentCulture("en-US");
                Assert.Equal("Warning", RCL.Val("Warning"));
                Assert.Equal("Set succeeded", RCL.Val("FrmBaseDialog.todo2023822SET_SUCCESS"));
                Assert.Equal("no.such.key", RCL.Val("no.such.key"));
            }
            finally
            {
                RCL.SetCurrentCulture("en-US");
            }
        }

        [Fact]
        public void StringTableNamesJoinTheDesignerToItsResources()
        {
            Assert.Equal("metroShell1", DrataVel.Reader.Demo.StringTable.Get(131764));
            Assert.Equal(ResFrmGbOpion_00001.DGV_COLUMN_G2_EPC, DrataVel.Reader.Demo.StringTable.Get(12812));
            using (FrmUdpSettings form = new FrmUdpSettings())
            {
                Control network = form.Controls.Find("grpNetwork", true).Single();
                Assert.Equal("Network", network.Text);
                Assert.Equal("UDP Settings", form.Text);
            }
        }

        [Fact]
        public void GuardedFormOpens()
        {
            using (FrmGJbWriteUserdata form = new FrmGJbWriteUserdata(null, null, 1))
            {
                Assert.Equal("GJB Write Userdata", form.Text);
            }
        }

        [Fact]
        public void SecondInstanceIsDetected_while_a_restarted_one_waits_for_the_lock()
        {
            Assert.False(WinFormUtils.CheckRepeatRun());
            using (Process other = OtherInstance(false))
                Assert.Equal("True", other.StandardOutput.ReadToEnd().Trim());

            // Application.Restart: the new instance starts before this one has let go of its lock
            using (Process restarted = OtherInstance(true))
            {
                Thread.Sleep(2000);
                FieldInfo runLock = typeof(WinFormUtils).GetField("runLock", BindingFlags.Static | BindingFlags.NonPublic);
                ((FileStream)runLock.GetValue(null)).Dispose();
                runLock.SetValue(null, null);
                Assert.Equal("False", restarted.StandardOutput.ReadToEnd().Trim());
            }
        }

        /// <summary>Another instance's start-up check: one started by this instance, or one started from outside.</summary>
        private static Process OtherInstance(bool startedByThisOne)
        {
            string demo = typeof(WinFormUtils).Assembly.Location;
            ProcessStartInfo psi = new ProcessStartInfo("csharp", "-r:\"" + demo + "\" -e \"print(DrataVel.Reader.Demo.Helper.WinFormUtils.CheckRepeatRun())\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            if (!startedByThisOne)
                psi.EnvironmentVariables.Remove("GREADERDEMO_RESTARTED");
            return Process.Start(psi);
        }
    }
}
