/*
 * Rescales WinForms control fonts by the ratio of 96 to a DPI measured from a form, walking a
 * control tree recursively. CreatCurrentDpi must run first, because CurrentDpi stays 0 until it is
 * set and ChangeDpi then does nothing. Each handled control type has its own static map from
 * control instance to the font size seen on its first visit. Every later call computes the new
 * size from that stored value. Scaling runs only while IsUnAutoSizeWithDpi is true and the
 * measured DPI differs from 96.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Smart.Common.Lib
{
    /// <summary>
    /// Shrinks control fonts on non-96 DPI screens, caching each control's first-seen font size by
    /// control so repeated calls scale from the original instead of compounding.
    /// </summary>
    public class MultiDpi
    {
        /// <summary>
        /// 默认dpi
        /// </summary>
        private static float defaultDpi = 96f;

        /// <summary>
        /// 为true时根据dpi调整字体大小
        /// </summary>
        public static bool IsUnAutoSizeWithDpi { get; set; }

        /// <summary>
        /// label控件字典
        /// </summary>
        private static Dictionary<Control, float> LabelDictionary = new Dictionary<Control, float>();

        /// <summary>
        /// ToolStrip控件字典
        /// </summary>
        private static Dictionary<Control, float> ToolStripDictionary = new Dictionary<Control, float>();

        /// <summary>
        /// UserControl控件字典
        /// </summary>
        private static Dictionary<Control, float> UserControlDictionary = new Dictionary<Control, float>();

        /// <summary>
        /// Button控件字典
        /// </summary>
        private static Dictionary<Control, float> ButtonDictionary = new Dictionary<Control, float>();

        /// <summary>
        /// CheckBox控件字典
        /// </summary>
        private static Dictionary<Control, float> CheckBoxDictionary = new Dictionary<Control, float>();

        /// <summary>
        /// ComboBox控件字典
        /// </summary>
        private static Dictionary<Control, float> ComboBoxDictionary = new Dictionary<Control, float>();

        /// <summary>
        /// RadioButton控件字典
        /// </summary>
        private static Dictionary<Control, float> RadioButtonDictionary = new Dictionary<Control, float>();

        /// <summary>
        /// GroupBox控件字典
        /// </summary>
        private static Dictionary<Control, float> GroupBoxDictionary = new Dictionary<Control, float>();

        /// <summary>
        /// ListView控件字典
        /// </summary>
        private static Dictionary<Control, float> ListViewDictionary = new Dictionary<Control, float>();

        /// <summary>
        /// TreeView控件字典
        /// </summary>
        private static Dictionary<Control, float> TreeViewDictionary = new Dictionary<Control, float>();

        /// <summary>
        /// 当前dpi
        /// </summary>
        private static float CurrentDpi { get; set; }

        /// <summary>
        /// 创建当前的Dpi
        /// </summary>
        /// <param name="frm"></param>
        public static void CreatCurrentDpi(Form frm)
        {
            // The form's Graphics reports the device DPI. Only the horizontal value is kept, and
            // font sizes are scaled by it alone.
            Graphics dpiGraphics = frm.CreateGraphics();
            CurrentDpi = dpiGraphics.DpiX;
            // The Graphics object is disposed as soon as the value is read, so no GDI handle is
            // held between calls.
            dpiGraphics.Dispose();
        }

        /// <summary>
        /// 根据dpi改变字体大小
        /// </summary>
        /// <param name="control"></param>
        public static void ChangeDpi(Control control)
        {
            // When CreatCurrentDpi has not run, or the DPI is exactly 96, nothing is recorded in
            // any map and child controls are not visited either.
            if (true == IsUnAutoSizeWithDpi && CurrentDpi > 0 && CurrentDpi != defaultDpi)
            {
                // The chain below is if/else, so a control matches at most one of its types. Label
                // and TextBox share one map.
                if (control is Label || control is TextBox)
                {
                    // Cache key is the control itself, so controls sharing a name (or unnamed ones)
                    // each keep their own first-recorded size.
                    if (LabelDictionary.Where(info => info.Key == control).Count() == 0)
                    {
                        // Only the first visit records a size. After CreatCurrentDpi reads a
                        // different DPI, a later call still starts from the first-seen size.
                        LabelDictionary.Add(control, control.Font.Size);
                    }
                    // For example, a 9pt label at 120 DPI becomes 9 * 96 / 120 = 7.2pt, and a
                    // second call again starts from the stored 9, giving 7.2 rather than 5.76.
                    // Below 96 DPI the ratio exceeds 1, so at 72 DPI the same label grows to 12pt.
                    // Family and style are copied into a new Font on each call.
                    control.Font = new Font(control.Font.FontFamily, LabelDictionary[control] * defaultDpi / CurrentDpi, control.Font.Style);
                }
                else if (control is ToolStrip)
                {
                    // Each branch from here on repeats the Label pattern with its own map, finding
                    // stored controls by reference comparison on the key.
                    if (ToolStripDictionary.Where(info => info.Key == control).Count() == 0)
                    {
                        ToolStripDictionary.Add(control, control.Font.Size);
                    }
                    control.Font = new Font(control.Font.FontFamily, ToolStripDictionary[control] * defaultDpi / CurrentDpi, control.Font.Style);
                }
                else if (control is Button)
                {
                    if (ButtonDictionary.Where(info => info.Key == control).Count() == 0)
                    {
                        ButtonDictionary.Add(control, control.Font.Size);
                    }
                    control.Font = new Font(control.Font.FontFamily, ButtonDictionary[control] * defaultDpi / CurrentDpi, control.Font.Style);
                }
                else if (control is CheckBox)
                {
                    if (CheckBoxDictionary.Where(info => info.Key == control).Count() == 0)
                    {
                        CheckBoxDictionary.Add(control, control.Font.Size);
                    }
                    control.Font = new Font(control.Font.FontFamily, CheckBoxDictionary[control] * defaultDpi / CurrentDpi, control.Font.Style);
                }
                else if (control is ComboBox)
                {
                    if (ComboBoxDictionary.Where(info => info.Key == control).Count() == 0)
                    {
                        ComboBoxDictionary.Add(control, control.Font.Size);
                    }
                    control.Font = new Font(control.Font.FontFamily, ComboBoxDictionary[control] * defaultDpi / CurrentDpi, control.Font.Style);
                }
                else if (control is RadioButton)
                {
                    if (RadioButtonDictionary.Where(info =>  info.Key == control).Count() == 0)
                    {
                        RadioButtonDictionary.Add(control, control.Font.Size);
                    }
                    control.Font = new Font(control.Font.FontFamily, RadioButtonDictionary[control] * defaultDpi / CurrentDpi, control.Font.Style);
                }
                else if (control is ListView)
                {
                    if (ListViewDictionary.Where(info => info.Key == control).Count() == 0)
                    {
                        ListViewDictionary.Add(control, control.Font.Size);
                    }
                    control.Font = new Font(control.Font.FontFamily, ListViewDictionary[control] * defaultDpi / CurrentDpi, control.Font.Style);
                }
                else if (control is TreeView)
                {
                    if (TreeViewDictionary.Where(info => info.Key == control).Count() == 0)
                    {
                        TreeViewDictionary.Add(control, control.Font.Size);
                    }
                    control.Font = new Font(control.Font.FontFamily, TreeViewDictionary[control] * defaultDpi / CurrentDpi, control.Font.Style);
                }

                // Every child is visited whatever its own type, so a Panel or other container that
                // no branch handles still has its descendants rescaled.
                if (control.Controls.Count > 0)
                {
                    foreach (Control ctl in control.Controls)
                    {
                        ChangeDpi(ctl);
                    }
                }

                // GroupBox is tested outside the chain above and only after all its children have
                // been processed, so its own font is replaced last.
                if (control is GroupBox)
                {
                    if (GroupBoxDictionary.Where(info => info.Key == control).Count() == 0)
                    {
                        GroupBoxDictionary.Add(control, control.Font.Size);
                    }
                    control.Font = new Font(control.Font.FontFamily, GroupBoxDictionary[control] * defaultDpi / CurrentDpi, control.Font.Style);
                }

                // UserControl is likewise handled after its children, using its own map and the
                // same size formula.
                if (control is UserControl)
                {
                    if (UserControlDictionary.Where(info => info.Key == control).Count() == 0)
                    {
                        UserControlDictionary.Add(control, control.Font.Size);
                    }
                    control.Font = new Font(control.Font.FontFamily, UserControlDictionary[control] * defaultDpi / CurrentDpi, control.Font.Style);
                }
            }


        }
    }
}
