using System.Runtime.InteropServices;
namespace LorviNo.Common
{   
	/// <summary>
	/// 保存分离所有状态数据
	/// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct SpecialIPCMsgStruct
    {
        /// <summary>
        /// 处理机种类ID
        /// </summary>
        public int procTypeID;
        /// <summary>
        /// 处理机索引
        /// </summary>
        public int procIndex;
        /// <summary>
        /// 行
        /// </summary>
        public int item;
        /// <summary>
        /// 类型
        /// </summary>
        public int type;
        /// <summary>
        /// 列
        /// </summary>
        public int fieldNo;
        /// <summary>
        /// 是否被忽略左右监视器
        /// </summary>
        public bool IsIngoreLeft;
        /// <summary>
        /// 无效的数据，必须4字节对齐
        /// </summary>
        public int invalidMsg;
        /// <summary>
        /// 显示值
        /// </summary>
        public int V1;
    }
}
