/*
 * Turns a touch control's commands into one Panel_Control_t whose actions each collect one part
 * from every command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenriLor;

namespace Smart.Basic.Command
{
    /// <summary>
    /// 触摸类宿主(按键、旋钮等), 可带多条设置命令
    /// </summary>
    public class CommonHost : BaseCommandHost
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CommonHost()
            : base()
        {
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        protected CommonHost(CommonHost host)
            : base(host)
        {
            this.LinkControlID = host.LinkControlID;
        }

        /// <summary>
        /// 转换为结构: 第j个动作含每条命令的第j个上行命令(命令的第j部分, 如开/关两态);
        /// 部分较少的命令重复其最后一部分. 这与读回配置时的拆分相反.
        /// </summary>
        public override Panel_Control_t ToStruct()
        {
            List<Panel_UpCommand_t[]> cmdParts = Commands
                .Select(c => c.ToCmdStruct().Cast<Panel_UpCommand_t>().ToArray())
                .Where(parts => parts.Length > 0)
                .ToList();
            // Example: command A with parts A0 and A1 plus command B with only B0 give two
            // actions, the first carrying A0 and B0 and the second A1 and B0; commands with no
            // parts were dropped above.
            int actNum = cmdParts.Count == 0 ? 0 : cmdParts.Max(parts => parts.Length);

            Panel_Act_t[] act = new Panel_Act_t[actNum];
            for (int j = 0; j < actNum; j++)
            {
                // Every action takes its Target from the first entry in Commands, even if that
                // command gave no parts.
                act[j].Target = Commands[0].Target;
                act[j].Type = UpdateType;
                Panel_ActUp_t upAct = new Panel_ActUp_t();
                upAct.Commands = cmdParts.Select(parts => parts[Math.Min(j, parts.Length - 1)]).ToArray();
                act[j].UpAct = upAct;
            }

            Panel_Control_t ctr = new Panel_Control_t();
            ctr.Act = act;
            ctr.ActNum = (byte)actNum;
            ctr.ControlID = ControlID;
            // Computed last, from the serialized length of the filled struct, so a field assigned
            // after this line would not be reflected in Size.
            ctr.Size = (UInt16)ctr.ToBytes().Length;
            return ctr;
        }

        /// <summary>
        /// 拷贝
        /// </summary>
        public override object Clone()
        {
            return new CommonHost(this);
        }
    }
}
