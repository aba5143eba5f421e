/*
 * Holds one channel or group entry of a view configuration, which XmlSerializer reads and writes
 * as attributes, and raises change events for its name, index, visibility and channel list. The
 * channel list is kept in two forms: a comma-separated string persisted under the "ChanIndex"
 * attribute, and an int array. Setting either form updates the other. For group types other than
 * Chan, setting the array also changes IsVisible, so one assignment can raise visibility and
 * reset-view events as well as the list event. Each event has its own delegate field, and each
 * setter that raises an event first checks that the new value is unequal to the stored one.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Smart.WinUI.View;

namespace Smart.WinUI.Configuration
{
    /// <summary>
    /// Every persisted member is marked XmlAttribute, so an entry serializes as a single element
    /// holding only attributes; members marked XmlIgnore are rebuilt from other members or not
    /// kept.
    /// </summary>
    [Serializable()]
    public class ChanViewDetail
    {
        /// <summary>
        /// Each event has its own backing delegate, so a subscriber is called only for the property
        /// it cares about. The synchronized add and remove accessors lock on this instance while
        /// the delegate is combined.
        /// </summary>
        private PropertyChangedEventHandler myChanOrGroupNamePropertyChanged;
        public event PropertyChangedEventHandler ChanOrGroupNameChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { myChanOrGroupNamePropertyChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { myChanOrGroupNamePropertyChanged -= value; }
        }


        private PropertyChangedEventHandler myIsVisiblePropertyChanged;
        public event PropertyChangedEventHandler IsVisibleChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { myIsVisiblePropertyChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { myIsVisiblePropertyChanged -= value; }
        }

        private PropertyChangedEventHandler myIndexPropertyChanged;
        public event PropertyChangedEventHandler IndexChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { myIndexPropertyChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { myIndexPropertyChanged -= value; }
        }

        private PropertyChangedEventHandler myChanIndexPropertyChanged;
        public event PropertyChangedEventHandler ChanIndexChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { myChanIndexPropertyChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { myChanIndexPropertyChanged -= value; }
        }

        private PropertyChangedEventHandler myChanIndexstrPropertyChanged;
        public event PropertyChangedEventHandler ChanIndexstrChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { myChanIndexstrPropertyChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { myChanIndexstrPropertyChanged -= value; }
        }

        /// <summary>
        /// Only the IsVisible setter raises this event, and it passes "IsVisible" as the property
        /// name.
        /// </summary>
        private PropertyChangedEventHandler myResetViewPropertyChanged;
        public event PropertyChangedEventHandler ResetViewChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { myResetViewPropertyChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { myResetViewPropertyChanged -= value; }
        }

        private int index;
        [XmlAttribute()]
        public int Index
        {
            get { return index; }
            set
            {
                // The equality guard keeps reassigning the same index from raising IndexChanged.
                if (index != value)
                {
                    index = value;
                    if (myIndexPropertyChanged != null)
                    {
                        myIndexPropertyChanged(this, new PropertyChangedEventArgs("Index"));
                    }
                   
                }
            }
        }

        /// <summary>
        /// Index is zero-based, while this gives the one-based number, e.g. Index 0 gives 1. It is
        /// not serialized and has no change event.
        /// </summary>
        [XmlIgnore()]
        public int ChanOrGroupIndex
        {
            get { return index + 1; }
        }

        private string chanOrGroupName;
        [XmlAttribute()]
        public string ChanOrGroupName
        {
            get { return chanOrGroupName; }
            set
            {
                if (chanOrGroupName != value)
                {
                    // A null name is stored as "", so the getter returns null only if nothing was
                    // ever assigned.
                    if (value == null)
                    {
                        chanOrGroupName = "";
                    }
                    else
                    {
                        chanOrGroupName = value;
                    }
                    if (myChanOrGroupNamePropertyChanged != null)
                    {
                        myChanOrGroupNamePropertyChanged(this, new PropertyChangedEventArgs("ChanOrGroupName"));
                    }
                }
            }
        }

        /// <summary>
        /// The view and group types are plain auto-properties with no events. The ChanIndex setter
        /// reads ChanGroupType to decide whether the list drives visibility.
        /// </summary>
        [XmlAttribute("ChanViewType")]
        public ViewType ChanViewType
        {
            get;
            set;
        }

        [XmlAttribute()]
        public GroupType ChanGroupType
        {
            get;
            set;
        }

        private bool isVisible;
        [XmlAttribute()]
        public bool IsVisible
        {
            get { return isVisible; }
            set
            {
                if (isVisible != value)
                {
                    isVisible = value;
                    if (myIsVisiblePropertyChanged != null)
                    {
                        myIsVisiblePropertyChanged(this, new PropertyChangedEventArgs("IsVisible"));
                    }
                    // The same change is announced a second time through ResetViewChanged, after
                    // IsVisibleChanged.
                    if (myResetViewPropertyChanged != null)
                    {
                        myResetViewPropertyChanged(this, new PropertyChangedEventArgs("IsVisible"));
                    }
                }
            }
        }

        /// <summary>
        /// Starts as "" rather than null, so the getter and the comparison below work before any
        /// value is loaded.
        /// </summary>
        private string chanIndexes = "";
        [XmlAttribute("ChanIndex")]
        public string ChanIndexstr
        {
            get
            {
                return chanIndexes;
            }
            set
            {
                if (chanIndexes != value)
                {
                    chanIndexes = value;
                    // Empty entries are dropped, so "3,,5" gives {3, 5}. Convert.ToInt32 accepts
                    // surrounding spaces, so " 5" parses, but a non-numeric entry throws
                    // FormatException.
                    var chanIndexStrArray = chanIndexes.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // Going through ChanIndex rebuilds chanIndexes from the parsed numbers, so "3,
                    // 5," is stored as "3,5". ChanIndexChanged, and any visibility events, fire
                    // before ChanIndexstrChanged.
                    this.ChanIndex = chanIndexStrArray.Select(i => Convert.ToInt32(i)).ToArray();
                    if (myChanIndexstrPropertyChanged != null)
                    {
                        myChanIndexstrPropertyChanged(this, new PropertyChangedEventArgs("ChanIndexstr"));
                    }
                }
            }
        }

        private int[] chanIndex = new int[] { };
        [XmlIgnore()]
        public int[] ChanIndex
        {
            get { return chanIndex; }
            set
            {
                // The comparison is by reference, so any new array passes, even one with the same
                // contents.
                if (chanIndex != value)
                {
                    // For groups other than Chan, visibility follows the list: an empty list hides
                    // the entry, and going from empty to non-empty shows it once the entry is in
                    // use (InpOutpGroupConfig attaches ChanIndexChanged after loading), so the
                    // IsVisible read from XML before the list is kept. A change between two
                    // non-empty lists leaves visibility as it was.
                    if (ChanGroupType != GroupType.Chan)
                    {
                        if (value == null||value.Length==0)
                        {
                            this.IsVisible = false;
                        }
                        else if (value != null && chanIndex.Length ==0 && value.Length > 0 && myChanIndexPropertyChanged != null)
                        {
                            this.IsVisible = true;
                        }
                    }
                   
                   
                    // Null becomes an empty array, so readers of ChanIndex never get null after a
                    // set.
                    chanIndex = value ?? new int[] { };
                    // An empty list needs an explicit reset, because the loop below assigns the
                    // string only when there is at least one element.
                    if (chanIndex.Length == 0)
                    {
                        chanIndexes = "";
                    }
                    // The first element replaces the old string and the rest are appended with
                    // commas, e.g. {3, 5} gives "3,5". Setting the array directly raises only
                    // ChanIndexChanged, not ChanIndexstrChanged.
                    for (int j = 0; j < chanIndex.Length; j++)
                    {
                        if (j == 0)
                        {
                            chanIndexes = chanIndex[j].ToString().Trim();
                        }
                        else
                        {
                            chanIndexes = chanIndexes + "," + chanIndex[j].ToString().Trim();
                        }
                    }
                    if (myChanIndexPropertyChanged != null)
                    {
                        myChanIndexPropertyChanged(this, new PropertyChangedEventArgs("ChanIndex"));
                    }
                   
                }
            }
        }

        /// <summary>
        /// The detail text is neither serialized nor announced by an event.
        /// </summary>
        private string chanIndexDetail = "";
        [XmlIgnore()]
        public string ChanIndexDetail
        {
            get
            {
                return chanIndexDetail;
            }
            set
            {
                if (chanIndexDetail != value)
                {
                    chanIndexDetail = value;
                }
            }
        }

        /// <summary>
        /// ID is persisted as an attribute but has no change event.
        /// </summary>
        private int id;
        [XmlAttribute()]
        public int ID
        {
            get { return id; }
            set
            {
                if (id != value)
                {
                    id = value;
                }
            }
        }
    }
}
