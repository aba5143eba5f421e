/*
 * Holds the parameters of one DCA as notify values and converts them to and from the DCACtrl_t
 * audio structure: a name, a gain percent, a channel-type switch, a listen/mute flag and sixteen
 * per-channel membership flags. InitParam must run before values are copied in, because it creates
 * the sixteen channel entries that SetParamValue, FillAudioStruct and FillParams walk by index.
 */
namespace Smart.Basic.DspParams
{
    using static ZenriLor.Topo_S;
    using System;
    using System.Collections.Generic;
    using System.Text;

    [RelaType(typeof(DCACtrl_t))]
    public class DCAer:BaseParam
	{
        /// <summary>
        /// DCA名称
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<string> DCAName = new NotifyValue<string>();

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<int> Gain = new NotifyValue<int>();

        /// <summary>
        /// 修改为DCA名称兼备切换
        /// </summary>
        [Compile(StructFieldIndex = 128)]
        public NotifyValue<int> ChanType = new NotifyValue<int>();

        /// <summary>
        /// Starts empty; InitParam replaces it with sixteen entries, one per channel.
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public List<NotifyValue<bool>> ChanValueList = new List<NotifyValue<bool>>();

        /// <summary>
        /// 修改为监听MIX键 Mute字段为监听指示
        /// </summary>
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();


        public DCAer()
		{
		}

        /// <summary>
        /// DCA初始化
        /// </summary>
        public override void InitParam()
        {
            // Gain ranges from 0 to 100 and defaults to 100; ChanType ranges from 0 to 1 and
            // defaults to 0.
            this.Gain.Max = 100;
            this.Gain.Min = 0;
            this.Gain.Value = (byte)100;

            this.DCAName.Value = "";
            this.ChanType.Min = 0;
            this.ChanType.Max = 1;
            this.ChanType.Value = 0;
            this.Mute.Value = false;

            this.ChanValueList = new List<NotifyValue<bool>>();

            for (int i = 0; i < 16; i++)
            {
                ChanValueList.Add(new NotifyValue<bool>());
                ChanValueList[i].Min = false;
                ChanValueList[i].max = false;
                ChanValueList[i].Value = false;
            }
        }

        public DCAer(DCAer param) : base(param)
        {
            // InitParam runs first so that the channel list has its sixteen entries before
            // SetParamValue copies into it.
            this.InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            DCAer p = param as DCAer;
            this.DCAName.Value = p.DCAName.Value;
            this.Gain.Value = p.Gain.Value;
            this.Mute.Value = p.Mute.Value;

            // Iterates this object's list count, so the source must have at least as many channel
            // entries; only values are copied, and the ranges stay as InitParam set them.
            for (int i = 0; i < this.ChanValueList.Count; i++)
            {
                this.ChanValueList[i].Value = p.ChanValueList[i].Value;
            }

            this.ChanType.Value = p.ChanType.Value;
        }

        public override Object Clone()
        {
            return new DCAer(this);
        }
        #region 通讯参数切换使用

        /// <summary>
        /// 将参数模型转换为音频层的结构体
        /// </summary>
        /// <returns></returns>
        public override Object FillAudioStruct()
        {
            DCACtrl_t dca = new DCACtrl_t(1);

            dca.gainPercent = this.Gain.Value;
            byte[] bNameArray = Encoding.UTF8.GetBytes(DCAName.Value);
            // The name is copied as raw UTF-8; a name whose encoding is longer than dca.name
            // is cut short to fit.
            Array.Copy(bNameArray, dca.name, Math.Min(bNameArray.Length, dca.name.Length));

            dca.type = ChanType.Value;
            dca.Mute = Convert.ToByte(Mute.Value);
            // Each channel flag becomes 1 or 0 at the same index of procID, so procID must be at
            // least as long as ChanValueList.
            for (int i = 0; i < ChanValueList.Count; i++)
            {
                dca.procID[i] = Convert.ToByte(ChanValueList[i].Value);
            }
            return dca;
        }

        /// <summary>
        /// 参数结构体转换为模型
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(Object Aud_struct)
        {
            DCACtrl_t dca = (DCACtrl_t)Aud_struct;
            this.Gain.Value = dca.gainPercent;

            // The fixed-size name buffer is decoded as UTF-8 and NUL padding is trimmed from both
            // ends, e.g. the bytes of "DCA1" followed by zeros give "DCA1".
            DCAName.Value = Encoding.UTF8.GetString(dca.name).Trim('\0');
            for (int i = 0; i < ChanValueList.Count; i++)
            {
                ChanValueList[i].Value = Convert.ToBoolean(dca.procID[i]);
            }
            ChanType.Value = dca.type;

            Mute.Value = Convert.ToBoolean(dca.Mute);
        }
        #endregion
    }
}
