/*
 * Base for objects whose values are synced with device structs. The RelaType attribute names the
 * struct type, and FillAudioStruct and FillParams convert to and from it. InitCompileDic uses
 * reflection to flatten every Compile-marked member, including nested objects and lists, into
 * NotifyValueInfo entries that record each value's field index and position path. BytesData holds
 * a raw byte image that UpdateByteDataFromDevice patches and GetDiff compares against an older
 * copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Smart.Basic
{
    [Serializable]
    public abstract class NotifyData:IDisposable
    {
        public abstract object FillAudioStruct();
        public abstract void FillParams(object Aud_struct);
        /// <summary>
        /// Raw byte image; it is not allocated here, so it must be set before
        /// UpdateByteDataFromDevice copies into it.
        /// </summary>
        public byte[] BytesData;

        /// <summary>
        /// 配置文件路径(用于保存加载配置文件)
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string Path { get; set; }

        [System.ComponentModel.Browsable(false)]
        public Type StructType
        {
            // Returns the struct type from the first RelaType attribute found, inherited ones
            // included, or null when there is none.
            get
            {
                RelaTypeAttribute[] relaArr = (RelaTypeAttribute[])this.GetType().GetCustomAttributes(typeof(RelaTypeAttribute), true);
                if (relaArr.Length > 0)
                {
                    return relaArr[0].RelativeStruct;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Classifies a member value so InitCompileDic knows how to walk it. A notify value counts
        /// as simple only when it holds a string or a value type; a null value is judged by the
        /// type the notify value is declared to hold.
        /// </summary>
        public static SyncType GetSyncType(object obj)
        {
            if (obj is INotifyValue)
            {
                // Example: a NotifyValue<string> holding null is judged by string, so it counts as
                // simple.
                Type valueType = (obj as INotifyValue).Value != null ? (obj as INotifyValue).Value.GetType() : obj.GetType().GetGenericArguments()[0];
                if (valueType == typeof(string) || valueType.IsValueType)
                    return SyncType.SimpleObj;
            }
            if (obj is NotifyData)
            {
                return SyncType.ComplexObj;
            }
            // A list is judged by its first element only. Notify values make a simple collection,
            // and nested objects or inner simple lists make a complex collection. An empty list or
            // any other first element gives None, so nothing is collected from it.
            if (obj is IList)
            {
                if ((obj as IList).Count > 0)
                {
                    IEnumerator ie = (obj as IList).GetEnumerator();
                    ie.MoveNext(); ;
                    object data=ie.Current;
                    SyncType type = GetSyncType(data);
                    switch (type)
                    {
                        case SyncType.SimpleObj:
                            return SyncType.SimpleCollection;                            
                        case SyncType.ComplexObj:
                        case SyncType.SimpleCollection:
                            return SyncType.ComplexCollection;
                    }
                }
            }
            return SyncType.None;
        }

        /// <summary>
        /// Returns the first CompileAttribute on the member, searching inherited ones too, or null.
        /// </summary>
        private CompileAttribute GetCompile(MemberInfo item)
        {
            if (item == null)
                return null;
            object[] attrs=item.GetCustomAttributes(typeof(CompileAttribute),true);
            if (attrs.Length>0)
            {
                return attrs[0] as CompileAttribute;
            }
            return null;
        }

        /// <summary>
        /// Walks the public fields, then the public properties, of the runtime type, skipping
        /// members without a Compile attribute. itemIndexList is this object's position path inside
        /// enclosing lists; it is copied and never changed, so sibling entries do not share it.
        /// </summary>
        protected List<NotifyValueInfo> InitCompileDic(List<int> itemIndexList,CompileFiledType parentType)
        {
            List<NotifyValueInfo> values = new List<NotifyValueInfo>();
            FieldInfo[] fields = this.GetType().GetFields();
            PropertyInfo[] props = this.GetType().GetProperties();
            List<MemberInfo> members = new List<MemberInfo>();
            members.AddRange(fields.Cast<MemberInfo>());
            members.AddRange(props.Cast<MemberInfo>());
            foreach (MemberInfo item in members)
            {
                CompileAttribute attr = GetCompile(item);
                if (attr != null)
                {
                    object data=null;
                    if (item is FieldInfo)
                    {
                        data = (item as FieldInfo).GetValue(this);
                    }
                    else
                    {
                        data = (item as PropertyInfo).GetValue(this, null);
                    }
                    // The value currently stored in the member decides the case, so a null or
                    // empty member contributes nothing.
                    SyncType type = GetSyncType(data);
                    int i = 0;
                    switch (type)
                    {
                        case SyncType.SimpleObj:
                            // A single entry keeps the parent's field type and path unchanged.
                            NotifyValueInfo nvi = new NotifyValueInfo(data as INotifyValue);
                            nvi.FieldInfo = new StructFieldInfo() 
                            { 
                                Type = parentType,
                                FieldIndex = attr.StructFieldIndex, 
                                FieldName = item.Name,
                                ItemIndexs = itemIndexList.ToArray() ,
                                DisplayDecimalOffset=attr.DisplayDecimalOffset,
                                NotSendToDevice=attr.NotSendToDevice
                            };
                            values.Add(nvi);
                            break;
                        case SyncType.ComplexObj:
                            // A nested object adds its own members with the same path and type;
                            // the outer member's attribute is not used for them.
                            values.AddRange((data as NotifyData).InitCompileDic(itemIndexList, parentType));
                            break;
                        case SyncType.SimpleCollection:
                            // Each element must be a notify value, or the cast throws; its
                            // position is appended to the path. Example: a list of three at the
                            // top level gives the paths [0], [1] and [2], all with the same field
                            // index.
                            i = 0;
                            foreach (object nvitem in data as IList)
                            {
                                INotifyValue nv = (INotifyValue)nvitem;
                                NotifyValueInfo nvi1 = new NotifyValueInfo(nv);
                                List<int> indexList = new List<int>(itemIndexList);
                                indexList.Add(i);
                                nvi1.FieldInfo = new StructFieldInfo() 
                                { 
                                    Type = CompileFiledType.Collection,
                                    FieldIndex = attr.StructFieldIndex,
                                    FieldName = item.Name, 
                                    ItemIndexs = indexList.ToArray(), 
                                    DisplayDecimalOffset = attr.DisplayDecimalOffset,
                                    NotSendToDevice=attr.NotSendToDevice
                                };
                                values.Add(nvi1);
                                i++;
                            }
                            break;
                        case SyncType.ComplexCollection:
                            i = 0;
                            foreach (object nd in data as IList)
                            {
                                List<int> indexList = new List<int>(itemIndexList);
                                indexList.Add(i);
                                // Example: if element 1 of the outer list is an inner list of
                                // values, the third value in it gets the path [1, 2].
                                if (nd is NotifyData)
                                    values.AddRange((nd as NotifyData).InitCompileDic(indexList, CompileFiledType.Collection));
                                else
                                {
                                    // An inner list of notify values: each value adds its own
                                    // position to the path.
                                    int j = 0;
                                    foreach (INotifyValue nv in nd as IList)
                                    {
                                        NotifyValueInfo nvi2 = new NotifyValueInfo(nv);
                                        nvi2.FieldInfo = new StructFieldInfo()
                                        {
                                            Type = CompileFiledType.Collection,
                                            FieldIndex = attr.StructFieldIndex,
                                            FieldName = item.Name,
                                            ItemIndexs = indexList.Concat(new[] { j++ }).ToArray(),
                                            DisplayDecimalOffset = attr.DisplayDecimalOffset,
                                            NotSendToDevice = attr.NotSendToDevice
                                        };
                                        values.Add(nvi2);
                                    }
                                }
                                i++;
                            }
                            break;
                    }
                    
                }
            }
            return values;
        }

        /// <summary>
        /// Copies length bytes from the start of data into BytesData at offset; Array.Copy throws
        /// if BytesData is null or too short.
        /// </summary>
        public void UpdateByteDataFromDevice(int offset, byte[] data, int length)
        {
            Array.Copy(data, 0, BytesData, offset, length);
        }

        /// <summary>
        /// Finds the runs where data differs from oldBytes, which must be at least as long. Returns
        /// one span from the first changed byte to the end of the last run, including any unchanged
        /// bytes in between. When nothing differs, offset and diffdata keep their incoming values.
        /// </summary>
        public void GetDiff(byte[] oldBytes, byte[] data, ref int offset, ref byte[] diffdata)
        {
            List<int> offList = new List<int>();
            List<int> countList = new List<int>();
            
            int index = 0;
            int count = 0;
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] != oldBytes[i])
                {
                    byte[] tempData = new byte[data.Length];
                    tempData[0] = data[i];
                    index = i;
                    int j = 0;
                    // Example: old {0,0,0,0,0} and new {0,7,0,9,9} give runs (1, length 1) and (3,
                    // length 2). After each run, the outer loop's increment skips the byte that
                    // ended it, which is unchanged.
                    for (; i <= data.Length; i++)
                    {
                        if (i < data.Length && data[i] != oldBytes[i])
                        {
                            count++;
                            tempData[j] = data[i];
                            j++;
                        }
                        else
                        {
                            // A run is recorded when an unchanged byte or the end of data ends
                            // it.
                            offList.Add(index);
                            countList.Add(count);
                            count = 0;
                            break;
                        }
                    }


                }
            }

            if (offList.Count > 0)
            {
                offset = offList[0];
                // From the example: 3 - 1 + 2 = 4, so offset is 1 and diffdata is {7,0,9,9}.
                int len = offList[offList.Count - 1] - offList[0] + countList[offList.Count - 1];
                diffdata = new byte[len];
                Array.Copy(data, offList[0], diffdata, 0, len);
            }
        }

        #region IDisposable 成员

        /// <summary>
        /// 这里目前不需要释放任何非托管资源。
        /// </summary>
        public void Dispose()
        {
           
        }

        #endregion
    }
}
