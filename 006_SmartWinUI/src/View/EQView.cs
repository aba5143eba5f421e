/*
 * Builds the equalizer view: five band panels, each with frequency, gain and Q knobs and text
 * boxes, plus per-band and all-band bypass buttons and a response diagram. Init colours each
 * panel's marker label and fills the frequency knobs' scales. Setting EQViewData detaches the
 * diagram's index event, pushes the model's filter values into the controls by control name, then
 * reattaches. The five band bypass buttons follow a shared NotifyValue<bool>, and the diagram's
 * current band decides which panel's marker is widened into a bar.
 */
#region 引入命名空间

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Smart;
using Smart.Basic;
using Smart.Common.Lib;

using Smart.WinUI.UserControls;
using Smart.WinUI.Properties;

#endregion 引入命名空间结束

namespace Smart.WinUI.View
{
    /// <summary>
    /// 均衡器视图
    /// </summary>
    [ToolboxItem(false)]
    public partial class EQView : BaseView
    {
        public EQView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Marker labels in band order; the position in this list is the band index used by the
        /// colour setup and by the highlight handler.
        /// </summary>
        private List<Label> labelList = new List<Label>();
        private List<SmartPanel> listPanel = new List<SmartPanel>();

        public override void Init()
        { 
            // 全部直通关联
            checkedButton_ByPassAll.Value = byPassAllValue;
            // Any later change to the shared flag rewrites every band bypass button through
            // ByPassAllValueChanged.
            byPassAllValue.BindingEvent(ByPassAllValueChanged);


            // Scale points passed to each frequency knob through InitTurnKnob.
            int[] arr = new int[] { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
            peqDiagram.EQColorList = new List<Color>() { Color.Red, Color.Blue, Color.Yellow, Color.White, Color.Green };

            labelList = new List<Label>() { label2, label3, label5, label7, label8 };

            for (int i = 0; i < labelList.Count; i++)
            {
                // Band i's marker takes the same colour that the diagram uses for band i, so
                // EQColorList needs at least as many entries as labelList.
                labelList[i].BackColor = peqDiagram.EQColorList[i];
            }

            listPanel = new List<SmartPanel>() { smartPanel5, smartPanel4, smartPanel3, smartPanel2, smartPanel1 };
            turnKnob_Freq0.InitTurnKnob(arr);
            turnKnob_Freq1.InitTurnKnob(arr);
            turnKnob_Freq2.InitTurnKnob(arr);
            turnKnob_Freq3.InitTurnKnob(arr);
            turnKnob_Freq4.InitTurnKnob(arr);
            base.Init();
        }
        // 全部直通关联
        private NotifyValue<bool> byPassAllValue = new NotifyValue<bool>();
        // 全部直通关联
        private void ByPassAllValueChanged(object sender, PropertyChangedEventArgs e)
        {
            checkedButton_ByPass0.Checked = byPassAllValue.Value;
            checkedButton_ByPass1.Checked = byPassAllValue.Value;
            checkedButton_ByPass2.Checked = byPassAllValue.Value;
            checkedButton_ByPass3.Checked = byPassAllValue.Value;
            checkedButton_ByPass4.Checked = byPassAllValue.Value;
        }

        private EQViewData eqViewData;
        public EQViewData EQViewData
        {
            get { return eqViewData; }
            set
            {
                // UnBinding tests the old EQViewData, so it must run before the field is replaced;
                // Binding then tests the new value.
                UnBinding();
                eqViewData = value;
                UpdateParam();
                Binding();
            }
        }

        public bool IsChangeAll
        {
            set
            {
                peqDiagram.IsChangeAll = value;
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return EQViewData;
            }
            set
            {
                EQViewData = (EQViewData)value;
            }
        }

        private void UnBinding()
        {
            if (EQViewData != null)
            {
                peqDiagram.CurrentEQIndexChanged -= new EventHandler(peqDiagram_CurrentEQIndexChanged);
            }
        }

        private void Binding()
        {
            if (EQViewData != null)
            {
                peqDiagram.CurrentEQIndexChanged += new EventHandler(peqDiagram_CurrentEQIndexChanged);
            }
        }

        private void peqDiagram_CurrentEQIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < labelList.Count; i++)
            {
                if (i == peqDiagram.CurrentEQIndex)
                {
                    // The selected band's marker spans its whole panel as a bar along the top.
                    labelList[i].Location = new Point(0, labelList[i].Top);
                    labelList[i].Width = labelList[i].Parent.Width;
                }
                else
                {
                    // Other markers go back to a 6-pixel square centred in the panel: (64 - 6) / 2
                    // = 29, the designer's x position.
                    labelList[i].Location = new Point((labelList[i].Parent.Width-6) / 2, labelList[i].Top);
                    labelList[i].Width = 6;
                }
            }
        }

        /// <summary>
        /// 更新控件
        /// </summary>
        private void UpdateParam()
        {
            if (EQViewData != null)
            {
                peqDiagram.PeqParam = EQViewData.EqParam;

                // 全部直通关联
                if (byPassAllValue != EQViewData.EqParam.ByPassAll)
                {
                    // The model owns its own ByPassAll object, so the handler moves from the old
                    // instance to the new one; otherwise changes to the model's flag would not
                    // reach the band buttons.
                    NotifyValueBinding.UnBindingEvent(byPassAllValue, ByPassAllValueChanged);
                    byPassAllValue = EQViewData.EqParam.ByPassAll;
                    byPassAllValue.BindingEvent(ByPassAllValueChanged);
                }
                checkedButton_ByPassAll.Value = byPassAllValue;

                // Controls.Find searches child panels and relies on controls named with suffixes 0
                // to 4; a filter list longer than five finds no control, and indexing the empty
                // result throws.
                for (int i = 0; i < EQViewData.EqParam.EQFilter.Count; i++)
                {
                    ((TurnKnob)this.Controls.Find("turnKnob_Freq" + i, true)[0]).Value = EQViewData.EqParam.EQFilter[i].Freq;
                    ((TurnKnob)this.Controls.Find("turnKnob_Gain" + i, true)[0]).Value = EQViewData.EqParam.EQFilter[i].Gain;
                    ((TurnKnob)this.Controls.Find("turnKnob_QValue" + i, true)[0]).Value = EQViewData.EqParam.EQFilter[i].QValue;

                    ((MyTextBox)this.Controls.Find("myTextBox_Freq" + i, true)[0]).Value = EQViewData.EqParam.EQFilter[i].Freq;
                    ((MyTextBox)this.Controls.Find("myTextBox_Gain" + i, true)[0]).Value = EQViewData.EqParam.EQFilter[i].Gain;
                    ((MyTextBox)this.Controls.Find("myTextBox_QValue" + i, true)[0]).Value = EQViewData.EqParam.EQFilter[i].QValue;

                    ((CheckedButton)this.Controls.Find("checkedButton_ByPass" + i, true)[0]).Value = EQViewData.EqParam.EQFilter[i].ByPass;
                }
            }
        }

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // The diagram is told the change covers every band before the base reset runs.
            peqDiagram.IsChangeAll = true;
            ResetViewData();
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // Detaches the diagram's index handler before the control itself is disposed.
            UnBinding();
            base.Dispose();
        }
    }
}
