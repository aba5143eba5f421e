/*
 * Displays one DCA strip with a name box, a gain fader, a gain text box and an "M" mute button,
 * and keeps input channels in step with it. Setting DCAerViewData detaches the handlers from the
 * old data, copies the new values into the controls, and then subscribes to the new data's
 * channel-assignment, name and mute notifications. A channel-assignment change walks the input
 * channels and adds this view to, or removes it from, each InputView's InputDCAViewList. It then
 * stores the assigned inputs, which rewrites the channel index text in the input group config. A
 * mute change is copied onto each assigned input's mute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using Smart.WinUI.Properties;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class InputDCAView : BaseView
    {
        private IContainer components = null;
        private MyTextBox myTextBox_ChnnName;
        private MyTextBox myTextBox_Gain;
        private LevelTrackBar levelTrackBar_Gain;
        private RadioCheckButton radioCheckButton_M;
        private DCAViewData dcaViewData;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputDCAView));
            this.myTextBox_ChnnName = new MyTextBox();
            this.myTextBox_Gain = new MyTextBox();
            this.levelTrackBar_Gain = new LevelTrackBar();
            this.radioCheckButton_M = new RadioCheckButton();
            this.SuspendLayout();
            // 
            // myTextBox_ChnnName
            // 
            this.myTextBox_ChnnName.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_ChnnName.BackgroundImage = (System.Drawing.Image)resources.GetObject("myTextBox_ChnnName.BackgroundImage");
            this.myTextBox_ChnnName.BackImage = Resources.TextBox_ChanName;
            this.myTextBox_ChnnName.ControlID = ((ushort)(0));
            this.myTextBox_ChnnName.CurrentValue = null;
            this.myTextBox_ChnnName.Cursor = Cursors.Default;
            this.myTextBox_ChnnName.DecimalOffset = 0;
            this.myTextBox_ChnnName.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_ChnnName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ChnnName.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ChnnName.IsExternalPaint = false;
            this.myTextBox_ChnnName.IsNumberText = false;
            this.myTextBox_ChnnName.IsSetp = false;
            this.myTextBox_ChnnName.LinkControlID = ((ushort)(0));
            this.myTextBox_ChnnName.Location = new System.Drawing.Point(3, 3);
            this.myTextBox_ChnnName.MaxLength = 0;
            this.myTextBox_ChnnName.MyText = "";
            this.myTextBox_ChnnName.Name = "myTextBox_ChnnName";
            this.myTextBox_ChnnName.ReadOnly = false;
            this.myTextBox_ChnnName.SelectionLength = 0;
            this.myTextBox_ChnnName.SelectionStart = 0;
            this.myTextBox_ChnnName.Size = new System.Drawing.Size(48, 15);
            this.myTextBox_ChnnName.TabIndex = 10;
            this.myTextBox_ChnnName.TextAlign = HorizontalAlignment.Center;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain.BackgroundImage = (System.Drawing.Image)resources.GetObject("myTextBox_Gain.BackgroundImage");
            this.myTextBox_Gain.BackImage = (System.Drawing.Image)resources.GetObject("myTextBox_Gain.BackImage");
            this.myTextBox_Gain.ControlID = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.Cursor = Cursors.Default;
            this.myTextBox_Gain.DecimalOffset = 0;
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(8, 226);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.Size = new System.Drawing.Size(36, 17);
            this.myTextBox_Gain.TabIndex = 12;
            this.myTextBox_Gain.TextAlign = HorizontalAlignment.Center;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = Resources.Track_Vertical_Mark_Group;
            this.levelTrackBar_Gain.ButtonImage = Resources.Track_VerticalBtn_Chan;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlID = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 12;
            this.levelTrackBar_Gain.Cursor = Cursors.Default;
            this.levelTrackBar_Gain.DividedPoints = new int[] { 0, 100 };
            this.levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(10, 51);
            this.levelTrackBar_Gain.Margin = new System.Windows.Forms.Padding(2);
            this.levelTrackBar_Gain.MarkAlign = MarkAlign.Both;
            this.levelTrackBar_Gain.MarkWidth = 16;
            this.levelTrackBar_Gain.MaxValue = 100;
            this.levelTrackBar_Gain.MinValue = 0;
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(36, 170);
            this.levelTrackBar_Gain.TabIndex = 11;
            this.levelTrackBar_Gain.TabStop = false;
            this.levelTrackBar_Gain.ValueDecimalOffset = 0;
            // 
            // radioCheckButton_M
            // 
            this.radioCheckButton_M.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_M.Checked = false;
            this.radioCheckButton_M.CheckedBackPic = Resources.Button_ChanRight_On;
            this.radioCheckButton_M.CheckText = null;
            this.radioCheckButton_M.ControlID = ((ushort)(0));
            this.radioCheckButton_M.Cursor = Cursors.Default;
            this.radioCheckButton_M.DesiredValue = null;
            this.radioCheckButton_M.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_M.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_M.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_M.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_M.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_M.IsExternalPaint = false;
            this.radioCheckButton_M.IsSetp = false;
            this.radioCheckButton_M.LinkControlID = ((ushort)(0));
            this.radioCheckButton_M.Location = new System.Drawing.Point(27, 32);
            this.radioCheckButton_M.MyText = "M";
            this.radioCheckButton_M.Name = "radioCheckButton_M";
            this.radioCheckButton_M.Size = new System.Drawing.Size(25, 17);
            this.radioCheckButton_M.TabIndex = 15;
            this.radioCheckButton_M.TabStop = false;
            this.radioCheckButton_M.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_M.UnCheckedBackPic = Resources.Button_ChanRight_Off;
            this.radioCheckButton_M.UnCheckText = null;
            this.radioCheckButton_M.UnEnablePic = null;
            // 
            // InputDCAView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(47, 79, 90);
            this.Controls.Add(this.radioCheckButton_M);
            this.Controls.Add(this.myTextBox_ChnnName);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.levelTrackBar_Gain);
            this.Cursor = Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "InputDCAView";
            this.Size = new System.Drawing.Size(54, 246);
            this.ResumeLayout(false);
        }

        #endregion

        private List<InputView> assignViewList = new List<InputView>();

        public InputDCAView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            base.Init();
            // Replaces the designer's two mark points {0, 100} with eight division marks across
            // the same 0–100 range.
            this.levelTrackBar_Gain.DividedPoints = new int[] { 0, 10, 20, 30, 50, 60, 80, 100 };
            this.radioCheckButton_M.IsAllowUnChecked = true;
        }

        public DCAViewData DCAerViewData
        {
            get { return dcaViewData; }
            // UnBinding must run before the field is replaced, because it reads dcaViewData to
            // find the handlers it has to detach; Binding runs last.
            set
            {
                this.UnBinding();
                dcaViewData = value;
                this.UpdateParam();
                this.Binding();
            }
        }

        public override IViewData ViewData
        {
            get { return this.DCAerViewData; }
            // A null value passes the cast, but a non-null object that is not a DCAViewData throws
            // InvalidCastException.
            set { this.DCAerViewData = (DCAViewData)value; }
        }

        /// <summary>
        /// Calls both handlers directly with null arguments, so assignments and mute are rebuilt as
        /// if the values had just changed. Does nothing when no data is set.
        /// </summary>
        private void UpdateParam()
        {
            if (dcaViewData != null)
            {
                this.myTextBox_ChnnName.Value = dcaViewData.DCAerParam.DCAName;
                this.myTextBox_Gain.Value = dcaViewData.DCAerParam.Gain;
                this.levelTrackBar_Gain.Value = dcaViewData.DCAerParam.Gain;
                this.radioCheckButton_M.Value = dcaViewData.DCAerParam.Mute;
                this.chanChecked_PropertyChanged(null, null);
                this.Mute_PropertyChanged(null, null);
            }
        }

        private void UnBinding()
        {
            if (dcaViewData != null)
            {
                // Must mirror Binding exactly; otherwise a later rebind would attach the same
                // handler twice and each notification would run it twice.
                foreach (INotifyValue checkvalue in dcaViewData.DCAerParam.ChanValueList)
                {
                    ((INotifyPropertyChanged)checkvalue).PropertyChanged -= this.chanChecked_PropertyChanged;
                }
                dcaViewData.DCAerParam.DCAName.PropertyChanged -= this.ChanName_PropertyChanged;
                dcaViewData.DCAerParam.Mute.PropertyChanged -= this.Mute_PropertyChanged;
            }
        }

        private void Binding()
        {
            if (dcaViewData != null)
            {
                foreach (INotifyValue checkvalue in dcaViewData.DCAerParam.ChanValueList)
                {
                    ((INotifyPropertyChanged)checkvalue).PropertyChanged += this.chanChecked_PropertyChanged;
                }
                dcaViewData.DCAerParam.DCAName.PropertyChanged += this.ChanName_PropertyChanged;
                dcaViewData.DCAerParam.Mute.PropertyChanged += this.Mute_PropertyChanged;
            }
        }

        /// <summary>
        /// For each channel index i from 0 to InChnnNum−1, takes the first view whose GroupID is i
        /// and skips i when there is none. The index is mapped through GetInputChan before
        /// ChanValueList is read. A checked entry puts this view in that input's DCA list and
        /// collects the input; an unchecked entry takes this view out. ReBindGroupAndDCA runs for
        /// every input found, whether it changed or not.
        /// </summary>
        private void chanChecked_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            List<InputView> previousAssignViewList = new List<InputView>();
            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
            {
                List<BaseView> infos = InputCollectionView.InputViewAllList.Where(info => info.GroupID == i).ToList();
                if (infos.Count > 0)
                {
                    InputView view = infos[0] as InputView;
                    if (dcaViewData.DCAerParam.ChanValueList[ViewDataService.GetInputChan(i)].Value)
                    {
                        if (view.InputDCAViewList.Contains(this) == false)
                        {
                            List<InputDCAView> viewList = view.InputDCAViewList;
                            viewList.Add(this);
                            // Assigns the list back through the property so that InputView's
                            // setter runs, even though the same instance was changed in place.
                            view.InputDCAViewList = viewList;
                        }
                        previousAssignViewList.Add(view);
                    }
                    else
                    {
                        if (view.InputDCAViewList.Contains(this))
                        {
                            List<InputDCAView> viewList = view.InputDCAViewList;
                            viewList.Remove(this);
                            view.InputDCAViewList = viewList;
                        }
                    }
                    view.ReBindGroupAndDCA();
                }
            }
            // A new list instance is created on every run, so the setter's reference check always
            // passes and the config text is always rewritten.
            this.AssignViewList = previousAssignViewList;
        }

        public List<InputView> AssignViewList
        {
            get { return this.assignViewList; }
            set
            {
                // This is a reference comparison, so passing the same list again after editing it
                // in place does not update the config.
                if (this.assignViewList != value)
                {
                    this.assignViewList = value;
                    this.AssisnViewListChange();
                }
            }
        }

        private void ChanName_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            List<ChanViewMain> infos = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(info => info.ContainType == ContainerType.Input).ToList();
            if (infos.Count > 0)
            {
                List<ChanViewDetail> details = infos[0].ChanViewDetailList.Where(detail => detail.ID == this.GroupID).ToList();
                if (details.Count > 0)
                {
                    ChanViewDetail detail = details[0];
                    // Removes NUL padding characters from the name before it is stored in the
                    // group config.
                    detail.ChanOrGroupName = dcaViewData.DCAerParam.DCAName.Value.Trim('\0');
                }
            }
        }

        private void AssisnViewListChange()
        {
            List<ChanViewDetail> details = new List<ChanViewDetail>();
            // Uses the first Input container config and takes its detail whose ID equals this
            // view's GroupID.
            details = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos
                            .Where(conf => conf.ContainType == ContainerType.Input)
                            .ToList()[0]
                            .ChanViewDetailList
                            .Where(detail => detail.ID == this.GroupID)
                            .ToList();
            if (details.Count > 0)
            {
                string chanIndexStr = "";
                for (int i = 0; i < this.AssignViewList.Count; i++)
                {
                    if (i == this.AssignViewList.Count - 1)
                    {
                        chanIndexStr += ViewDataService.GetInputChan(this.AssignViewList[i].InpViewData.ChanNumber).ToString();
                    }
                    else
                    {
                        // Builds the mapped channel numbers joined by commas, with no trailing
                        // comma. For example, mapped channels 1, 3 and 4 give "1,3,4", and an
                        // empty list gives "".
                        chanIndexStr = chanIndexStr + ViewDataService.GetInputChan(this.AssignViewList[i].InpViewData.ChanNumber).ToString() + ",";
                    }
                }
                details[0].ChanIndexstr = chanIndexStr;
            }
        }

        private void Mute_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Affects only the inputs gathered by the last chanChecked_PropertyChanged run; inputs
            // assigned later do not get the mute until the next mute change.
            this.AssignViewList.ForEach(input => input.InpViewData.Mute.Value = dcaViewData.DCAerParam.Mute.Value);
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // Detaches from the parameter objects before disposing, so their notifications stop
            // calling into this control.
            this.UnBinding();
            base.Dispose();
        }

        public override void OperateByRight()
        {
            foreach (Control control in this.Controls)
            {
                control.Enabled = true;
            }
            // Grants isAdmin when no device is connected, or when the current user's type is not
            // above Operator; child controls are enabled beforehand regardless.
            this.isAdmin = !DevManager.ConnState || (DevManager.ConnState && !(UserInfoManager.CurrentUser.UserType > UserType.Operator));
        }
    }
}
