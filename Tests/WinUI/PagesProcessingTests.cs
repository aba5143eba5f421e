/*
 * Drives the processing pages the way the menu opens them and checks that a click on a page
 * changes the parameter behind it. Protected Control handlers and non-public fields are reached
 * through reflection, so no window focus or real input is needed. Parameters are read from the
 * current vertex's DspParamDic, the same objects the pages are bound to. Each test ends by showing
 * MainView again, so later tests in the shared shell start from the same page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.DspParams;
using Smart.WinUI;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Component;
using Smart.WinUI.View;
using Xunit;

namespace Smart.Tests.WinUITests
{
    /// <summary>
    /// The processing pages as the menu opens them (MenuView.ShowDetailView by DetailViewType name):
    /// each page shows its view with the data ViewDataService builds from the loaded topology, and a
    /// click on the page writes the parameter the program sends to the device.
    /// </summary>
    [Collection("WinUI shell")]
    public class PagesProcessingTests
    {
        /// <summary>
        /// The shared shell fixture is injected but not stored; the tests reach the program only
        /// through its static collections and managers.
        /// </summary>
        public PagesProcessingTests(ShellFixture fixture)
        {
        }

        /// <summary>
        /// Invoking OnClick raises the control's Click handlers directly. It works for any Control,
        /// including CheckedButton, without the selectability check that Button.PerformClick makes.
        /// </summary>
        internal static void Click(Control button)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// GetField looks only at the runtime type with these flags, so a private field declared in
        /// a base class is not found. A missing name gives null, and the GetValue call then throws.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// After the menu swaps pages, the detail container must hold a collection view whose type
        /// name equals the enum name, for example DuckerDetailView. Single throws unless exactly
        /// one child view is a T.
        /// </summary>
        private static T Open<T>(DetailViewType page) where T : BaseView
        {
            ViewCollection.GetView<MenuView>().ShowDetailView(page);
            BaseCollectionView detail = ContainerCollection.GetContainer(ContainerType.Detail).View as BaseCollectionView;
            Assert.NotNull(detail);
            Assert.Equal(page.ToString(), detail.GetType().Name);
            return detail.Views.OfType<T>().Single();
        }

        /// <summary>
        /// Takes the first entry of the list stored under the key; an unknown key throws
        /// KeyNotFoundException.
        /// </summary>
        private static BaseParam Param(string key)
        {
            return VertexCollectionManager.CurrentVertex.DspParamDic[key][0];
        }

        [Fact]
        public void ProcessingPages_OpenFromMenu_AndAClickWritesTheirParameter()
        {
            // The finally block returns to MainView even when an assertion fails midway.
            try
            {
                // Bypass buttons of the pages that have one: one click toggles the block's bypass.
                var bypassPages = new List<Tuple<Func<BaseView>, Func<NotifyValue<bool>>>>
                {
                    Tuple.Create<Func<BaseView>, Func<NotifyValue<bool>>>(() => Open<DuckerView>(DetailViewType.DuckerDetailView), () => ((Ducker)Param("InDucker")).Bypass),
                    Tuple.Create<Func<BaseView>, Func<NotifyValue<bool>>>(() => Open<ANCView>(DetailViewType.ANCDetailView), () => ((ANC)Param("InANC")).ByPass),
                    Tuple.Create<Func<BaseView>, Func<NotifyValue<bool>>>(() => Open<AutoMixerView>(DetailViewType.AutoMixerDetailView), () => ((AutoMixer)Param("AutoMixer")).ByPass),
                    Tuple.Create<Func<BaseView>, Func<NotifyValue<bool>>>(() => Open<SpeechView>(DetailViewType.SpeechDetailView), () => ((Speech)Param("Speech")).BypassAll),
                    Tuple.Create<Func<BaseView>, Func<NotifyValue<bool>>>(() => Open<InAFCMixerView>(DetailViewType.AFCMixerDetailView), () => ((AFC)Param("AFC")).ByPass),
                    Tuple.Create<Func<BaseView>, Func<NotifyValue<bool>>>(() => Open<InANSMixerView>(DetailViewType.ANSMixerDetailView), () => ((ANS)Param("InANS")).ByPass),
                };
                // The lambdas run only here, so each page is opened before its parameter is
                // fetched. The value is read before the click because a click toggles it.
                foreach (var page in bypassPages)
                {
                    BaseView view = page.Item1();
                    NotifyValue<bool> bypass = page.Item2();
                    bool before = bypass.Value;
                    // Every page in the list must have a field named checkedButton_ByPass.
                    Click(Field<CheckedButton>(view, "checkedButton_ByPass"));
                    Assert.True(before != bypass.Value, view.GetType().Name);
                }

                // AEC: the first input button of each mixer selects that input into the local (column 2)
                // or remote (column 3) AEC input of INAFCMixer.
                Mixer inMixer = (Mixer)Param("INAFCMixer");
                // The row of MixMatrix for the first input, compared against the first button of
                // each mixer view.
                int chan = ViewDataService.GetInputChan(0);
                Open<LocalAECMixerView>(DetailViewType.AECMixerDetailView);
                // The AEC page holds both the local and the remote mixer views; Open returned only
                // the local one, so the container is read again to reach both.
                BaseCollectionView aec = (BaseCollectionView)ContainerCollection.GetContainer(ContainerType.Detail).View;
                foreach (var mixer in new[] { Tuple.Create((BaseView)aec.Views.OfType<LocalAECMixerView>().Single(), 2), Tuple.Create((BaseView)aec.Views.OfType<RemoteAECMixerView>().Single(), 3) })
                {
                    // With column 2 false beforehand, the first local button should leave it true;
                    // the assertion only needs the value to differ.
                    bool before = inMixer.MixMatrix[chan, mixer.Item2].Value;
                    Click(Field<List<CheckedButton>>(mixer.Item1, "mixerButtons")[0]);
                    Assert.True(before != inMixer.MixMatrix[chan, mixer.Item2].Value, mixer.Item1.GetType().Name);
                }

                // AFC shows the filters the device reports: values and howling lamps follow the AFC block.
                InAFCMixerView afcView = Open<InAFCMixerView>(DetailViewType.AFCMixerDetailView);
                AFC afc = (AFC)Param("AFC");
                // Setting the values after the page is open checks that the view follows the
                // block's changes. A mask of 1 << 2 = 4 sets only bit 2, so filter 2's lamp is
                // checked and filter 1's is not.
                afc.HowlingFreq[2].Value = 123400;
                afc.HowlingMask.Value = 1 << 2;
                List<AFCFilterControl> filters = Field<List<AFCFilterControl>>(afcView, "filterControls");
                Assert.Equal(16, filters.Count);
                // Same, not Equal: filter 2's box must hold the block's own NotifyValue object,
                // not a copy of its value.
                Assert.Same(afc.HowlingFreq[2], Field<MyTextBox>(filters[2], "TextBox_HowlingFreq").Value);
                Assert.Equal(CheckState.Checked, filters[2].HowlingState);
                Assert.Equal(CheckState.Unchecked, filters[1].HowlingState);
            }
            finally
            {
                ViewCollection.GetView<MenuView>().ShowDetailView(DetailViewType.MainView);
            }
        }

        [Fact]
        public void AncPage_LanguageSwitch_KeepsTheBypassSetOnTheDevice()
        {
            try
            {
                ANC anc = (ANC)Param("InANC");
                ANCView view = Open<ANCView>(DetailViewType.ANCDetailView);
                // Bypass is turned on only after the page is open, so the rebinding in
                // ChangeLanguage is what could reset it.
                anc.ByPass.Value = true;
                // a language switch rebinds the page to the same data
                view.ChangeLanguage();
                Assert.True(anc.ByPass.Value, "the ANC page switched bypass off");
            }
            finally
            {
                ViewCollection.GetView<MenuView>().ShowDetailView(DetailViewType.MainView);
            }
        }

        [Fact]
        public void DuckerThreshold_TypingOverTheSelectedValue_CommitsWhatIsTyped()
        {
            try
            {
                Ducker ducker = (Ducker)Param("InDucker");
                ducker.ThresHold.Value = -4500;
                // Controls[0] is the plain TextBox inside MyTextBox. The stored threshold is in
                // hundredths, so -4500 shows as "-45.0".
                TextBox inner = (TextBox)Field<MyTextBox>(Open<DuckerView>(DetailViewType.DuckerDetailView), "myTextBox_ThresHold").Controls[0];
                Assert.Equal("-45.0", inner.Text);
                // Selecting everything makes the first typed character replace the whole text
                // instead of being inserted into it.
                inner.SelectAll();
                foreach (char c in "-30")
                {
                    // The box sees the key first; a key it lets through replaces the selection.
                    var e = new KeyPressEventArgs(c);
                    // OnKeyPress runs the box's key filter; a character it marks Handled is
                    // dropped, as Windows would drop it.
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(inner, new object[] { e });
                    if (!e.Handled) inner.SelectedText = c.ToString();
                }
                // Enter commits the text; "-30" should become -30.0, stored as -3000.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(inner, new object[] { new KeyEventArgs(Keys.Enter) });
                Assert.Equal(-3000, ducker.ThresHold.Value);
            }
            finally
            {
                ViewCollection.GetView<MenuView>().ShowDetailView(DetailViewType.MainView);
            }
        }
    }
}
