/*
 * Declares the controls of a hidden-from-toolbox input source view: toggle buttons, knobs with
 * paired text boxes, grouped radio buttons for signal type, gain steps and voice mode, index combo
 * boxes, and a view data object. Two delegates are held for mapping between test signal and output
 * router values. Disposal frees the component container first, then the base view.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
	[ToolboxItem(false)]
	public partial class InputSourceView : BaseView
	{
		/// <summary>
		/// Component container; it is disposed only when it is non-null, so it may stay null if no
		/// components are registered.
		/// </summary>
		private IContainer components;
		private CheckedButton radioCheckButton_Test;
		private CheckedButton checkedButton_Phant;
		private CheckedButton checkedButton_Invert;
		private CheckedButton checkedButton_Mute;
		private Label label_GEN;
		private Label label_Freq;
		private Label label_Level;
		private TurnKnob turnKnob_Freq;
		private TurnKnob turnKnob_Level;
		private RadioCheckButton radioCheckButton_Sine;
		private RadioCheckButton radioCheckButton_White;
		private RadioCheckButton radioCheckButton_Pink;
		private UPanel panel_Gen;
		private UPanel panel_Input;
		private UPanel panel_Sensitivity;
		/// <summary>
		/// Sensitivity radio buttons in 6 dB steps from 0 to 54 dB, with 10, 20 and 40 dB variants
		/// declared separately at the end.
		/// </summary>
		private RadioCheckButton radioCheckButton_48db;
		private RadioCheckButton radioCheckButton_12db;
		private RadioCheckButton radioCheckButton_36db;
		private RadioCheckButton radioCheckButton_6db;
		private RadioCheckButton radioCheckButton_24db;
		private RadioCheckButton radioCheckButton_0db;
		private RadioCheckButton radioCheckButton_18db;
		private RadioCheckButton radioCheckButton_42db;
		private Label label_Sensitivity;
		private Label label_BundleIndex;
		private Label label_InputIndex;
		private ComboFormBox comboFormBox1;
		private ComboFormBox comboFormBox_BundleIndex;
		private ComboFormBox comboFormBox_InputIndex;
		private CheckedButton checkedButton_AccessCall;
		private RadioCheckButton radioCheckButton_30db;
		private RadioCheckButton radioCheckButton_54db;
		private CheckedButton checkedButton_Tel;
		private MyTextBox myTextBox_ID;
		private MyTextBox myTextBox_WirelessIntensity;
		private MyTextBox myTextBox_VoiceIntensity;
		private Label label_SiIntensity;
		private Label label_SiFreQ;
		private MyTextBox myTextBox_SiFreQ;
		private Label label_ChannelID;
		private Label label_SiLevel;
		private Label label_Channel;
		private CheckedButton checkedButton_MicCtrl;
		private CheckedButton checkedButton_AutoCH;
		private CheckedButton checkedButton_IrCH;
		private MyTextBox myTextBox_Level;
		private MyTextBox myTextBox_Freq;
		private CheckedButton checkedButton_Pitch;
		private MyTextBox myTextBox_Timbre;
		private TurnKnob turnKnob_Timbre;
		private Label label_Timbre;
		private Label label_PitchControl;
		private Label label_Mode;
		private RadioCheckButton radioCheckButton_Boy;
		private RadioCheckButton radioCheckButton_Girl;
		private RadioCheckButton radioCheckButton_10db;
		private RadioCheckButton radioCheckButton_40db;
		private RadioCheckButton radioCheckButton_20db;

		private InputSourceViewData inputSViewData;

		/// <summary>
		/// Takes an int and a bool and returns an int; the shown code never assigns it.
		/// </summary>
		private Func<int, bool, int> TestSignalToOutputRouterFunc;
		/// <summary>
		/// Same inputs as the other delegate but returns a bool.
		/// </summary>
		private Func<int, bool, bool> OutputRouterToTestSignalFunc;

		/// <summary>
		/// 释放所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			// Managed resources are released only on an explicit Dispose call, not when called
			// with false from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Runs on both paths so the base view always releases its own resources.
			base.Dispose(disposing);
		}
	}
}
