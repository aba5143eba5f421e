/*
 * A cloneable control that owns a command list, can link to another host by ID or by reference,
 * and converts itself into a Panel_Control_t structure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenriLor;

namespace Smart.Basic.Command
{
    public interface ICommandHost:ICloneable
    {
        ushort ControlID { get; set; }
        ushort LinkControlID { get; set; }
        ICommandHost LinkHost { get; set; }
        ControlType ControlType { get; set; }
        String ControlName { get; set; }
        ActionType UpdateType { get; set; }

        List<ICommand> Commands { get; }
        void AddNotSameTypeCommand(ICommand cmd);
        Panel_Control_t ToStruct();
    }
    
}
