/*
 * These tests drive the shell's WinForms pages (main page, Cobranet receivers, telephone and phone
 * views, Dante mixer) against fixture.Stub and check that each change lands in the stub's State
 * and comes back through a fresh read. Each test sets a control's value or presses a button, often
 * reaching private members through PagesProcessingTests.Field and the local Call helper. It then
 * polls with ShellFixture.Pump until the stub or the page shows the expected value. The telephone
 * tests share one phone line, TelManager.CurrentTel and its call log, so they wait between calls
 * to keep call start times apart. Module flags such as IsCobranet and IsDante are forced on and
 * restored in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using Smart.WinUI.View;
using Xunit;
using static ZenriLor.SubDevice;

namespace Smart.Tests.WinUITests
{
    /// <summary>
    /// The Cobranet, telephone and Dante pages against the stand-in device of the shell fixture:
    /// a change made through the page reaches the device and is read back from it.
    /// </summary>
    [Collection("WinUI shell")]
    public class PagesDeviceTests
    {
        /// <summary>
        /// Gives the tests access to fixture.Stub, whose State they inspect and whose SetGpio, Ring
        /// and FarEndHangUp methods they call.
        /// </summary>
        private readonly ShellFixture fixture;

        public PagesDeviceTests(ShellFixture fixture)
        {
            this.fixture = fixture;
            // xUnit builds a new instance for each test, so this check runs before every test;
            // search and login are skipped whenever DevManager.ConnState already reports a
            // connection.
            if (!DevManager.ConnState)
            {
                DevManager.SearchDevice();
                // Refresh is called inside the polled condition, so the device list is read again
                // on every poll until an entry with the fixture's StubAddress appears or 5000 ms
                // pass.
                Assert.True(ShellFixture.Pump(() =>
                {
                    DevManager.Refresh(BasicConfig.TopoKey, false);
                    return DevManager.AvableDevices.Any(d => d.IP.Equals(ShellFixture.StubAddress));
                }, 5000), "the search does not list the stand-in");
                // First cannot come up empty here, because the assertion above has just seen a
                // matching device.
                DevManager.LoginOn(DevManager.AvableDevices.First(d => d.IP.Equals(ShellFixture.StubAddress)), "admin", "admin");
                Assert.True(ShellFixture.Pump(() => DevManager.ConnState, 5000), "no login");
            }
        }

        /// <summary>
        /// Reads the stand-in's state while its thread may be changing it.
        /// </summary>
        private static bool Device(Func<bool> test)
        {
            // The predicate enumerates collections that the stub's thread can change at the same
            // time; on .NET, enumerating a List that changes underneath throws
            // InvalidOperationException.
            try
            {
                return test();
            }
            catch (InvalidOperationException)
            {
                // A torn read counts as "not yet", so Pump polls again instead of the test failing
                // on a race.
                return false;
            }
        }

        /// <summary>
        /// Calls an instance method by name, public or not, so tests can reach event handlers and
        /// the protected WndProc; static methods are not searched.
        /// </summary>
        private static object Call(object owner, string method, params object[] args)
        {
            // If no method has the given name, GetMethod returns null and the call throws
            // NullReferenceException; an overloaded name makes GetMethod throw
            // AmbiguousMatchException.
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>
        /// The main page's GPIO lamps show the levels the device reports (0 off, 1, 2 on).
        /// </summary>
        [Fact]
        public void MainPage_GpioLampsShowTheDeviceLevels()
        {
            // The page is opened through the menu so that the detail container holds the main view
            // before its lamps are looked up.
            ViewCollection.GetView<MenuView>().ShowDetailView(DetailViewType.MainView);
            Control page = ContainerCollection.GetContainer(ContainerType.Detail).View;
            // Find searches all nested controls for "GPIOST" plus the index, and Single throws
            // unless exactly one control has that name.
            Func<int, CheckState> lamp = i => ((InstructLamp)page.Controls.Find("GPIOST" + i, true).Single()).CheckState;
            // Level 2 is expected to show as Checked and level 1 as Indeterminate, as the
            // assertion below checks for GPIO 3 and 5.
            fixture.Stub.SetGpio(3, 2);
            fixture.Stub.SetGpio(5, 1);
            Assert.True(ShellFixture.Pump(() => lamp(3) == CheckState.Checked && lamp(5) == CheckState.Indeterminate, 3000), "lamps 3, 5: " + lamp(3) + ", " + lamp(5));
            // Bringing GPIO 3 back to 0 checks the reverse path: the lamp has to return to
            // Unchecked.
            fixture.Stub.SetGpio(3, 0);
            Assert.True(ShellFixture.Pump(() => lamp(3) == CheckState.Unchecked, 3000), "lamp 3 stays " + lamp(3));
            // GPIO 5 is reset without a wait, so the stub's lamps are not left at 1 for later
            // tests.
            fixture.Stub.SetGpio(5, 0);
        }

        [Fact]
        public void Cobranet_ReceiverSubchannelReachesTheDeviceAndIsReadBack()
        {
            // The receiver page is built only after the module is flagged as Cobranet; the earlier
            // value is saved so the finally block can put it back.
            VersionModuleInfo module = BasicConfig.ModuleInfo;
            bool wasCobranet = module.IsCobranet;
            module.IsCobranet = true;
            try
            {
                CobranetRecieverView view = new CobranetRecieverView();
                // RxLists is indexed first by receiver and then by subchannel, both from 0, so
                // rx[2][3] is receiver 3, subchannel 4.
                List<List<MyTextBox>> rx = PagesProcessingTests.Field<List<List<MyTextBox>>>(view, "RxLists");
                // CobranetInfoList stays null until the device's Cobranet data has arrived, so
                // writing to a box before then would have nothing to act on.
                Assert.True(ShellFixture.Pump(() => PagesProcessingTests.Field<object>(view, "CobranetInfoList") != null, 5000), "no Cobranet data from the device");

                // receiver 3, subchannel 4, as typed into its box (receivers take channels 33..64)
                rx[2][3].Value.Value = (byte)40;
                // The stub stores receivers by 0-based Index, so receiver 3 has Index 2 and
                // subchannel 4 is ChanText[3].
                Assert.True(ShellFixture.Pump(() => Device(() => fixture.Stub.State.Cobranet.Any(c => c.type == eCobranetType.Reciever && c.Index == 2 && c.ChanText[3] == 40)), 5000), "the device did not keep the subchannel");

                // read back: a new page asks the device and shows what it holds
                view.ViewDispose();
                // The first view is disposed and a new one is built, so the value checked next has
                // to come from a new request to the device, not from the old page.
                view = new CobranetRecieverView();
                rx = PagesProcessingTests.Field<List<List<MyTextBox>>>(view, "RxLists");
                Assert.True(ShellFixture.Pump(() => PagesProcessingTests.Field<object>(view, "CobranetInfoList") != null, 5000), "no Cobranet data on the second read");
                // Convert.ToByte handles whatever boxed numeric type the box's value holds, so the
                // comparison is made with the byte 40.
                Assert.Equal((byte)40, Convert.ToByte(rx[2][3].Value.Value));
                view.ViewDispose();
            }
            finally
            {
                // The Cobranet flag is restored even when an assertion fails, so later tests see
                // the module as it was.
                module.IsCobranet = wasCobranet;
            }
        }

        [Fact]
        public void Telephone_PhoneBookEntryDialAndHangUp_LogIsReadBack()
        {
            // TelView and PhoneView come from ViewCollection, so every telephone test works on the
            // same page instances and on the same TelManager.CurrentTel.
            TelView view = ViewCollection.GetView<TelView>();
            TelParam tel = TelManager.CurrentTel;
            // the page asks the device for the line state; an idle line opens the keypad
            view.DevManager_DeviceLogin(null, null);
            // Poll for the enabled digit-1 button, because the page opens its keypad only after
            // the line state has come back.
            Assert.True(ShellFixture.Pump(() => PagesProcessingTests.Field<CheckedButton>(view, "checkedButton_Num1").Enabled, 5000), "the keypad stays closed");

            // phone book: "add" opens the entry editor; it is filled in and confirmed
            Timer fill = new Timer { Interval = 50 };
            // Every 50 ms the timer looks through Application.OpenForms. It stops at the first
            // TelRegForm so the form is filled only once, then types the name and number and
            // clicks OK.
            fill.Tick += (s, e) =>
            {
                TelRegForm form = Application.OpenForms.OfType<TelRegForm>().FirstOrDefault();
                if (form != null)
                {
                    fill.Stop();
                    form.Controls.Find("textBox_UserName", true)[0].Text = "Office";
                    form.Controls.Find("textBox_TelNumber", true)[0].Text = "5551234";
                    ((Button)form.Controls.Find("button_OK", true)[0]).PerformClick();
                }
            };
            // PBInfos must be filled before the add, so the phone book is requested and awaited
            // first.
            tel.GetPBList();
            Assert.True(ShellFixture.Pump(() => tel.PBInfos != null, 5000), "no phone book from the device");
            // The timer is started before the add handler runs, so it is already running when the
            // entry editor opens.
            fill.Start();
            Call(view, "MenuItemAdd_Click", null, EventArgs.Empty);
            // The stub stores the number as bytes padded with NUL characters, so they are decoded
            // and trimmed before the comparison.
            Assert.True(ShellFixture.Pump(() => Device(() => fixture.Stub.State.Phone(0).PhoneBook.Any(p => Encoding.UTF8.GetString(p.TelNumber).TrimEnd('\0') == "5551234")), 5000), "the device did not keep the entry");
            // A second request makes the page fill listView_PB again, where column 1 holds the
            // name and column 2 the number.
            tel.GetPBList();
            ListView pb = PagesProcessingTests.Field<ListView>(view, "listView_PB");
            Assert.True(ShellFixture.Pump(() => pb.Items.Cast<ListViewItem>().Any(i => i.SubItems[1].Text == "Office" && i.SubItems[2].Text == "5551234"), 5000), "the entry is not read back");

            // the phone view of the same page lists it too, and turns auto answer on at the device
            PhoneView phone = ViewCollection.GetView<PhoneView>();
            // The phone book is requested a third time, this time for the phone view, whose
            // pbItemList has to gain a TelPBControl with the same name and number.
            tel.GetPBList();
            Assert.True(ShellFixture.Pump(() => PagesProcessingTests.Field<List<TelPBControl>>(phone, "pbItemList").Any(c => c.PBnum == "5551234" && c.PBName == "Office"), 5000), "the phone view does not list the entry");
            PagesProcessingTests.Click(PagesProcessingTests.Field<CheckedButton>(phone, "radioCheckButton_CloseAutoAccept"));
            // The device's AutoAccept flag must be true after this button is clicked.
            Assert.True(ShellFixture.Pump(() => fixture.Stub.State.Phone(0).AutoAccept, 5000), "auto answer did not reach the device");

            // dial the number, then hang up: the device logs the call and the log is read back
            PagesProcessingTests.Field<NotifyValue<string>>(view, "myTextBox_TelNumValue").Value = "5551234";
            // Checking the Dial button is what starts the call; the stub's line must move to
            // Connect, and checking HangUp must bring it back to Free.
            PagesProcessingTests.Field<CheckedButton>(view, "checkedButton_Dial").Checked = true;
            Assert.True(ShellFixture.Pump(() => fixture.Stub.State.Phone(0).Status == DeviceStub.PhoneLine.Connect, 5000), "the device did not dial");
            PagesProcessingTests.Field<CheckedButton>(view, "checkedButton_HangUp").Checked = true;
            Assert.True(ShellFixture.Pump(() => fixture.Stub.State.Phone(0).Status == DeviceStub.PhoneLine.Free, 5000), "the device did not hang up");
            tel.GetLogList();
            ListView log = PagesProcessingTests.Field<ListView>(view, "listView_Log");
            // In listView_Log the number is in column 2, so that column is matched against the
            // dialled digits.
            Assert.True(ShellFixture.Pump(() => log.Items.Cast<ListViewItem>().Any(i => i.SubItems[2].Text == "5551234"), 5000), "the call log is not read back under its number");
        }

        /// <summary>
        /// The call log: the phone view (right) dialled 2468 before; a call dialled on the left is logged once, and
        /// the phone view writes no record for it (its record of 2468 stays as it was). Both are logged as outgoing (0).
        /// </summary>
        [Fact]
        public void Telephone_CallDialledOnTheLeft_PhoneViewWritesNoRecord()
        {
            TelView view = ViewCollection.GetView<TelView>();
            PhoneView phone = ViewCollection.GetView<PhoneView>();
            // Collects the log records whose ASCII number, with trailing NULs removed, equals the
            // given one.
            Func<string, LogInfo_t[]> logged = n => TelManager.CurrentTel.LogInfos.Where(l => Encoding.ASCII.GetString(l.TelNumber).TrimEnd('\0') == n).ToArray();
            // A press checks and then unchecks the button, so it is released and ready for the
            // next press.
            Action<CheckedButton> press = b => { b.Checked = true; b.Checked = false; };

            PagesProcessingTests.Field<NotifyValue<string>>(phone, "TelZoneValue").Value = "2468";
            press(PagesProcessingTests.Field<CheckedButton>(phone, "checkedButton_Dial"));
            Assert.True(ShellFixture.Pump(() => TelManager.CurrentTel.Status == TelStatus.Connect, 5000), "the phone view did not dial");
            press(PagesProcessingTests.Field<CheckedButton>(phone, "checkedButton_Hangup"));
            Assert.True(ShellFixture.Pump(() => TelManager.CurrentTel.Status == TelStatus.Free, 5000), "the phone view did not hang up");
            TelManager.CurrentTel.GetLogList();
            // Status 1 marks a closed record, so this waits until the phone view's call is logged
            // and finished.
            Assert.True(ShellFixture.Pump(() => logged("2468").Any(l => l.Status == 1), 5000), "the phone view's call is not logged");
            // The record is saved so its StartTime can be compared after the second call.
            LogInfo_t before = logged("2468")[0];
            // Pump with a condition that is never true works as a fixed 1100 ms wait.
            ShellFixture.Pump(() => false, 1100); // the next call starts in another second

            PagesProcessingTests.Field<NotifyValue<string>>(view, "myTextBox_TelNumValue").Value = "138045";
            press(PagesProcessingTests.Field<CheckedButton>(view, "checkedButton_Dial"));
            Assert.True(ShellFixture.Pump(() => TelManager.CurrentTel.Status == TelStatus.Connect, 5000), "the left view did not dial");
            press(PagesProcessingTests.Field<CheckedButton>(view, "checkedButton_HangUp"));
            Assert.True(ShellFixture.Pump(() => TelManager.CurrentTel.Status == TelStatus.Free, 5000), "the left view did not hang up");
            TelManager.CurrentTel.GetLogList();
            // Exactly one record with 138045 shows the call was logged once, and not by both
            // views.
            Assert.True(ShellFixture.Pump(() => logged("138045").Length == 1, 5000), "the call is not logged once");
            // An unchanged StartTime shows that the second call did not overwrite the phone view's
            // earlier record.
            Assert.Equal(before.StartTime, logged("2468")[0].StartTime);
            Assert.Equal(new ushort[] { 0, 0 }, new[] { logged("2468")[0].InOrOut, logged("138045")[0].InOrOut });
        }

        /// <summary>
        /// The phone view's call log (right) shows a call the device logged: the item fits its panel.
        /// </summary>
        [Fact]
        public void Telephone_PhoneViewShowsTheCallLog()
        {
            PhoneView phone = ViewCollection.GetView<PhoneView>();
            Action<CheckedButton> press = b => { b.Checked = true; b.Checked = false; };
            try
            {
                // The telephone detail view is shown, so the log items can become Visible, which
                // the assertion below requires.
                ViewCollection.GetView<MenuView>().ShowDetailView(DetailViewType.TelDetailView);
                PagesProcessingTests.Field<NotifyValue<string>>(phone, "TelZoneValue").Value = "97531";
                press(PagesProcessingTests.Field<CheckedButton>(phone, "checkedButton_Dial"));
                Assert.True(ShellFixture.Pump(() => TelManager.CurrentTel.Status == TelStatus.Connect, 5000), "the phone view did not dial");
                press(PagesProcessingTests.Field<CheckedButton>(phone, "checkedButton_Hangup"));
                Assert.True(ShellFixture.Pump(() => TelManager.CurrentTel.Status == TelStatus.Free, 5000), "the phone view did not hang up");
                TelManager.CurrentTel.GetLogList();
                Control log = PagesProcessingTests.Field<Control>(phone, "uFlowLayoutPanel_Log");
                // A matching item has to be visible and its text has to end with the dialled
                // number.
                Assert.True(ShellFixture.Pump(() => log.Controls.OfType<TelLogControl>().Any(c => c.TextLogValue.EndsWith("97531") && c.Visible), 5000), "the call is not shown");
            }
            finally
            {
                // The main view is shown again even after a failure, so later tests start from the
                // main page.
                ViewCollection.GetView<MenuView>().ShowDetailView(DetailViewType.MainView);
            }
        }

        /// <summary>
        /// The left view's record of a call it dialled and of a call it answered holds the call's number while
        /// the call is on (the device completes the record when it ends).
        /// </summary>
        [Fact]
        public void Telephone_LeftViewLogsTheNumberOfItsCall()
        {
            TelView view = ViewCollection.GetView<TelView>();
            DeviceStub.PhoneLine line = fixture.Stub.State.Phone(0);
            Action<string> press = name => { CheckedButton b = PagesProcessingTests.Field<CheckedButton>(view, name); b.Checked = true; b.Checked = false; };
            // A record with Status 0 is still open, so a match means the record holds its number
            // while the call is on.
            Func<string, bool> opened = n => Device(() => line.CallLog.Any(l => l.Status == 0 && Encoding.ASCII.GetString(l.TelNumber).TrimEnd('\0') == n));
            // With auto answer off, the ring below waits until the Accept button is pressed.
            TelManager.CurrentTel.CloseAutoAccept();
            TelManager.CurrentTel.GetLogList();
            // Both conditions must hold: the device reports auto answer off and the log has been
            // read at least once.
            Assert.True(ShellFixture.Pump(() => !line.AutoAccept && TelManager.CurrentTel.LogInfos != null, 5000), "auto answer stays on or no call log");
            ShellFixture.Pump(() => false, 1100); // a call starts in another second than the last one

            PagesProcessingTests.Field<NotifyValue<string>>(view, "myTextBox_TelNumValue").Value = "24680";
            press("checkedButton_Dial");
            Assert.True(ShellFixture.Pump(() => opened("24680"), 5000), "the dialled call's record has not its number");
            press("checkedButton_HangUp");
            Assert.True(ShellFixture.Pump(() => TelManager.CurrentTel.Status == TelStatus.Free, 5000), "the left view did not hang up");
            ShellFixture.Pump(() => false, 1100); // the next call starts in another second

            // The stub rings the line with an incoming number, and the view's status has to reach
            // Ring before Accept is pressed.
            fixture.Stub.Ring("13579");
            Assert.True(ShellFixture.Pump(() => TelManager.CurrentTel.Status == TelStatus.Ring, 5000), "the call does not ring");
            press("checkedButton_Accept");
            Assert.True(ShellFixture.Pump(() => opened("13579"), 5000), "the answered call's record has not its number");
            press("checkedButton_HangUp");
            Assert.True(ShellFixture.Pump(() => TelManager.CurrentTel.Status == TelStatus.Free, 5000), "the left view did not hang up");
        }

        /// <summary>
        /// Two calls the left view dialled end one after another at the far end (auto hang-up on): the view
        /// closes each call's own record (status 1), so the phone view lists both.
        /// </summary>
        [Fact]
        public void Telephone_CallsEndedAtTheFarEnd_EachRecordIsClosed()
        {
            TelView view = ViewCollection.GetView<TelView>();
            DeviceStub.PhoneLine line = fixture.Stub.State.Phone(0);
            // Returns the status of every record with the given number, so comparing with { 0 }
            // means exactly one record exists and it is still open.
            Func<string, ushort[]> status = n => TelManager.CurrentTel.LogInfos.Where(l => Encoding.ASCII.GetString(l.TelNumber).TrimEnd('\0') == n).Select(l => l.Status).ToArray();
            // With auto hang-up on, the stub's FarEndHangUp ends each call without a press on the
            // view.
            TelManager.CurrentTel.OpenAutoHang();
            TelManager.CurrentTel.GetLogList();
            Assert.True(ShellFixture.Pump(() => line.AutoHang && TelManager.CurrentTel.LogInfos != null, 5000), "auto hang-up stays off or no call log");
            try
            {
                foreach (string number in new[] { "35001", "35002" })
                {
                    ShellFixture.Pump(() => false, 1100); // each call starts in another second
                    PagesProcessingTests.Field<NotifyValue<string>>(view, "myTextBox_TelNumValue").Value = number;
                    PagesProcessingTests.Field<CheckedButton>(view, "checkedButton_Dial").Checked = true;
                    PagesProcessingTests.Field<CheckedButton>(view, "checkedButton_Dial").Checked = false;
                    // The Dial button is checked and unchecked by hand here, which does the same
                    // as the press helper of the other tests.
                    Assert.True(ShellFixture.Pump(() => status(number).SequenceEqual(new ushort[] { 0 }), 5000), "no open record of " + number);
                    fixture.Stub.FarEndHangUp();
                    Assert.True(ShellFixture.Pump(() => TelManager.CurrentTel.Status == TelStatus.Free, 5000), "the far end did not hang up");
                }
                // After the second call ends there is a short wait of 500 ms before the log is
                // requested.
                ShellFixture.Pump(() => false, 500);
                TelManager.CurrentTel.GetLogList();
                // Each number has to have exactly one record and it has to be closed; the failure
                // message prints every status found for both numbers.
                Assert.True(ShellFixture.Pump(() => status("35001").SequenceEqual(new ushort[] { 1 }) && status("35002").SequenceEqual(new ushort[] { 1 }), 5000),
                    "records (35001, 35002): " + string.Join(",", status("35001")) + "; " + string.Join(",", status("35002")));
            }
            finally
            {
                // Auto hang-up is turned off again whatever the outcome, because later tests share
                // the line.
                TelManager.CurrentTel.CloseAutoHang();
                // a hang-up on the idle line clears the view's call action, as after a call it ended itself
                PagesProcessingTests.Field<CheckedButton>(view, "checkedButton_HangUp").Checked = true;
                PagesProcessingTests.Field<CheckedButton>(view, "checkedButton_HangUp").Checked = false;
            }
        }

        /// <summary>
        /// Log records 0, 1 and 2 are used and 1 is deleted: the next call the left view logs takes the free
        /// record 1 and leaves record 2 as it was.
        /// </summary>
        [Fact]
        public void Telephone_CallAfterAMiddleRecordIsDeleted_TakesTheFreeRecord()
        {
            TelView view = ViewCollection.GetView<TelView>();
            TelParam tel = TelManager.CurrentTel;
            DeviceStub.PhoneLine line = fixture.Stub.State.Phone(0);
            // Reads a log record's number by slot index, with trailing NULs removed, so a deleted
            // or empty slot reads as "".
            Func<int, string> number = i => Encoding.ASCII.GetString(tel.LogInfos[i].TelNumber).TrimEnd('\0');
            tel.CleanLog();
            // More than three slots must exist, so slots 0 to 2 can be filled with a free slot
            // still left, and every number byte must be zero after the clean.
            Assert.True(ShellFixture.Pump(() => tel.LogInfos != null && tel.LogInfos.Length > 3 && tel.LogInfos.All(l => l.TelNumber.All(b => b == 0)), 5000), "the call log is not cleared");
            for (int i = 0; i < 3; i++)
            {
                // Each number is written into a 16-byte field, so "46000", "46001" and "46002" are
                // padded with zero bytes.
                byte[] digits = new byte[16];
                Encoding.ASCII.GetBytes("4600" + i).CopyTo(digits, 0);
                // Slot i gets LogNo i, StartTime 1000 plus i, and a closed status 1, and is
                // written to position i.
                tel.WriteTelLog(new LogInfo_t { LogNo = i, StartTime = 1000u + (uint)i, Status = 1, InOrOut = 1, TelNumber = digits }, i);
            }
            // Slot 2 is written last, so seeing "46002" there means all three writes have been
            // read back.
            Assert.True(ShellFixture.Pump(() => number(2) == "46002", 5000), "the records are not written");
            tel.DeleteLog(1);
            Assert.True(ShellFixture.Pump(() => number(1) == "", 5000), "record 1 is not deleted");
            ShellFixture.Pump(() => false, 1100); // a call starts in another second than the last one

            PagesProcessingTests.Field<NotifyValue<string>>(view, "myTextBox_TelNumValue").Value = "46100";
            PagesProcessingTests.Field<CheckedButton>(view, "checkedButton_Dial").Checked = true;
            PagesProcessingTests.Field<CheckedButton>(view, "checkedButton_Dial").Checked = false;
            // Status 0 with a non-zero first number byte is an open record that holds the call's
            // number, in whatever slot it was put.
            Assert.True(ShellFixture.Pump(() => line.Status == DeviceStub.PhoneLine.Connect && tel.LogInfos.Any(l => l.Status == 0 && l.TelNumber[0] != 0), 5000), "the call is not logged");
            PagesProcessingTests.Field<CheckedButton>(view, "checkedButton_HangUp").Checked = true;
            PagesProcessingTests.Field<CheckedButton>(view, "checkedButton_HangUp").Checked = false;
            Assert.True(ShellFixture.Pump(() => line.Status == DeviceStub.PhoneLine.Free, 5000), "the left view did not hang up");
            tel.GetLogList();
            // The expected result: the new call fills freed slot 1, and slot 2 still holds 46002.
            Assert.True(ShellFixture.Pump(() => number(1) == "46100" && number(2) == "46002", 5000), "records 1, 2: " + number(1) + ", " + number(2));
        }

        /// <summary>
        /// Backspace typed in the left view's number box deletes the digit before the caret.
        /// </summary>
        [Fact]
        public void Telephone_BackspaceInTheNumberBox_DeletesADigit()
        {
            TelView view = ViewCollection.GetView<TelView>();
            // Calling the login handler by hand makes the page ask for the line state, and with it
            // the number box becomes enabled.
            view.DevManager_DeviceLogin(null, null);
            MyTextBox box = PagesProcessingTests.Field<MyTextBox>(view, "myTextBox_TelNum");
            Assert.True(ShellFixture.Pump(() => box.Enabled, 5000), "the number box stays closed");
            NotifyValue<string> number = PagesProcessingTests.Field<NotifyValue<string>>(view, "myTextBox_TelNumValue");
            number.Value = "5678";
            // MyTextBox wraps a single inner TextBox, and the keystroke messages go to that box.
            TextBox text = box.Controls.OfType<TextBox>().Single();
            // With "5678" in the box, a caret at 4 sits after the last digit, so a backspace
            // should leave "567".
            text.SelectionStart = 4;
            // the key's messages as the keyboard sends them: key down, its character, key up
            foreach (int[] key in new[] { new[] { 0x100, (int)Keys.Back }, new[] { 0x102, 8 }, new[] { 0x101, (int)Keys.Back } })
            {
                // WndProc is protected, so it is reached through Call, and each message is built
                // on the inner box's own Handle with the key in wParam.
                Call(text, "WndProc", Message.Create(text.Handle, key[0], (IntPtr)key[1], IntPtr.Zero));
            }
            Assert.True(ShellFixture.Pump(() => number.Value == "567", 3000), "the number is " + number.Value);
        }

        [Fact]
        public void Dante_RouteChangeReachesTheDeviceAndIsReadBack()
        {
            VersionModuleInfo module = BasicConfig.ModuleInfo;
            bool wasDante = module.IsDante;
            module.IsDante = true;
            try
            {
                // The Dante device list is requested only after the module is flagged as Dante;
                // the test waits for a remote device that has a name.
                DanteManager.CurrentDante.GetDanteDevice();
                Assert.True(ShellFixture.Pump(() => DanteManager.CurrentDanteConfig.RemoteList.Any(r => r.Name != ""), 5000), "no remote Dante devices from the device");
                RemoteDevice remote = DanteManager.CurrentDanteConfig.RemoteList.First(r => r.Name != "");

                DanteMixerView view = new DanteMixerView();
                // Init is called before rows is read, since the row controls are looked up right
                // after construction.
                view.Init();
                // Row 1 of the mixer is compared with Rx[1] of the stub's local Dante device.
                DanteReciverRouterControl row = PagesProcessingTests.Field<List<DanteReciverRouterControl>>(view, "rows")[1];
                // pick the remote device and its first transmitter in the row's two lists
                ComboFormBox device = PagesProcessingTests.Field<ComboFormBox>(row, "comboFormBox_Label");
                ComboFormBox channel = PagesProcessingTests.Field<ComboFormBox>(row, "comboFormBox_Channel");
                // Setting MyText does not run the selection handlers here, so each one is invoked
                // by name: first the device, then its first transmitter channel.
                device.MyText = remote.Name;
                Call(row, "comboFormBox_Label_SelectItemChanged", null, EventArgs.Empty);
                channel.MyText = remote.TxList[0].Name.Value;
                Call(row, "comboFormBox_Channel_SelectItemChanged", null, EventArgs.Empty);
                // The stub keeps the routed device name as UTF-8 bytes padded with NULs.
                Assert.True(ShellFixture.Pump(() => Encoding.UTF8.GetString(fixture.Stub.State.DanteLocal.Rx[1].RouterDevice).TrimEnd('\0') == remote.Name, 5000), "the device did not keep the route");

                // read back: the local device as the device reports it
                DanteManager.CurrentDanteConfig.Local.RxList[1].Router.Value = new ChanRouter();
                DanteManager.CurrentDante.GetDanteDevice();
                Assert.True(ShellFixture.Pump(() => DanteManager.CurrentDanteConfig.Local.RxList[1].Router.Value.DeviceName == remote.Name, 5000), "the route is not read back");
                // The channel name must also match the remote device's first transmitter.
                Assert.Equal(remote.TxList[0].Name.Value, DanteManager.CurrentDanteConfig.Local.RxList[1].Router.Value.ChannelName);
                view.ViewDispose();
            }
            finally
            {
                // The Dante flag is restored even after a failure, so later tests see the module
                // as it was.
                module.IsDante = wasDante;
            }
        }
    }
}
