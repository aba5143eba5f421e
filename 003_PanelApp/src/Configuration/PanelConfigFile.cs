/*
 * Groups an Info record and a Config record into one object with no logic of its own.
 */
using ZenriLor;

namespace PanelApp.Configuration
{
    public class PanelConfigFile
    {
        public Panel_RepInfo_t Info { get; set; }
        public Panel_Cfg_t Config { get; set; }   
    }
}
