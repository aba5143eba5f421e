using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Smart.CenterControlCommand;
using Xunit;

namespace Smart.Tests.LorviNoTests
{
    /// <summary>
    /// The central-control command window as the main window opens it: a command built from
    /// the values chosen in it, and one filled from a parameter change handed to InformUI.
    /// </summary>
    [CollectionDefinition("LorviNo window", DisableParallelization = true)]
    public class LorviNoWindowCollection
    {
        // InformUI's event is process-wide: no other part's test may raise it while these run.
    }

    [Collection("LorviNo window")]
    public class LorviNoFormTests : IDisposable
    {
        // ProcessorInfo.ComboxID.emGain (the class is internal to LorviNo)
        private const int GainBlock = 13;
        // ProcessorInfo.ComboxID.emTelphone
        private const int TelephoneBlock = 24;

        private readonly Form owner = new Form();
        private readonly LorviNoForm form = new LorviNoForm();

        static LorviNoFormTests()
        {
            // The window reads its files beside the exe (Application.StartupPath), which under the
            // test host is the host's folder: the copies beside the tests are put in their place.
            const BindingFlags all = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Type basic = typeof(Smart.Basic.Configuration.BasicConfig);
            object config = Activator.CreateInstance(basic, true);
            basic.GetProperty("moduleConfig", all).SetValue(config, Smart.Basic.Configuration.ConfigFile.ReadConfig<Smart.Basic.Configuration.ModuleConfig>(Path.Combine(dir, "ModuleConfig.xml")));
            basic.GetProperty("dspConfigs", all).SetValue(config, Smart.Basic.Configuration.ConfigFile.ReadConfig<List<Smart.Basic.Configuration.DspConfig>>(Path.Combine(dir, "DspConfig.xml")));
            basic.GetField("instanc", all).SetValue(null, config);

            Type lorviNo = typeof(LorviNoForm).Assembly.GetType("LorviNo.Common.BasicConfig");
            object own = Activator.CreateInstance(lorviNo, true);
            lorviNo.GetProperty("dspConfigs", all).SetValue(own, global::LorviNo.Common.ConfigFile.ReadConfig<List<global::LorviNo.Common.DspConfig>>(Path.Combine(dir, "Config", "LorviNoDspConfig.xml")));
            lorviNo.GetField("instanc", all).SetValue(null, own);

            string icon = Path.Combine(Application.StartupPath, "Config\\Logo.ico");
            // (a folder too: with MONO_IOMAP=all the backslash name is Config/Logo.ico)
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Config"));
            File.Copy(Path.Combine(dir, "Config", "Logo.ico"), icon, true);
        }

        public LorviNoFormTests()
        {
            owner.Show();
            form.Tag = owner;
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Close();
            owner.Close();
        }

        private T Field<T>(string name)
        {
            return (T)typeof(LorviNoForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private string Command
        {
            get { return Field<Smart.WinUI.UserControls.MyTextBox>("textBox_cmd").MyText; }
        }

        [Fact]
        public void ChosenBlockIndexItemAndValueBuildTheSetAndTheQueryCommand()
        {
            Field<ComboBox>("cbProcType").SelectedIndex = GainBlock;   // type 0x11
            Field<ComboBox>("cbItem").SelectedIndex = 0;                                                              // item 1: mute
            Field<NumericUpDown>("nudProcIndex").Value = 2;
            Field<NumericUpDown>("nudBeginChannel").Value = 3;
            Field<NumericUpDown>("nudEndChannel").Value = 3;
            ((NumericUpDown)form.Controls.Find("rowMergeView1", true)[0].Controls.OfType<global::LorviNo.UserControls.LorviNoNumericUpDown>()
                .First(c => c.Location.X == LorviNoForm.V0LocationX)).Value = 1;
            Application.DoEvents();

            // A5AC, type, index, item, V0..V3, first and last channel (0-based), sum of the bytes after the guide code
            Assert.Equal("A5AC" + "11" + "02" + "01" + "01000000" + "02" + "02" + "19", Command);

            Field<Smart.WinUI.UserControls.RadioCheckButton>("radioCheckButton_query").Checked = true;
            Assert.Equal("A5AD" + "11" + "02" + "01" + "01000000" + "02" + "02" + "19", Command);

            // 复制: the command goes to the clipboard as it stands
            typeof(LorviNoForm).GetMethod("button_copy_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            Assert.Equal(Command, Clipboard.GetText());
        }

        [Fact]
        public void SixDigitPhoneNumberMakesOnePacket()
        {
            Field<ComboBox>("cbProcType").SelectedIndex = TelephoneBlock;   // type 0x82
            Field<ComboBox>("cbItem").SelectedIndex = 3;                     // item 4: call
            Field<List<TextBox>>("ValueTextBoxList")[0].Text = "123456";
            Application.DoEvents();

            // six digits fill one packet: A5AC, type, index, item, the six digit characters, sum
            Assert.Equal("A5AC" + "82" + "00" + "04" + "313233343536" + "BB", Command);
        }

        [Fact]
        public void ParameterChangeFromTheMainProgramFillsTheWindow()
        {
            // OutGain channel 2 (compile index 228 in Config\LorviNoDspConfig.xml) muted, as VertexCollection reports it
            Assert.True(ZenriLor.InformUI.SendLorviNoCmdMessage(228, 1, 1, new[] { 1 }));
            WaitForCommand("A5AC" + "11" + "00" + "01" + "01000000" + "01" + "01" + "15");
            Assert.Equal(GainBlock, Field<ComboBox>("cbProcType").SelectedIndex);

            // a second change on the same channel (unmuted) follows too
            Assert.True(ZenriLor.InformUI.SendLorviNoCmdMessage(228, 1, 1, new[] { 0 }));
            WaitForCommand("A5AC" + "11" + "00" + "01" + "00000000" + "01" + "01" + "14");
        }

        [Fact]
        public void GateBlockCarriesTheGateTypeId()
        {
            // LorviNo.ProcType.Gate is internal; ProcessorInfo.ProcID.emGate is 0x01 (0x00 is the scene manager)
            object gate = Activator.CreateInstance(typeof(LorviNoForm).Assembly.GetType("LorviNo.ProcType.Gate"), true);
            Assert.Equal(0x01, ((global::LorviNo.Common.ProcTypeBase)gate).ProcTypeID);
        }

        private void WaitForCommand(string expected)
        {
            DateTime end = DateTime.Now.AddSeconds(3);
            while (DateTime.Now < end && Command != expected)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.Equal(expected, Command);
        }
    }
}
