using System.Collections.Generic;

namespace Smart.WinUI.Forms
{
    /// <summary>
    /// 选择框选择完以后用于传递所选择的ListBox元素
    /// </summary>
    /// <param name="SelfilterType"></param>
    public delegate void SelListBox_FilterTypeDele(Dictionary<string, object> SelfilterType);
}
