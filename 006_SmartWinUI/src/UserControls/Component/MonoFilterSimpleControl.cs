/*
 * Ties a MonoFilter parameter to a compact filter panel with two parts: a family choice
 * (Butterworth, Bessel or Linkwitz-Riley) held in filterTypeValue, and eight slope buttons bound
 * to the parameter's SubType. Subtype codes come in blocks of eight per family: 1–8, 9–16 and
 * 17–24. A family change rewrites each slope button's DesiredValue to that family's block, and a
 * pending SubType change moves the family to match. The drop-down button raises
 * DropDownButtonClicked when pressed and unchecks itself when released.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Smart.Common.Lib;
using static ZenriLor.Topo_S;
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.UserControls.Component
{
    public partial class MonoFilterSimpleControl : ControlBase
    {
        /// <summary>
        /// Slope buttons in ascending order from 6 to 48; a button's index is its offset into the
        /// family's subtype block.
        /// </summary>
        private List<RadioCheckButton> subTypeButtonList = new List<RadioCheckButton>();
        private NotifyValue<FilterType> filterTypeValue = new NotifyValue<FilterType>();

        public MonoFilterSimpleControl()
        {
            InitializeComponent();
            this.Init();
        }

        private void Init()
        {
            subTypeButtonList = new List<RadioCheckButton>()
            {
                this.radioCheckButton_SubType6,
                this.radioCheckButton_SubType12,
                this.radioCheckButton_SubType18,
                this.radioCheckButton_SubType24,
                this.radioCheckButton_SubType30,
                this.radioCheckButton_SubType36,
                this.radioCheckButton_SubType42,
                this.radioCheckButton_SubType48
            };

            // DesiredValue holds the FilterType that each family button stands for in the radio
            // binding below.
            this.radioCheckButton_Bessel.DesiredValue = FilterType.Bessel;
            this.radioCheckButton_ButterWorth.DesiredValue = FilterType.ButterWorth;
            this.radioCheckButton_Linkwitz.DesiredValue = FilterType.LinkwitzRiley;
            filterTypeValue.BindingRadio(new RadioCheckButton[] {
                this.radioCheckButton_Bessel,
                this.radioCheckButton_ButterWorth,
                this.radioCheckButton_Linkwitz
            });
            filterTypeValue.BindingEvent(FilterTypeChanged);
            // Called once by hand so the slope buttons get subtype codes before any change event
            // fires.
            this.FilterTypeChanged(null, null);
        }

        private void FilterTypeChanged(object sender, PropertyChangedEventArgs e)
        {
            // If the value matches none of the three cases, start stays 1, which gives the
            // Butterworth block.
            int start = 1;
            switch (filterTypeValue.Value)
            {
                case FilterType.ButterWorth:
                    start = 1;
                    this.SetSubTypeButtonEnable(true);
                    break;

                case FilterType.Bessel:
                    start = 9;
                    this.SetSubTypeButtonEnable(true);
                    break;

                case FilterType.LinkwitzRiley:
                    start = 17;
                    // Linkwitz-Riley disables the 6, 18, 30 and 42 buttons, though the loop below
                    // still gives them codes.
                    this.SetSubTypeButtonEnable(false);
                    break;
            }

            // Assigns codes start to start+7 in list order. For example, with Bessel start is 9,
            // so button 6 gets 9, button 24 (index 3) gets 12 and button 48 gets 16.
            for (int i = start, j = 0; i < start + subTypeButtonList.Count; i++, j++)
            {
                subTypeButtonList[j].DesiredValue = (FilterType_e)i;
            }
        }

        private void SetSubTypeButtonEnable(bool isEnable)
        {
            this.radioCheckButton_SubType6.Enabled = isEnable;
            this.radioCheckButton_SubType18.Enabled = isEnable;
            this.radioCheckButton_SubType30.Enabled = isEnable;
            this.radioCheckButton_SubType42.Enabled = isEnable;
        }

        public string ByPassButtonText
        {
            get
            {
                return this.checkedButton_ByPass.MyText;
            }

            set
            {
                this.checkedButton_ByPass.MyText = value;
            }
        }

        private MonoFilter mfParam;
        public MonoFilter MonoFilterParam
        {
            get
            {
                return mfParam;
            }

            set
            {
                // Unbinding has to see the old mfParam, so it runs before the field is replaced;
                // assigning null only unbinds.
                UnBindParam();
                mfParam = value;
                UpdateParam();
            }
        }

        private void UnBindParam()
        {
            if (mfParam != null)
            {
                mfParam.SubType.UnBindingRadio(subTypeButtonList.ToArray());
                mfParam.SubType.PropertyChanging -= new PropertyChangingEventHandler(SubType_PropertyChanging);
            }
        }

        private void UpdateParam()
        {
            if (mfParam != null)
            {
                // The family is set first so that FilterTypeChanged has already moved DesiredValue
                // to this subtype's block before SubType binds to the slope buttons.
                this.filterTypeValue.Value = GetFilterType(mfParam.SubType.Value);
                mfParam.SubType.BindingRadio(subTypeButtonList.ToArray());
                mfParam.SubType.PropertyChanging += new PropertyChangingEventHandler(SubType_PropertyChanging);
                this.myTextBox_Freq.Value = mfParam.Freq;
                this.myTextBox_Gain.Value = mfParam.Gain;
                this.checkedButton_ByPass.Value = mfParam.ByPass;
            }
        }

        private void SubType_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            if (mfParam != null)
            {
                // Reads NewValue because the event fires before the change takes effect; codes
                // outside 1–24 leave the family unchanged.
                int val = (int)mfParam.SubType.NewValue;
                if (val > 0 && val <= 8)
                {
                    this.filterTypeValue.Value = FilterType.ButterWorth;
                }
                else if (val > 8 && val <= 16)
                {
                    this.filterTypeValue.Value = FilterType.Bessel;
                }
                else if (val > 16 && val <= 24)
                {
                    this.filterTypeValue.Value = FilterType.LinkwitzRiley;
                }
            }
        }

        private FilterType GetFilterType(FilterType_e subType)
        {
            if (1 <= (int)subType
                && (int)subType <= 8)
            {
                return FilterType.ButterWorth;
            }
            else if (9 <= (int)subType
                && (int)subType <= 16)
            {
                return FilterType.Bessel;
            }
            else if (17 <= (int)subType
                && (int)subType <= 24)
            {
                return FilterType.LinkwitzRiley;
            }

            // Codes outside 1–24, such as 0, fall back to Butterworth.
            return FilterType.ButterWorth;
        }

        /// <summary>
        /// Clears the check on release, so the drop-down button shows as pressed only while it is
        /// held.
        /// </summary>
        private void checkedButton_DropDown_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as CheckedButton).Checked = false;
        }
        
        /// <summary>
        /// Raises DropDownButtonClicked on press with the mouse arguments; with no subscriber,
        /// nothing happens.
        /// </summary>
        private void checkedButton_DropDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (DropDownButtonClicked != null)
            {
                DropDownButtonClicked(this, e);
            }
        }
        public event EventHandler DropDownButtonClicked;
    }
}
