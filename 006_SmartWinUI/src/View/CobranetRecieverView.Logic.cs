/*
 * Shows eight Cobranet receivers side by side, each as a bundle-number box, a status lamp and
 * eight channel boxes bound to NotifyValues built from CobranetManager data. Init groups the
 * designer controls into per-receiver lists, requests data once and subscribes to three manager
 * events. Each GetCobranet event sorts the receivers by Index and rebinds every control in
 * BindParam. Logoff unbinds the wrappers and zeroes the shown values, while login and the refresh
 * button request the data again. ViewDispose removes the subscriptions, and every handler indexes
 * the lists built in Init.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.WinUI.UserControls;
using static ZenriLor.SubDevice;

#endregion

namespace Smart.WinUI.View
{
    /// <summary>
    /// Settings view for eight receivers. Each has a bundle number, an active lamp and eight
    /// subchannel boxes, filled from CobranetManager and zeroed on logoff. The designer code is in
    /// CobranetRecieverView.cs and Part2..4; this part holds the fields, the constructor and the
    /// logic, modelled on CobranetTransmitterView.
    /// </summary>
    public partial class CobranetRecieverView
    {
        /// <summary>
        /// Designer-created controls; Init collects the bundle boxes, status lamps and channel
        /// boxes into the lists declared below, so the binding code can reach them by receiver and
        /// channel index.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public Smart.WinUI.UserControls.InstructLamp instructLamp_Status1;
        public Smart.WinUI.UserControls.InstructLamp instructLamp_Status2;
        public Smart.WinUI.UserControls.InstructLamp instructLamp_Status3;
        public Smart.WinUI.UserControls.InstructLamp instructLamp_Status4;
        public Smart.WinUI.UserControls.InstructLamp instructLamp_Status8;
        public Smart.WinUI.UserControls.InstructLamp instructLamp_Status7;
        public Smart.WinUI.UserControls.InstructLamp instructLamp_Status6;
        public Smart.WinUI.UserControls.InstructLamp instructLamp_Status5;
        private Smart.WinUI.UserControls.UPanel uPanel1;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Refresh;
        private System.Windows.Forms.Label label_RXactive;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_BN1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_BN2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_BN3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_BN4;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_BN8;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_BN5;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_BN7;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_BN6;
        private System.Windows.Forms.Label label_BundleNumber;
        private System.Windows.Forms.Label label_SubChannel;
        private System.Windows.Forms.Label label_8;
        private System.Windows.Forms.Label label_7;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_8Tx1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_8Tx2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_8Tx3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_8Tx4;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_8Tx8;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_8Tx5;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_8Tx7;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_8Tx6;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_7Tx1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_7Tx2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_7Tx3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_7Tx4;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_7Tx8;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_7Tx5;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_7Tx7;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_7Tx6;
        private System.Windows.Forms.Label label_6;
        private System.Windows.Forms.Label label_5;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_6Tx1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_6Tx2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_6Tx3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_6Tx4;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_6Tx8;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_6Tx5;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_6Tx7;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_6Tx6;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_5Tx1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_5Tx2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_5Tx3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_5Tx4;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_5Tx8;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_5Tx5;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_5Tx7;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_5Tx6;
        private System.Windows.Forms.Label label_4;
        private System.Windows.Forms.Label label_3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_4Tx1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_4Tx2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_4Tx3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_4Tx4;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_4Tx8;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_4Tx5;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_4Tx7;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_4Tx6;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_3Tx1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_3Tx2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_3Tx3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_3Tx4;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_3Tx8;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_3Tx5;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_3Tx7;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_3Tx6;
        private System.Windows.Forms.Label label_2;
        private System.Windows.Forms.Label label_1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_2Tx1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_2Tx2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_2Tx3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_2Tx4;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_2Tx8;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_2Tx5;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_2Tx7;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_2Tx6;
        private System.Windows.Forms.Label label1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_1Tx1;
        private System.Windows.Forms.Label label2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_1Tx2;
        private System.Windows.Forms.Label label3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_1Tx3;
        private System.Windows.Forms.Label label4;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_1Tx4;
        private System.Windows.Forms.Label label5;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_1Tx8;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_1Tx5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_1Tx7;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_1Tx6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolTip toolTip;

        /// <summary>
        /// Null until the first successful bind. Holds one wrapper per receiver, in Index order.
        /// </summary>
        private List<CobranetInfo> CobranetInfoList;

        /// <summary>
        /// One list per receiver; entry j is the box for subchannel j + 1.
        /// </summary>
        private List<List<MyTextBox>> RxLists;

        /// <summary>
        /// Bundle-number boxes in receiver order; its Count of 8 is the receiver count BindParam
        /// insists on and the loop bound ClearParam uses.
        /// </summary>
        private List<MyTextBox> BundleBoxes;

        /// <summary>
        /// Status lamps in the same receiver order as BundleBoxes; each is given one wrapper's
        /// Status value.
        /// </summary>
        private List<InstructLamp> StatusLamps;

        /// <summary>
        /// Only an explicit Dispose, such as the one ViewDispose makes after unsubscribing, frees
        /// the designer container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 初始化

        /// <summary>
        /// The constructor runs Init itself, so creating the view already builds the lists,
        /// subscribes to the manager events and may request data.
        /// </summary>
        public CobranetRecieverView()
        {
            InitializeComponent();
            Init();
        }

        private void Binding()
        {
            // Subscribed only after Init has built the control lists, since every handler indexes
            // them.
            CobranetManager.GetCobranet += CobranetManager_GetCobranet;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
        }

        /// <summary>
        /// Removing a handler that was never added has no effect, which lets Init call this on its
        /// first run.
        /// </summary>
        private void UnBinding()
        {
            CobranetManager.GetCobranet -= CobranetManager_GetCobranet;
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
            DevManager.DeviceLogined -= DevManager_DeviceLogined;
        }

        public override void Init()
        {
            base.Init();
            // Unsubscribing first keeps one subscription per event when Init runs again.
            UnBinding();
            // Index i in these lists is receiver column i + 1, matching position i of the sorted
            // receiver array in BindParam.
            BundleBoxes = new List<MyTextBox> { myTextBox_BN1, myTextBox_BN2, myTextBox_BN3, myTextBox_BN4, myTextBox_BN5, myTextBox_BN6, myTextBox_BN7, myTextBox_BN8 };
            StatusLamps = new List<InstructLamp> { instructLamp_Status1, instructLamp_Status2, instructLamp_Status3, instructLamp_Status4, instructLamp_Status5, instructLamp_Status6, instructLamp_Status7, instructLamp_Status8 };
            RxLists = new List<List<MyTextBox>>();
            List<MyTextBox> Rx1List, Rx2List, Rx3List, Rx4List, Rx5List, Rx6List, Rx7List, Rx8List;
            // Rx1List is receiver 1's column: its j-th box receives Chan_Tx[j] of the first sorted
            // receiver, so subchannel 3 of receiver 1 lands in myTextBox_3Tx1.
            Rx1List = new List<MyTextBox> { myTextBox_1Tx1, myTextBox_2Tx1, myTextBox_3Tx1, myTextBox_4Tx1, myTextBox_5Tx1, myTextBox_6Tx1, myTextBox_7Tx1, myTextBox_8Tx1 };
            Rx2List = new List<MyTextBox> { myTextBox_1Tx2, myTextBox_2Tx2, myTextBox_3Tx2, myTextBox_4Tx2, myTextBox_5Tx2, myTextBox_6Tx2, myTextBox_7Tx2, myTextBox_8Tx2 };
            Rx3List = new List<MyTextBox> { myTextBox_1Tx3, myTextBox_2Tx3, myTextBox_3Tx3, myTextBox_4Tx3, myTextBox_5Tx3, myTextBox_6Tx3, myTextBox_7Tx3, myTextBox_8Tx3 };
            Rx4List = new List<MyTextBox> { myTextBox_1Tx4, myTextBox_2Tx4, myTextBox_3Tx4, myTextBox_4Tx4, myTextBox_5Tx4, myTextBox_6Tx4, myTextBox_7Tx4, myTextBox_8Tx4 };
            Rx5List = new List<MyTextBox> { myTextBox_1Tx5, myTextBox_2Tx5, myTextBox_3Tx5, myTextBox_4Tx5, myTextBox_5Tx5, myTextBox_6Tx5, myTextBox_7Tx5, myTextBox_8Tx5 };
            Rx6List = new List<MyTextBox> { myTextBox_1Tx6, myTextBox_2Tx6, myTextBox_3Tx6, myTextBox_4Tx6, myTextBox_5Tx6, myTextBox_6Tx6, myTextBox_7Tx6, myTextBox_8Tx6 };
            Rx7List = new List<MyTextBox> { myTextBox_1Tx7, myTextBox_2Tx7, myTextBox_3Tx7, myTextBox_4Tx7, myTextBox_5Tx7, myTextBox_6Tx7, myTextBox_7Tx7, myTextBox_8Tx7 };
            Rx8List = new List<MyTextBox> { myTextBox_1Tx8, myTextBox_2Tx8, myTextBox_3Tx8, myTextBox_4Tx8, myTextBox_5Tx8, myTextBox_6Tx8, myTextBox_7Tx8, myTextBox_8Tx8 };
            // AddRange order makes RxLists[i] the list for receiver i + 1; reordering here would
            // send channels to the wrong column.
            RxLists.AddRange(new[] { Rx1List, Rx2List, Rx3List, Rx4List, Rx5List, Rx6List, Rx7List, Rx8List });
            // Requests data for a device that is already logged in. It runs before Binding, and
            // the handler is called with nulls because it reads neither argument.
            DevManager_DeviceLogined(null, null);
            Binding();
        }

        #endregion

        #region 绑定过程

        /// <summary>
        /// Each call builds new wrappers and gives every control the new wrappers' value objects,
        /// replacing whatever the controls held before.
        /// </summary>
        private void BindParam(CobranetInfo_t[] cobranetInfos)
        {
            // Only a set of exactly eight receivers is shown; position i of the sorted data feeds
            // the RX(i+1) column.
            if (cobranetInfos.Length == BundleBoxes.Count)
            {
                // The previous wrappers get UnBind before the list is replaced; on the first reply
                // the list is still null and this step is skipped.
                if (CobranetInfoList != null)
                {
                    foreach (CobranetInfo info in CobranetInfoList)
                    {
                        info.UnBind();
                    }
                }
                CobranetInfoList = new List<CobranetInfo>();
                for (int i = 0; i < cobranetInfos.Length; i++)
                {
                    // Wrapper i comes from sorted element i, so list position and column stay
                    // aligned.
                    CobranetInfoList.Add(new CobranetInfo(cobranetInfos[i]));
                    BundleBoxes[i].Value = CobranetInfoList[i].BundleIndex;
                    StatusLamps[i].Value = CobranetInfoList[i].Status;
                    // The inner bound is the box count (8), so each receiver's Chan_Tx needs at
                    // least eight entries.
                    for (int j = 0; j < RxLists[i].Count; j++)
                    {
                        RxLists[i][j].Value = CobranetInfoList[i].Chan_Tx[j];
                    }
                }
            }
        }

        /// <summary>
        /// Writes into the value objects the controls currently hold, which are the last bound
        /// wrappers' values. DevManager_DeviceLogoff only calls this when wrappers exist, so those
        /// objects have been assigned.
        /// </summary>
        private void ClearParam()
        {
            for (int i = 0; i < BundleBoxes.Count; i++)
            {
                BundleBoxes[i].Value.Value = 0;
                StatusLamps[i].Value.Value = false;
                for (int j = 0; j < RxLists[i].Count; j++)
                {
                    RxLists[i][j].Value.Value = 0;
                }
            }
        }

        #endregion

        #region 事件响应

        /// <summary>
        /// Example: receivers reported with Index 4, 1, 3, … are ordered 1, 3, 4, …, so the lowest
        /// Index fills the first column whatever order the device used.
        /// </summary>
        private void CobranetManager_GetCobranet(object sender, NetEventArgs e)
        {
            var cobranetInfos = CobranetManager.CurrentCobranet.Recieverinfos.OrderBy(info => info.Index).ToArray();
            BindParam(cobranetInfos);
        }

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Acts only when wrappers were bound and the module reports Cobranet; otherwise the
            // displayed values stay as they are.
            if (CobranetInfoList != null && CobranetInfoList.Count > 0 && Smart.Basic.Configuration.BasicConfig.ModuleConfig.ModuleInfo.IsCobranet)
            {
                for (int i = 0; i < CobranetInfoList.Count; i++)
                {
                    CobranetInfoList[i].UnBind();
                }
                // Clearing instead of nulling leaves an empty list, so a repeated logoff does
                // nothing and the next BindParam has nothing to unbind.
                CobranetInfoList.Clear();
                ClearParam();
            }
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // Serves both as the login handler and as a direct fetch from Init and the refresh
            // button. Without a current device, or on a module that is not Cobranet, nothing is
            // requested.
            if (DevManager.CurrentDevice != null && Smart.Basic.Configuration.BasicConfig.ModuleConfig.ModuleInfo.IsCobranet)
            {
                CobranetManager.CurrentCobranet.Get();
            }
        }

        private void checkedButton_Refresh_CheckedChanged(object sender, EventArgs e)
        {
            // Only the change to checked triggers a request.
            if (checkedButton_Refresh.Checked)
            {
                DevManager_DeviceLogined(null, null);
            }
        }

        private void checkedButton_Refresh_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the mouse unchecks the button, so it acts as a momentary push. The
            // CheckedChanged raised by unchecking fails the Checked test and sends nothing.
            checkedButton_Refresh.Checked = false;
        }

        #endregion

        #region 释放

        /// <summary>
        /// UnBinding runs before Dispose, so the manager events stop reaching this view once its
        /// controls are gone.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            UnBinding();
            Dispose();
        }

        #endregion
    }
}
