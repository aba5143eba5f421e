/*
 * Builds this panel's designer layout, then scales it for DPI and shows a configured logo image
 * when that file exists.
 */
using System.Drawing;
using System.Windows.Forms;
using PanelApp.Configuration;
using Smart.Common.Lib;
using System.IO;
using Smart.Common.UserControls;

namespace PanelApp.View
{
    public partial class PanelView_RC_MIX : PanelBase 
    {
        public PanelView_RC_MIX()
        {
            // Must run first, because it creates PicBox_Logo, which LoadLogo writes to.
            InitializeComponent();


            //加载图标
            LoadLogo();

        }

        private void LoadLogo()
        {
            Smart.Common.Lib.MultiDpi.ChangeDpi(this); //缩放图片   

            //加载图标
            string logoFile = Path.Combine(PanelAppConfig.HelpFullPath, PanelAppConfig.AppConfig.PanelViewIcon);

            // If the file is missing, the logo box is left without an image and no load is
            // attempted.
            if (File.Exists(logoFile))
            {
                this.PicBox_Logo.BackgroundImage = Image.FromFile(logoFile);
            }


        }

    }
}
