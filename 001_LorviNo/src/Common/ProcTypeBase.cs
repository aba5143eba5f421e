/*
 * Base for the per-processor item descriptions. Each subclass fills its maps in its own
 * constructor, relying on this constructor to have already created ItemIndexDic, RealItemDic,
 * DirectChannelItem and a zeroed DirectChannel. ItemIndexDic maps a zero-based list position to an
 * item value, and RealItemDic maps an item number to those same values. ItemDic and ByteDic hold
 * display text and scale descriptions keyed by those item numbers.
 */
using System.Collections.Generic;
using LorviNo.Properties;

namespace LorviNo.Common
{
    public class ProcTypeBase
    {
        protected Dictionary<byte, byte> indexItemDic;
        public UV V0;
        public UV V1;
        public UV V2;
        public UV V3;
       public virtual byte ProcTypeID { get; protected set; }
        public virtual sbyte ProcTypeIndexMax { get; protected set; }
        public virtual sbyte ProcTypeIndexMin { get; protected set; }
        public virtual Dictionary<byte, string> ItemDic { get; protected set; }
       public virtual Dictionary<byte, byte> RealItemDic { get; protected set; }
        /// <summary>
        /// 数据页格式定义了该处理器区域的开始项，Checksum不在项里面
        /// </summary>
       public virtual byte StartChannel { get; protected set; }
       public virtual byte EndChannel { get; protected set; }
       public byte CheckSum { get; protected set; }
        /// <summary>
        /// 是否会成片写入
        /// </summary>
       public bool BEnableChannle { get; protected set; }
       public virtual DirectChannelStruct DirectChannel { get; protected set; }
       public virtual Dictionary<byte, List<byte>> DirectChannelItem { get; protected set; }
       public virtual Dictionary<byte, List<ByteScaleBase>> ByteDic { get; protected set; }
       public virtual Dictionary<byte, byte> ItemIndexDic { get; protected set; }
       public virtual Dictionary<byte, byte> IndexItemDic
       {
           get
           {
               // Builds the inverse of ItemIndexDic lazily, on the first read while the cache is
               // empty. It is not rebuilt afterwards, so entries added to ItemIndexDic later are
               // missing from it. Two positions with the same item value make Add throw
               // ArgumentException. Example: AGC position 4 mapping to threshold becomes threshold
               // mapping to 4.
               if (indexItemDic.Count == 0)
               {
                   foreach (var item in ItemIndexDic.Keys)
                   {
                       indexItemDic.Add(ItemIndexDic[item], item);
                   }
               }
               return indexItemDic;
           }
           protected set { indexItemDic = value; }
        }

       /// <summary>
       /// Text for the index range; the subclasses here set ProcTypeIndexMin and ProcTypeIndexMax
       /// to -128 and 127 to match it.
       /// </summary>
       public string ProcTypeIndexTip = "[-128,127]";
        public ProcTypeBase()
        {
            if ( indexItemDic ==null )
            {
                indexItemDic = new Dictionary<byte,byte>();
            }
            if (ItemIndexDic == null)
            {
                ItemIndexDic = new Dictionary<byte, byte>();
            }
            DirectChannel = new DirectChannelStruct
            {
                allDirectItem = 0,
                subDirectItem1 = 0,
                subDirectItem2 = 0
            };
            DirectChannelItem = new Dictionary<byte, List<byte>>();
            if ( RealItemDic == null)
            {
              RealItemDic= new Dictionary<byte, byte>();
            }
        }
       
       /// <summary>
       /// 切换语言
       /// </summary>
       public virtual void ChangeLanguage()
       {
           // Only subclasses assign ItemDic, so it must exist before the first call. Overrides
           // call this first and then re-add their names, which keeps repeated calls free of
           // duplicate-key errors.
           ItemDic.Clear();
       }
    }
}
