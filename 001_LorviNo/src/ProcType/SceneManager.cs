/*
 * Describes the scene manager: items 1–5 load, save, reset, reset-all and report the current
 * scene, with scene group and scene number tipped [1,8]. Items 1 to 4 are marked WriteOnly and
 * item 5 ReadOnly. The constructor builds the maps and ByteDic, then ChangeLanguage adds the names
 * and retitles every scale.
 */
using System.Collections.Generic;

using LorviNo.Common;
using LorviNo.Properties;

namespace LorviNo.ProcType
{
    class SceneManager : ProcTypeBase
    {
        private string strSceneGroupTip = "[1,8]";
        private string strSceneNumberTip = "[1,8]";
        public SceneManager()
        {
            ProcTypeID = (byte)ProcessorInfo.ProcID.emSceneManager;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            //进程索引与索引项
            ItemIndexDic.Add(0, 1);
            ItemIndexDic.Add(1, 2);
            ItemIndexDic.Add(2, 3);
            ItemIndexDic.Add(3, 4);
            ItemIndexDic.Add(4, 5);

            RealItemDic.Add(1,1);
            RealItemDic.Add(2,2);
            RealItemDic.Add(3, 3);
            RealItemDic.Add(4, 4);
            RealItemDic.Add(5, 5);

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();

            //info控件数值列表
            ByteDic.Add(1, new List<ByteScaleBase> { new OneByteScale(1, 1, 8, 0, 1, EmDataReadWrite.WriteOnly,EmControlType.ValueNumericUpDown, "场景组", strSceneGroupTip,true,true),
                                                                  new OneByteScale(1, 1, 8, 1, 1, EmDataReadWrite.WriteOnly,EmControlType.ValueNumericUpDown, "场景号", strSceneNumberTip,false,false)});
            ByteDic.Add(2, new List<ByteScaleBase> { new OneByteScale(1, 1, 8, 0, 1, EmDataReadWrite.WriteOnly, EmControlType.ValueNumericUpDown, "场景号", strSceneNumberTip, false, false) });
            ByteDic.Add(3, new List<ByteScaleBase> { new OneByteScale(1, 1, 8, 0, 1, EmDataReadWrite.WriteOnly, EmControlType.ValueNumericUpDown, "场景号", strSceneNumberTip, false, false) });
            // Reset-all uses a text box rather than a spinner, and it is the only entry here whose
            // leading numbers are 0, 0 rather than 1, 1.
            ByteDic.Add(4, new List<ByteScaleBase> { new OneByteScale(0, 0, 8, 0, 1, EmDataReadWrite.WriteOnly, EmControlType.ValueTextBox, string.Empty, strSceneNumberTip, true, false)});
            ByteDic.Add(5, new List<ByteScaleBase> { new OneByteScale(1, 1, 8, 0, 1, EmDataReadWrite.ReadOnly, EmControlType.ValueNumericUpDown, "场景号", strSceneNumberTip, false, false)});
          
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            ItemDic.Add(1, Resources.SceneManger_load);
            ItemDic.Add(2, Resources.SceneManger_save);
            ItemDic.Add(3, Resources.SceneManger_reset);
            ItemDic.Add(4, Resources.SceneManger_reset_all);
            ItemDic.Add(5, Resources.SceneManger_Current);

            ByteDic[1][0].TitleText = Resources.SceneManager_load_v0;
            ByteDic[1][1].TitleText = Resources.SceneManager_load_v1;
            // Items 2 to 5 reuse the scene-number title given to load's second value.
            ByteDic[2][0].TitleText = Resources.SceneManager_load_v1;
            ByteDic[3][0].TitleText = Resources.SceneManager_load_v1;
            ByteDic[4][0].TitleText = Resources.SceneManager_load_v1;
            ByteDic[5][0].TitleText = Resources.SceneManager_load_v1;
        }
    }
}
