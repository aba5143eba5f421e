/*
 * Exposes a settable command host and a way to start a new one.
 */
using System.Windows.Forms;

namespace Smart.Basic.Command
{
    public interface ICommandSource
    {
        ICommandHost Host { get; set; }

        void InitNewHost();
        
    }
    
}
