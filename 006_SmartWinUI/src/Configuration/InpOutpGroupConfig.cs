/*
 * Keeps channel view layouts in an XML file next to the executable, one layout per channel-count
 * key such as "16x8", and exposes the layout for the current module as
 * CurrentInOutputGroupConfiginfos. The static constructor builds the key from the module's input
 * and output counts, reads every stored layout, hooks change events on their containers and
 * entries, and adds an empty layout when none matches. When an entry changes, all layouts are
 * saved, while a reset-view event shows or hides that entry in the open input or output collection
 * view. Add, remove and move renumber the other entries' Index values and recompute whether the
 * container is visible.
 */
using Smart.Basic.Configuration;
using Smart.Common.Lib;
using Smart.WinUI.Properties;
using Smart.WinUI.Service;
using Smart.WinUI.View;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Smart.WinUI.Configuration
{
    public static class InpOutpGroupConfig
    {
        /// <summary>
        /// Every layout read from the file, for all keys. Its contents are what SaveModuleConfig
        /// writes, so a layout has to be in this list to be persisted.
        /// </summary>
        public static List<InpOutpGroupConfigInfo> AllInOutputGroupConfiginfos
        {
            get;
            set;
        }
        /// <summary>
        /// The containers of the layout whose Version equals CurrentVession. This is the same list
        /// object that is held in AllInOutputGroupConfiginfos, so changes made here are saved with
        /// the rest.
        /// </summary>
        public static List<ChanViewMain> CurrentInOutputGroupConfiginfos
        {
            get;
            set;
        }
        private static string currentVession = null;
        /// <summary>
        /// Setting a new key switches CurrentInOutputGroupConfiginfos to the first stored layout
        /// with that Version. Setting the same value again does nothing. No event handlers are
        /// attached here, because Init already hooks the entries of every loaded layout.
        /// </summary>
        public static string CurrentVession 
        {
            get
            {
                return currentVession;
            }
            set
            {
                if(currentVession!=value)
                {
                    currentVession = value;
                    List<InpOutpGroupConfigInfo> current = AllInOutputGroupConfiginfos.Where(cur => cur.Version == currentVession).ToList();
                    if (current.Count > 0)
                    {
                        CurrentInOutputGroupConfiginfos = current[0].ChanViewList;
                    }
                    else
                    {
                        // An unknown layout gets a fresh list that is added to
                        // AllInOutputGroupConfiginfos, so its entries are written to the file.
                        CurrentInOutputGroupConfiginfos = new List<ChanViewMain>();
                        AllInOutputGroupConfiginfos.Add(new InpOutpGroupConfigInfo() { Version = currentVession, ChanViewList = CurrentInOutputGroupConfiginfos });
                    }
                }
            }
        }
        /// <summary>
        /// The file lives in the application's startup folder, so each installation keeps its own
        /// layouts.
        /// </summary>
        private static string InpOutpGroupConfigName
        {
            get
            {
                return Path.Combine(Application.StartupPath, "InputAndOutputConfig.xml"); ;
            }
        }
        /// <summary>
        /// The key has to be set before Init runs, because Init compares each loaded Version
        /// against it. For example, 16 inputs and 8 outputs give "16x8".
        /// </summary>
        static InpOutpGroupConfig()
        {
            currentVession = BasicConfig.ModuleInfo.InChnnNum + "x" + BasicConfig.ModuleInfo.OutChnnNum;
            Init();
        }
        private static void Init()
        {
            // Listening for module changes lets the key follow the hardware.
            // ModuleConfig_SoftVersionChanged rebuilds the key and the CurrentVession setter swaps
            // the layout.
            BasicConfig.ModuleConfig.SoftVersionChanged += new EventHandler(ModuleConfig_SoftVersionChanged);
            ChanViewDetail chanview = new ChanViewDetail();
            //读取配置信息
            AllInOutputGroupConfiginfos = ConfigFile.ReadConfig<List<InpOutpGroupConfigInfo>>(InpOutpGroupConfigName);
            // Handlers are attached only after deserialization. As a result, the property values
            // set while loading raise no saves, view resets or menu updates.
            foreach(InpOutpGroupConfigInfo info in AllInOutputGroupConfiginfos)
            {
                foreach(ChanViewMain main in info.ChanViewList)
                {
                    main.IsVisibleChanged += new PropertyChangedEventHandler(main_IsVisibleChanged);
                    foreach (ChanViewDetail detail in main.ChanViewDetailList)
                    {
                        // Name, visibility, position and channel changes each trigger a full save.
                        // ResetViewChanged instead updates the live view.
                        detail.ChanOrGroupNameChanged += new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
                        detail.IsVisibleChanged += new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
                        detail.ResetViewChanged += new PropertyChangedEventHandler(inOutputGroupConfiginfo_ChangeView);
                        detail.IndexChanged += new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
                        detail.ChanIndexChanged += new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
                        detail.ChanIndexstrChanged += new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
                    }
                }
                // If no stored layout matches, a fresh one is added after loading.
                if (info.Version == CurrentVession)
                {
                    // There is no break here. If several stored layouts share the key, the last
                    // one in file order becomes current.
                    CurrentInOutputGroupConfiginfos = info.ChanViewList;
                }
            }
            // The new layout is added to AllInOutputGroupConfiginfos so that SaveModuleConfig
            // writes it once it holds containers.
            if (CurrentInOutputGroupConfiginfos == null)
            {
                CurrentInOutputGroupConfiginfos = new List<ChanViewMain>();
                AllInOutputGroupConfiginfos.Add(new InpOutpGroupConfigInfo() { Version = currentVession, ChanViewList = CurrentInOutputGroupConfiginfos });
            }
        }
        /// <summary>
        /// Uses the same "InxOut" format as the static constructor. A key that does not change
        /// leaves the current layout untouched.
        /// </summary>
        private static void ModuleConfig_SoftVersionChanged(object sender, EventArgs e)
        {
            uint channum = BasicConfig.ModuleInfo.InChnnNum;
            CurrentVession = channum + "x" + BasicConfig.ModuleInfo.OutChnnNum;
        }
        /// <summary>
        /// Passes the container's type and new visibility to the menu view, so the menu reflects
        /// whether the input or output container is shown.
        /// </summary>
        private static void main_IsVisibleChanged(object sender, PropertyChangedEventArgs e)
        {
            MenuView menuview = ViewCollection.GetView<MenuView>();
            ChanViewMain main = sender as ChanViewMain;
            menuview.ChangeManuValue(main.ContainType, main.IsVisible);
        }
        /// <summary>
        /// 视图界面发生改变
        /// </summary>
        private static void inOutputGroupConfiginfo_ChangeView(object sender, PropertyChangedEventArgs e)
        {
            // Input-type entries are handled only when the input collection view is open. In every
            // other case the output branch is tried, and it does nothing unless the output view is
            // open and the entry is an output type.
            ChanViewDetail detail = sender as ChanViewDetail;
            //设为可见时，实时刷新界面
            if (detail.IsVisible == true)
            {
                if (ViewCollection.ViewDicData.ContainsKey("InputCollectionView") //输入界面是否存在
                && (detail.ChanViewType == ViewType.Input || detail.ChanViewType == ViewType.InputGroup || detail.ChanViewType == ViewType.InputDCA))//sender界面为输入界面
                {
                    // This assumes the current layout has at least one Input container, because
                    // main[0] throws on an empty result.
                    List<ChanViewMain> main = CurrentInOutputGroupConfiginfos.Where(cigc => cigc.ContainType == ContainerType.Input).ToList();//获取输入通道配置信息
                    SetchanViewMainIsvisible(main[0]);
                    // Looks for the nearest visible entry after this one by Index. For example, if
                    // visible entries have Index 1, 4 and 7 and this entry has Index 5, it is
                    // inserted before the entry with Index 7. With Index 8 there is no later
                    // visible entry, so -1 is passed instead.
                    List<ChanViewDetail> vDetail = main[0].ChanViewDetailList.Where(cvdl => cvdl.IsVisible == true && cvdl.Index > detail.Index).OrderBy(order => order.Index).ToList();
                    if (vDetail.Count > 0)
                    {
                        (ViewCollection.ViewDicData["InputCollectionView"] as InputCollectionView).Insert(vDetail[0].ID, detail.ID); //在某个位置上插入视图
                    }
                    else
                    {
                        (ViewCollection.ViewDicData["InputCollectionView"] as InputCollectionView).Insert(-1, detail.ID); //在某个位置上插入视图
                    }
                }
                else
                {
                    if (ViewCollection.ViewDicData.ContainsKey("OutputCollectionView") //输出界面是否存在
                && (detail.ChanViewType == ViewType.Output || detail.ChanViewType == ViewType.OutputGroup || detail.ChanViewType == ViewType.OutputDCA))//sender界面为输出界面
                    {
                        List<ChanViewMain> main = CurrentInOutputGroupConfiginfos.Where(cigc => cigc.ContainType == ContainerType.Output).ToList();//获取输出通道配置信息
                        SetchanViewMainIsvisible(main[0]);
                        List<ChanViewDetail> vDetail = main[0].ChanViewDetailList.Where(cvdl => cvdl.IsVisible == true && cvdl.Index > detail.Index).OrderBy(order => order.Index).ToList();
                        if (vDetail.Count > 0)
                        {
                            (ViewCollection.ViewDicData["OutputCollectionView"] as OutputCollectionView).Insert(vDetail[0].ID, detail.ID); //在某个位置上插入视图
                        }
                        else
                        {
                            (ViewCollection.ViewDicData["OutputCollectionView"] as OutputCollectionView).Insert(-1, detail.ID); //在某个位置上插入视图
                        }
                    }
                }
            }
            else
            {
                // When an entry is hidden, its view is removed by ID first, and then the
                // container's visibility is recomputed without it.
                if (ViewCollection.ViewDicData.ContainsKey("InputCollectionView") //输入界面是否存在
                && (detail.ChanViewType == ViewType.Input || detail.ChanViewType == ViewType.InputGroup || detail.ChanViewType == ViewType.InputDCA))//sender界面为输入界面
                {
                    (ViewCollection.ViewDicData["InputCollectionView"] as InputCollectionView).SetViewHide(detail.ID);
                    List<ChanViewMain> main = CurrentInOutputGroupConfiginfos.Where(cigc => cigc.ContainType == ContainerType.Input).ToList();//获取输入通道配置信息
                    SetchanViewMainIsvisible(main[0]);
                }
                else
                {
                    if (ViewCollection.ViewDicData.ContainsKey("OutputCollectionView") //输出界面是否存在
                && (detail.ChanViewType == ViewType.Output || detail.ChanViewType == ViewType.OutputGroup || detail.ChanViewType == ViewType.OutputDCA))//sender界面为输出界面
                    {
                        (ViewCollection.ViewDicData["OutputCollectionView"] as OutputCollectionView).SetViewHide(detail.ID);
                        List<ChanViewMain> main = CurrentInOutputGroupConfiginfos.Where(cigc => cigc.ContainType == ContainerType.Output).ToList();//获取输出通道配置信息
                        SetchanViewMainIsvisible(main[0]);
                    }
                }
            }
        }
        /// <summary>
        /// 设置视图ChanViewMain是否可见
        /// </summary>
        private static void SetchanViewMainIsvisible(ChanViewMain chanMian)
        {
            // Group entries (InputGroup, OutputGroup) do not count. A container whose only visible
            // entries are groups is therefore hidden. Setting IsVisible raises IsVisibleChanged
            // only when the value actually flips.
            if (chanMian.ChanViewDetailList.Where(cvdl => cvdl.IsVisible == true && cvdl.ChanViewType != ViewType.InputGroup && cvdl.ChanViewType != ViewType.OutputGroup).Count() == 0)
            {
                chanMian.IsVisible = false;
            }
            else
            {
                chanMian.IsVisible = true;
            }
        }
        /// <summary>
        /// 配置信息发生变化
        /// </summary>
        private static void inOutputGroupConfiginfo_Changed(object sender, PropertyChangedEventArgs e)
        {
            // Every hooked property change writes the whole file, covering all layouts, not only
            // the current one.
            SaveModuleConfig();
        }
        /// <summary>
        /// 添加配置项
        /// </summary>
        public static void AddInOutGroupConfiginfo(ChanViewDetail detail,ContainerType containerType)
        {
            // Entries of GroupType.All are refused with an error message and are neither stored
            // nor hooked.
            if (detail.ChanGroupType != GroupType.All)
            {
                detail.ChanOrGroupNameChanged += new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
                detail.IsVisibleChanged += new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
                detail.IndexChanged += new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
                detail.ChanIndexChanged += new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
                detail.ResetViewChanged += new PropertyChangedEventHandler(inOutputGroupConfiginfo_ChangeView);
                detail.ChanIndexstrChanged += new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);

                // The new entry goes after the current highest Index of its container type. For
                // example, with Index 0, 1 and 2 present it gets 3, and in an empty container it
                // gets 0.
                detail.Index = GetNewInputAndOutputConfiginfoIndex(containerType);
                List<ChanViewMain> Mains = CurrentInOutputGroupConfiginfos.Where((info) => info.ContainType == containerType).ToList();
                // The first entry of a type creates that type's container in the current layout.
                // Otherwise the first matching container receives the entry.
                if (Mains.Count == 0)
                {
                    ChanViewMain main = new ChanViewMain()
                    {
                        ContainType = containerType,
                    };
                    // A fresh ChanViewMain may not have its list initialised, so one is created
                    // before adding.
                    if (main.ChanViewDetailList == null)
                    {
                        main.ChanViewDetailList = new List<ChanViewDetail>();
                    }
                    main.ChanViewDetailList.Add(detail);
                    CurrentInOutputGroupConfiginfos.Add(main);
                    SetchanViewMainIsvisible(main);
                }
                else
                {
                    Mains[0].ChanViewDetailList.Add(detail);
                    SetchanViewMainIsvisible(Mains[0]);
                }
                SaveModuleConfig();
            }
            else
            {
                MsgBoxEx.Error(Resources.InputAndOutputManager_Add);
            }
        }
        /// <summary>
        /// 获取新的InputAndOutputConfiginfo Index
        /// </summary>
        /// <returns></returns>
        private static int GetNewInputAndOutputConfiginfoIndex(ContainerType containerType)
        {
            // Each container of the type is visited, and the last one that has entries decides the
            // result. Containers that are empty or missing leave the result at 0.
            int newIndex = 0;
            foreach (var item in CurrentInOutputGroupConfiginfos.Where((cv)=>cv.ContainType == containerType).ToList())
            {
                if (item.ChanViewDetailList.Count > 0)
                {
                    List<ChanViewDetail> chanview = item.ChanViewDetailList.OrderByDescending(cm => cm.Index).ToList();
                    newIndex = chanview[0].Index + 1;
                }
            }
            return newIndex;
        }
        /// <summary>
        /// 获取新的InputAndOutputConfiginfo ID
        /// </summary>
        /// <returns></returns>
        public static int GetNewInputAndOutputConfiginfoID(ContainerType containerType)
        {
            // Works like GetNewInputAndOutputConfiginfoIndex but uses ID, so a new ID is one above
            // the highest ID in the container. An ID freed by removal is not reused unless it was
            // the highest.
            int newIndex = 0;
            foreach (var item in CurrentInOutputGroupConfiginfos.Where((cv) => cv.ContainType == containerType).ToList())
            {
                if (item.ChanViewDetailList.Count > 0)
                {
                    List<ChanViewDetail> chanview = item.ChanViewDetailList.OrderByDescending(cm => cm.ID).ToList();
                    newIndex = chanview[0].ID + 1;
                }
            }
            return newIndex;
        }
        /// <summary>
        /// 移除配置项
        /// </summary>
        public static void RemoveInputAndOutputConfiginfo(ChanViewDetail detail, ContainerType containerType)
        {
            // Detaching the handlers stops the removed entry from triggering saves or view resets
            // if it is still changed elsewhere.
            detail.ChanOrGroupNameChanged -= new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
            detail.IsVisibleChanged -= new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
            detail.IndexChanged -= new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
            detail.ChanIndexChanged -= new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
            detail.ResetViewChanged -= new PropertyChangedEventHandler(inOutputGroupConfiginfo_ChangeView);

            // The entry is removed from every container of the type, and each container's
            // visibility is then recomputed without it.
            foreach (ChanViewMain main in CurrentInOutputGroupConfiginfos.Where(cm => cm.ContainType == containerType))
            {
                main.ChanViewDetailList.Remove(detail);
                SetchanViewMainIsvisible(main);
            }
            // This runs after removal, so the removed entry itself is not renumbered. The entries
            // that follow close the gap.
            RetSetInputAndOutputConfiginfoIndex(detail,containerType);
            
            SaveModuleConfig();
        }
        /// <summary>
        /// 重新设置InputAndOutputConfiginfoIndex
        /// </summary>
        private static void RetSetInputAndOutputConfiginfoIndex(ChanViewDetail currentdetail, ContainerType containerType)
        {
            // Every entry above the removed Index moves down by one. For example, if Index 0 to 4
            // exist and Index 2 is removed, the old 3 and 4 become 2 and 3.
            int Index_Current = currentdetail.Index;
            foreach (ChanViewMain main in CurrentInOutputGroupConfiginfos.Where(cv => cv.ContainType == containerType).ToList())
            {
                foreach (ChanViewDetail detail in main.ChanViewDetailList.Where(cd => cd.Index > Index_Current))
                {
                    detail.Index -= 1;
                }
            }
        }
        /// <summary>
        /// 移动视图的Index
        /// </summary>
        public static void MoveConfiginfoIndex(int tagetID, int sourceID, ContainerType containType)
        {
            // Both IDs must exist in the first container of the type, because ToList()[0] throws
            // when a lookup finds nothing.
            int tagetIndex = CurrentInOutputGroupConfiginfos.Where(cigc => cigc.ContainType == containType).ToList()[0].ChanViewDetailList.Where(cvdl => cvdl.ID == tagetID).ToList()[0].Index;
            ChanViewDetail sourceDetail = CurrentInOutputGroupConfiginfos.Where(cigc => cigc.ContainType == containType).ToList()[0].ChanViewDetailList.Where(cvdl => cvdl.ID == sourceID).ToList()[0];
            int sourceIndex = sourceDetail.Index;
            // Moving forward shifts the entries in (source, target] down by one. For example, if
            // Index 0 to 4 exist and the entry at 1 moves to 3, the old 2 and 3 become 1 and 2,
            // and the source takes 3.
            if (tagetIndex > sourceIndex)
            {
                var changeIndexs = CurrentInOutputGroupConfiginfos.Where(cigc => cigc.ContainType == containType).ToList()[0].ChanViewDetailList.Where(cvdl => cvdl.Index > sourceIndex && cvdl.Index <= tagetIndex).ToList();
                foreach (var item in changeIndexs)
                {
                    // Handlers are detached during the shift so that these intermediate Index
                    // changes raise neither per-item saves nor view resets.
                    item.IndexChanged -= new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
                    item.ResetViewChanged -= new PropertyChangedEventHandler(inOutputGroupConfiginfo_ChangeView);
                    item.ChanIndexstrChanged -= new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
                    item.Index--;
                    item.IndexChanged += new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
                    item.ResetViewChanged += new PropertyChangedEventHandler(inOutputGroupConfiginfo_ChangeView);
                    item.ChanIndexstrChanged += new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
                }
            }
            else if (tagetIndex < sourceIndex)
            {
                var changeIndexs = CurrentInOutputGroupConfiginfos.Where(cigc => cigc.ContainType == containType).ToList()[0].ChanViewDetailList.Where(cvdl => cvdl.Index < sourceIndex && cvdl.Index >= tagetIndex).ToList();
                foreach (var item in changeIndexs)
                {
                    item.IndexChanged -= new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
                    item.ResetViewChanged -= new PropertyChangedEventHandler(inOutputGroupConfiginfo_ChangeView);
                    item.ChanIndexstrChanged -= new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
                    item.Index++;
                    item.IndexChanged += new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
                    item.ResetViewChanged += new PropertyChangedEventHandler(inOutputGroupConfiginfo_ChangeView);
                    item.ChanIndexstrChanged += new PropertyChangedEventHandler(inOutputGroupConfiginfo_Changed);
                }
            }
            // Only ResetViewChanged is detached from the source. Its IndexChanged handler stays
            // attached, so any save it raises happens after all the shifts above.
            sourceDetail.ResetViewChanged -= new PropertyChangedEventHandler(inOutputGroupConfiginfo_ChangeView);
            sourceDetail.Index = tagetIndex;
            sourceDetail.ResetViewChanged += new PropertyChangedEventHandler(inOutputGroupConfiginfo_ChangeView);
        }
        /// <summary>
        /// 保存通道界面配置文件
        /// </summary>
        public static void SaveModuleConfig()
        {
            // The lock is taken on the current list object, which is replaced when the layout key
            // changes. Saving is skipped while the current layout has no containers, but when it
            // runs, every layout is written.
            lock (CurrentInOutputGroupConfiginfos)
            {
                if (CurrentInOutputGroupConfiginfos.Count > 0)
                {
                    ConfigFile.SaveConfig(AllInOutputGroupConfiginfos, InpOutpGroupConfigName);
                }
            }
        }
    }
    /// <summary>
    /// One stored layout: the key is written as a Version attribute, and each container becomes a
    /// repeated ChanView element with no wrapping list element.
    /// </summary>
    [Serializable]
    public class InpOutpGroupConfigInfo
    {
        [XmlAttribute("Version")]
        public string Version
        {
            get;
            set;
        }
        [XmlElement("ChanView")]
        public List<ChanViewMain> ChanViewList
        {
            get;
            set;
        }
    }
    /// <summary>
    /// A container of one type (input or output) holding its entries as repeated Detail elements.
    /// Its visibility is stored as an attribute.
    /// </summary>
    [Serializable]
    public class ChanViewMain
    {
        /// <summary>
        /// Raised only by the IsVisible setter when the value changes. For loaded layouts, Init
        /// attaches the menu update.
        /// </summary>
        public event PropertyChangedEventHandler IsVisibleChanged;
        [XmlAttribute("ContainType")]
        public ContainerType ContainType
        {
            get;
            set;
        }
        [XmlAttribute]
        public bool IsVisible
        {
            get { return isVisible; }
            set
            {
                // Assigning the current value raises nothing. This stops SetchanViewMainIsvisible
                // from re-notifying the menu on every recalculation.
                if (isVisible != value)
                {
                    isVisible = value;
                    if (IsVisibleChanged != null)
                        IsVisibleChanged(this, new PropertyChangedEventArgs("IsVisible"));
                }
            }
        }
        /// <summary>
        /// Containers start hidden until SetchanViewMainIsvisible or the file sets them visible.
        /// </summary>
        private bool isVisible = false;

        [XmlElement("Detail")]
        public List<ChanViewDetail> ChanViewDetailList
        {
            get;
            set;
        }
    }
}
