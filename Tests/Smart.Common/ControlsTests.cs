/*
 * Drives the custom WinForms controls by calling their protected mouse and key handlers through
 * reflection, so no window or message loop is needed. Each control is bound to a NotifyValue, and
 * the tests check the value it writes back: the step per input, clamping at the bounds, table and
 * point mapping, and how grouped buttons react. Raise is the shared entry point, while Click and
 * Key wrap common mouse and key sequences.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI.UserControls;
using Xunit;

namespace Smart.Tests.CommonTests
{
    /// <summary>
    /// The custom controls driven through their own mouse and key handlers (needs a display: xvfb-run -a).
    /// </summary>
    public class ControlsTests
    {
        /// <summary>
        /// Walks from the runtime type up its base classes, using DeclaredOnly so the first
        /// declaration found wins; a control's override is therefore called instead of Control's.
        /// NonPublic is needed because the On* handlers are protected.
        /// </summary>
        private static void Raise(Control control, string handler, EventArgs e)
        {
            Type type = control.GetType();
            MethodInfo method = null;
            while (method == null && type != null)
            {
                method = type.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                type = type.BaseType;
            }
            method.Invoke(control, new object[] { e });
        }

        /// <summary>
        /// A click is a mouse-down and mouse-up at (5,5), a point inside every button size used
        /// here. No OnClick is raised, so the controls must react to the down/up pair.
        /// </summary>
        private static void Click(Control control)
        {
            var e = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            Raise(control, "OnMouseDown", e);
            Raise(control, "OnMouseUp", e);
        }

        /// <summary>
        /// Only OnKeyDown is raised; no KeyPress or KeyUp follows.
        /// </summary>
        private static void Key(Control control, Keys key)
        {
            Raise(control, "OnKeyDown", new KeyEventArgs(key));
        }

        [Fact]
        public void TurnKnob_StepsByWheelKeysAndDrag_ClampsToTheBoundRange()
        {
            var value = new NotifyValue<int> { Min = 0, Max = 100 };
            var knob = new TurnKnob { StepCount = 10, StepValue = 4, Size = new System.Drawing.Size(50, 50) };
            knob.Value = value;

            // One wheel notch (delta 120) moves one step. The asserted 10 matches the range 0..100
            // divided by StepCount 10.
            Raise(knob, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 25, 25, 120));
            Assert.Equal(10, value.Value);

            // Fifteen more notches would reach 160, but the value stops at Max 100.
            for (int i = 0; i < 15; i++) Raise(knob, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 25, 25, 120));
            Assert.Equal(100, value.Value);

            Key(knob, Keys.Down);
            Assert.Equal(90, value.Value);

            // Dragging 12 px upwards with 4 px per step turns three steps, but not past the end.
            Raise(knob, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 25, 40, 0));
            Raise(knob, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 25, 28, 0));
            Raise(knob, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 25, 28, 0));
            Assert.Equal(100, value.Value);

            // Home jumps to Min, and a further Down at Min stays at 0.
            Key(knob, Keys.Home);
            Assert.Equal(0, value.Value);
            Key(knob, Keys.Down);
            Assert.Equal(0, value.Value);

            // A frequency table maps steps piecewise: 9 segments over 9 steps hit each table entry.
            var freq = new NotifyValue<int> { Min = 20, Max = 20000, Value = 1000 };
            var freqKnob = new TurnKnob { StepCount = 9 };
            freqKnob.InitTurnKnob(new[] { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 });
            freqKnob.Value = freq;
            // 1000 is entry 5 of the table, so one step up lands on entry 6, 2000.
            Key(freqKnob, Keys.Up);
            Assert.Equal(2000, freq.Value);
        }

        [Fact]
        public void LevelTrackBar_DragAndKeys_StayWithinTheDividedPoints()
        {
            // As on a channel strip: designer MinValue/MaxValue -72/12, the code's points in 0.01 dB.
            var gain = new NotifyValue<int> { Min = -7200, Max = 1200, Value = 0 };
            var bar = new LevelTrackBar
            {
                Orientation = Orientation.Vertical,
                Size = new System.Drawing.Size(40, 200),
                MinValue = -72,
                MaxValue = 12,
                ValueDecimalOffset = 1,
                DividedPoints = new[] { -7200, -4800, -2400, 0, 1200 },
            };
            bar.Value = gain;

            // With values in 0.01 dB, Up adds 100 (1 dB) and PageUp adds 1000. The second PageUp
            // would give 2100 and is clamped to Max 1200.
            Key(bar, Keys.Up);
            Assert.Equal(100, gain.Value);
            Key(bar, Keys.PageUp);
            Assert.Equal(1100, gain.Value);
            Key(bar, Keys.PageUp);
            Assert.Equal(1200, gain.Value);

            // Clicking the bottom of the track and dragging far below it gives the lowest point.
            Raise(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, 195, 0));
            // y=400 lies far below the 200 px track, so the drag is held at the lowest point. Both
            // the bound value and CurrentValidValue report it.
            Raise(bar, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 20, 400, 0));
            Raise(bar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 20, 400, 0));
            Assert.Equal(-7200, gain.Value);
            Assert.Equal(-7200, bar.CurrentValidValue);

            // A click in the middle of the track lands on the middle point, -24 dB (the segments are equal length).
            Raise(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, 100, 0));
            Raise(bar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 20, 100, 0));
            // Five points make four equal segments. y=100 is halfway down the 200 px track, two
            // segments from either end, which is point index 2, -2400. The assertion allows 100
            // either side.
            Assert.InRange(gain.Value, -2500, -2300);
        }

        [Fact]
        public void RadioGroup_KeepsExactlyOneChecked_AndButtonsFollowTheirRules()
        {
            var a = new RadioCheckButton { DesiredValue = 1, Size = new System.Drawing.Size(40, 20) };
            var b = new RadioCheckButton { DesiredValue = 2, Size = new System.Drawing.Size(40, 20) };
            var c = new RadioCheckButton { DesiredValue = 3, Size = new System.Drawing.Size(40, 20) };
            // Grouping links the three buttons so that checking one unchecks the others.
            GruopRadio.RadioCheckButtonGroup(new List<RadioCheckButton> { a, b, c });
            var mode = new NotifyValue<int> { Value = 1 };
            // The binding checks the button whose DesiredValue equals mode, so a is checked for 1.
            NotifyValueBinding.BindingRadio(mode, a, b, c);
            Assert.True(a.Checked);

            Click(b);
            Assert.Equal(new[] { false, true, false }, new[] { a.Checked, b.Checked, c.Checked });
            Assert.Equal(2, mode.Value);

            // Clicking the checked one again does not leave the group empty.
            Click(b);
            Assert.True(b.Checked);

            // Setting the value in code moves the check to c, so the binding works in both
            // directions.
            mode.Value = 3;
            Assert.Equal(new[] { false, false, true }, new[] { a.Checked, b.Checked, c.Checked });

            // A toggle button flips per click and writes its state; a push button is only down while pressed.
            var mute = new NotifyValue<bool>();
            // Each click flips the toggle and writes its new state into mute.
            var toggle = new CheckedButton { Size = new System.Drawing.Size(40, 20) };
            toggle.Value = mute;
            Click(toggle);
            Assert.True(mute.Value);
            Click(toggle);
            Assert.False(mute.Value);

            // A radio without DesiredValue is a bool toggle when it may be unchecked (strip mute).
            var muted = new NotifyValue<bool>();
            var muteRadio = new RadioCheckButton { IsAllowUnChecked = true, Size = new System.Drawing.Size(40, 20) };
            muteRadio.Value = muted;
            Click(muteRadio);
            Assert.True(muted.Value);
            Click(muteRadio);
            Assert.False(muted.Value);

            var push = new NormalButton { Size = new System.Drawing.Size(40, 20) };
            var states = new List<bool>();
            // One click adds two entries, true on mouse-down and false on mouse-up, so the button
            // is down only while pressed.
            push.CheckedChanged += (s, e) => states.Add(push.Checked);
            Click(push);
            Assert.Equal(new[] { true, false }, states);
        }

        [Fact]
        public void IPTextBox_RefusesBadAddresses()
        {
            var ip = new IPTextBox();
            // Trailing NUL characters, like the padding of a fixed buffer, are ignored when the
            // text is parsed into four bytes.
            ip.text = "192.168.1.20\0\0\0";
            Assert.True(ip.IsValueValid);
            Assert.Equal(new byte[] { 192, 168, 1, 20 }, ip.Value);

            // Typing 300 into an octet is refused: the part falls back to 255.
            ((TextBox)ip.Controls[2]).Text = "300";
            // The changed octet shows Controls[2] is the third octet's box.
            Assert.Equal("192.168.255.20", ip.text);

            // Three octets are not a valid address, and Value is then null rather than a partial
            // array.
            ip.text = "10.0.0";
            Assert.False(ip.IsValueValid);
            Assert.Null(ip.Value);

            ip.text = "255.255.255.0";
            Assert.True(ip.IsMaskValid);
            ip.text = "255.0.255.0";
            Assert.False(ip.IsMaskValid);
        }

        [Fact]
        public void MyTextBox_NumberEntry_ScalesClampsAndRejectsText()
        {
            // Gains are kept in 0.01 dB; one decimal is shown.
            var gain = new NotifyValue<int> { Min = -7200, Max = 1200, Value = 0 };
            var box = new MyTextBox { IsNumberText = true, DecimalOffset = 1 };
            box.Value = gain;
            var inner = (TextBox)box.Controls[0];

            // One shown decimal on a value kept in 0.01 units: -12.5 is multiplied by 100 to give
            // -1250, and the text is written back with one decimal.
            inner.Text = "-12.5";
            Raise(inner, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal(-1250, gain.Value);
            Assert.Equal("-12.5", box.MyText);

            // 99 dB would be 9900, which is clamped to Max 1200 and shown as 12.0.
            inner.Text = "99";
            Raise(inner, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal(1200, gain.Value);
            Assert.Equal("12.0", box.MyText);

            // Text that does not parse leaves both the value and the shown text at their last good
            // state.
            inner.Text = "abc";
            Raise(inner, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal(1200, gain.Value);
            Assert.Equal("12.0", box.MyText);
        }

        [Fact]
        public void UFlowLayoutPanel_PagesByWhatFits_AndReportsPageButtons()
        {
            var panel = new UFlowLayoutPanel { Size = new System.Drawing.Size(400, 60), MinMargin = 5 };
            var changes = new List<string>();
            panel.IsPageUpEnabledChange += (s, e) => changes.Add("up=" + panel.IsPageUpEnabled);
            panel.IsPageDownEnabledChange += (s, e) => changes.Add("down=" + panel.IsPageDownEnabled);
            var items = new List<Control>();
            for (int i = 0; i < 8; i++)
            {
                var item = new CheckedButton { Size = new System.Drawing.Size(60, 40) };
                items.Add(item);
                panel.AddControl(item);
            }

            // 65 px per item: six fit in 400 px, so the second page starts at the seventh.
            Assert.True(panel.IsPageDownEnabled);
            Assert.False(panel.IsPageUpEnabled);
            // After PageDown, the seventh item sits at the panel's left edge and the earlier items
            // are moved out to the left.
            panel.PageDown();
            Assert.Equal(6, panel.BeginShowIndex);
            Assert.Equal(0, items[6].Left);
            Assert.True(items[5].Right <= 0);
            Assert.False(panel.IsPageDownEnabled);
            // With no further page, a second PageDown keeps the start index at 6.
            panel.PageDown();
            Assert.Equal(6, panel.BeginShowIndex);
            panel.PageUp();
            Assert.Equal(0, panel.BeginShowIndex);
            // Adding items enables page-down. The first PageDown enables up and then disables
            // down, and PageUp reverses both. Each event fires only on a real change of state.
            Assert.Equal(new[] { "down=True", "up=True", "down=False", "up=False", "down=True" }, changes);
        }
    }
}
