namespace Smart.WinUI.View
{
    /// <summary>
    /// DigitalOutputMixerView的设计器字段(InitializeComponent里创建的控件)
    /// </summary>
    partial class DigitalOutputMixerView
    {
        private System.Windows.Forms.Label label_TDMInput;
        private System.Windows.Forms.Label label_EXTOutput;
        private Smart.WinUI.UserControls.InstructLamp instructLamp_TDMInput;
        private Smart.WinUI.UserControls.InstructLamp instructLamp_EXTOutput;
        private System.Windows.Forms.Label label_TDMOutput;
        private Smart.WinUI.UserControls.InstructLamp instructLamp_TDMOutput;
        private System.Windows.Forms.Label label_EXTInput;
        private Smart.WinUI.UserControls.InstructLamp instructLamp_EXTInput;
        private Smart.WinUI.UserControls.ComboFormBox comboFormBox_DevType;
        private Smart.WinUI.UserControls.UPanel uPanel2;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex3;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex4;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex1;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex1;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex2;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex9;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex3;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex2;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex4;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex9;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex5;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex6;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex10;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex7;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex8;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex5;
        private System.Windows.Forms.Label label_RecvChanIndex;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex11;
        private System.Windows.Forms.Label label_RecvDevIndex;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex6;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex10;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex16;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex7;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex15;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex14;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex8;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex12;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex13;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex13;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex16;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex11;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex12;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex14;
        private Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex15;
        private System.Windows.Forms.Label label_lDevType;
        private System.Windows.Forms.Label label_lDevIndex;
        private Smart.WinUI.UserControls.MyTextBox TextBox_eDevIndex;
    }
}
