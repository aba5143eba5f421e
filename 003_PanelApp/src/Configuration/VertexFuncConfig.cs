/*
 * Holds one node of an XML-serialized tree of function settings, with display, value and tag
 * attributes plus a list of child nodes, and Clone copies the whole subtree recursively. The
 * comma-separated ControlTypeStr attribute is parsed into the ControlTypes array each time it is
 * set to a new value, so the array follows whatever the serializer reads. Members marked
 * XmlIgnore, and the public GenerateIndexs field, exist only at runtime and are not written to
 * XML.
 */
using ZenriLor;
using Smart.Basic;
using Smart.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace PanelApp.Configuration
{
    public class VertexFuncConfig : ICloneable
    {
        public VertexFuncConfig()
        { 
            // The child list is created here so that Clone and the serializer can iterate or add
            // to it without first checking for null.
            FuncConfigList = new List<VertexFuncConfig>();
        }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlIgnore]
        public string Text { get; set; }

        [XmlAttribute]
        public bool NodeCollapse { get; set; }

        [XmlAttribute]
        public string DspConfigName{get;set;}

        [XmlAttribute]
        public string DspFieldName{get;set;}

        public const string GenerateWildcard = "$i";

        private string controlTypeStr;
        [XmlAttribute]
        public string ControlTypeStr 
        { 
            get 
            {
                return controlTypeStr;
            }
            set 
            {
                // The string is parsed only when it changes, so setting the same string again
                // keeps the current ControlTypes array.
                if (controlTypeStr != value)
                {
                    controlTypeStr = value;
                    if (!string.IsNullOrEmpty(controlTypeStr))
                    {
                        string[] cs = controlTypeStr.Split(',');
                        // For example, "1, 3,5" becomes {1, 3, 5}. A non-numeric piece makes
                        // Convert.ToInt32 throw FormatException, and so does an empty piece such
                        // as the one a trailing comma leaves.
                        ControlTypes = (from t in cs select Convert.ToInt32(t.Trim())).ToArray();
                    }
                    else
                    {
                        // A null or empty string gives a null array, not an empty one.
                        ControlTypes = null;
                    }
                }
            }
        }

        [XmlIgnore]
        public int[] ControlTypes { get;set; }

        private ZenriLor.TypeEnum valueType = TypeEnum.None;
        [XmlAttribute]
        public ZenriLor.TypeEnum ValueType {
            get 
            {
                return valueType;
            }
            set 
            {
                valueType = value;
            }
        }

        [XmlAttribute]
        public Algorithm Algo { get; set; }

        [XmlAttribute]
        public TagType TagType { get; set; }

        [XmlAttribute]
        public string Tag { get; set; }

        [XmlIgnore]
        public Smart.Basic.NotifyValueInfo NotifyInfo { get; set; }


        [XmlAttribute]
        public GenerateType GenerateSubType { get; set; }

        private int valueOffset = -1;
        [XmlAttribute]
        public int ValueOffset
        {
            get 
            {
                return valueOffset; 
            }
            set
            {
                valueOffset = value;
            }
        }

        public List<VertexFuncConfig> FuncConfigList { get; set; }

        /// <summary>
        /// Clone copies this list with ToList, so a clone's list can be changed without touching
        /// the source's list.
        /// </summary>
        [XmlIgnore]
        public List<int> GenerateIndexs = new List<int>();

        [XmlIgnore]
        public VertexFuncConfig ParentFunc { get; set; }


        private int prefixNameIndex = -1;
        [XmlAttribute]
        public int PrefixNameIndex
        {
            get
            {
                return prefixNameIndex;
            }
            set
            {
                prefixNameIndex = value;
            }
        }

        /// <summary>
        /// Text and ParentFunc are not copied, so in the clone they start unset.
        /// </summary>
        public object Clone()
        {
            VertexFuncConfig target = new VertexFuncConfig();
            target.Name = Name;
            target.DspConfigName = DspConfigName;
            target.DspFieldName = DspFieldName;
            target.NodeCollapse = NodeCollapse;
            target.Algo = Algo;
            // Going through the ControlTypeStr setter parses the string again, so the clone gets
            // its own ControlTypes array.
            target.ControlTypeStr = ControlTypeStr;
            target.GenerateSubType = GenerateSubType;
            target.PrefixNameIndex = PrefixNameIndex;
            target.TagType = TagType;
            target.Tag = Tag;
            target.ValueOffset = ValueOffset;
            target.ValueType = ValueType;
            // Each child is cloned recursively through this same method, so the whole subtree is
            // duplicated. The cloned children's ParentFunc is not set here.
            target.FuncConfigList = (from f in FuncConfigList select f.Clone() as VertexFuncConfig).ToList();
            target.GenerateIndexs = GenerateIndexs.ToList();
            target.NotifyInfo = NotifyInfo;

            return target;
        }

    }
}
