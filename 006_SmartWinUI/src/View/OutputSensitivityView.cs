/*
 * Shows one output channel's sensitivity choice, mute and telephone-output toggle, and binds them
 * to an OutputSensitivityViewData. Assigning the data, directly or through ViewData, first unbinds
 * the previous data and then binds the new one. Init should run before binding so each sensitivity
 * radio carries its value. A change on the bound TelValue turns off every other entry among the
 * first 16 TelValues.
 */
#region Using





using System.ComponentModel;



using System.Windows.Forms;



using Smart.WinUI.UserControls;


using Smart.Basic.Configuration;

using Smart.Common.Lib;



#endregion



namespace Smart.WinUI.View

{
    [ToolboxItem(false)]

    public partial class OutputSensitivityView : BaseView

    {

        #region Constructors (1) 



        public OutputSensitivityView()

        {

            InitializeComponent();

        }



        #endregion 



        #region Methods (5) 



        /// <summary>

        /// 初始化控件后的操作

        /// </summary>

        public override void Init()

        {

            base.Init();

            // Each radio carries the number it stands for, 0, 6 and 12, matching the labels 0dBu,
            // -6dBu and -12dBu.
            this.radioCheckButton_0dBv.DesiredValue = 0;

            this.radioCheckButton_6dBv.DesiredValue = 6;

            this.radioCheckButton_12dBv.DesiredValue = 12;

        }

        /// <summary>

        /// 解除绑定

        /// </summary>

        private void UnBindParam()

        {

            if (this.OutSenViewData != null)

            {

                // Passes the same three buttons in the same order as BindingRadio in UpdateParam.
                NotifyValueBinding.UnBindingRadio(this.OutSenViewData.SensitivityValue, new RadioCheckButton[] { this.radioCheckButton_0dBv, this.radioCheckButton_6dBv, this.radioCheckButton_12dBv });

                // Removing the handler stops replaced data from calling back into this view.
                this.OutSenViewData.TelValue.PropertyChanged -= new PropertyChangedEventHandler(TelValue_PropertyChanged);

            }



        }

        /// <summary>

        /// 绑定参数

        /// </summary>

        private void UpdateParam()

        {

            if (this.OutSenViewData != null)

            {
                checkedButton_Tel.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTel;

                NotifyValueBinding.BindingRadio(this.OutSenViewData.SensitivityValue, new RadioCheckButton[] { this.radioCheckButton_0dBv, this.radioCheckButton_6dBv, this.radioCheckButton_12dBv });

                this.checkedButton_Mute.Value = this.OutSenViewData.MuteValue;

                this.checkedButton_Tel.Value = this.OutSenViewData.TelValue;

                OutSenViewData.TelValue.PropertyChanged += new PropertyChangedEventHandler(TelValue_PropertyChanged);

                // With JD_DSP or ES topology and CA present, channels above 11 get no sensitivity
                // panel; for example, ChanNumber 12 hides it.
                if (BasicConfig.ModuleInfo.TopoType == (int)EE_TopoType.JD_DSP || BasicConfig.ModuleInfo.TopoType == (int)EE_TopoType.ES)

                {

                    if (BasicConfig.ModuleInfo.IsHaveCA && OutSenViewData.ChanNumber > 11)

                    {

                        this.panel1.Visible = false;

                        return;

                    }

                }

                    // For these four topologies, channels above 3 hide the panel; for example,
                    // ChanNumber 4 hides it, while 3 falls through to the line that shows it.
                    if (BasicConfig.ModuleInfo.TopoType == (int)EE_TopoType.YM1||BasicConfig.ModuleInfo.TopoType == (int)EE_TopoType.YM3 || BasicConfig.ModuleInfo.TopoType == (int)EE_TopoType.SN_IM ||BasicConfig.ModuleInfo.TopoType == (int)EE_TopoType.SN2 )

                {

                    if (OutSenViewData.ChanNumber > 3)

                    {

                        this.panel1.Visible = false;

                        return;

                    }

                }

                this.panel1.Visible = true;

            }

        }

        void TelValue_PropertyChanged(object sender, PropertyChangedEventArgs e)

        {

            if (OutSenViewData != null)

            {

                // Assumes TelValues holds at least 16 entries. The handler runs on any property
                // change, including when TelValue itself turns off.
                for (int i = 0; i < 16; i++)

                {

                    // The object casts make this a reference comparison, so only the exact
                    // instance bound here is skipped.
                    if ((object)OutSenViewData.TelValues[i] != (object)OutSenViewData.TelValue)

                    {

                        OutSenViewData.TelValues[i].Value = false;

                    }

                }

            }

        }

        /// <summary>

        /// 释放资源

        /// </summary>

        public override void ViewDispose()

        {

            base.ViewDispose();

            // Unbinds before the final Dispose so the data's event no longer references this view.
            this.UnBindParam();

            base.Dispose();

        }



        #endregion 



        #region Property (2) 



        public OutputSensitivityViewData OutSenViewData

        {

            get { return this.outSenViewData; }

            set

            {

                // Setting null still unbinds the old data; UpdateParam then does nothing.
                this.UnBindParam();

                outSenViewData = value;

                this.UpdateParam();

            }

        }

        #endregion 
        public override IViewData ViewData
        {
            get
            {
                return this.OutSenViewData;
            }
            set
            {
                // Any other IViewData type makes this cast throw, while null passes through.
                this.OutSenViewData = (OutputSensitivityViewData)value;
            }
        }
        #region Fields (1) 



        OutputSensitivityViewData outSenViewData;



        #endregion 

    }

}
