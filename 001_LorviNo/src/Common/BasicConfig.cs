/*
 * Loads the DSP configuration list once and shares it through the static DspConfigs property. The
 * first read finds no instance, so Init creates the private singleton and fills its list by
 * deserializing Config\LorviNoDspConfig.xml, which is resolved against the application's startup
 * folder, through ConfigFile.ReadConfig. Later reads return that same list object.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace LorviNo.Common
{
    public class BasicConfig
    {
        private static BasicConfig instanc;
        private BasicConfig()
        {

        }

        /// <summary>
        /// 实例
        /// </summary>
        private static BasicConfig Instanc
        {
            get
            {
                if (instanc == null)
                {
                    Init();
                }

                return instanc;
            }
            set { instanc = value; }
        }

        List<DspConfig> dspConfigs { get; set; }
        public static List<DspConfig> DspConfigs { get { return Instanc.dspConfigs; } }



        private static string DspConfigFileName { get { return System.IO.Path.Combine(Application.StartupPath, "Config\\LorviNoDspConfig.xml"); } }

        private static void Init()
        {
            instanc = new BasicConfig();

            // If the file is missing or malformed, the exception from ReadConfig comes out here,
            // so it surfaces at the first read of DspConfigs.
            instanc.dspConfigs = ConfigFile.ReadConfig<List<DspConfig>>(DspConfigFileName);
        }
    }
}
