/*
 * A ToolStripMenuItem subclass that adds no behaviour; its three constructors pass their arguments
 * straight to the matching base constructors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Smart.Common.UserControls
{
    /// <summary>
    /// 右键菜单项(深色菜单中使用的 ToolStripMenuItem)
    /// </summary>
    public class uToolStripMenuItem : ToolStripMenuItem
    {
        public uToolStripMenuItem()
        {
        }

        public uToolStripMenuItem(string text, Image image, EventHandler onClick)
            : base(text, image, onClick)
        {
        }

        public uToolStripMenuItem(string text, Image image, params ToolStripItem[] dropDownItems)
            : base(text, image, dropDownItems)
        {
        }
    }
}
