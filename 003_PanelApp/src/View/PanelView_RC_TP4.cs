/*
 * Builds the panel from its designer layout, then shows a logo image from a configured file path,
 * if that file exists.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Smart.Common.Lib;
using PanelApp.Configuration;
using PanelApp.View;

namespace PanelApp.View
{
    public partial class PanelView_RC_TP4 : PanelBase
    {
        public PanelView_RC_TP4()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates PicBox_Logo.
            LoadLogo();
        }

        private void LoadLogo()
        {
            MultiDpi.ChangeDpi(this);
            string strPicPath = Path.Combine(PanelAppConfig.HelpFullPath, PanelAppConfig.AppConfig.PanelViewIcon);
            // A missing file leaves the logo box empty.
            if (File.Exists(strPicPath))
            {
                this.PicBox_Logo.BackgroundImage = Image.FromFile(strPicPath);
            }
        }
    }
}
