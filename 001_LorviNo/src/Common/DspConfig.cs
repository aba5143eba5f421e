/*
 * Holds one DSP entry as it is read from or written to XML through XmlSerializer. The name, type
 * and compile setting are stored as attributes, and a list of name/value pairs sits under a
 * Propertys element. Two comma-separated attributes are turned into int arrays as soon as they are
 * assigned, so those arrays are filled only through the string setters, including during
 * deserialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace LorviNo.Common
{
    public class DspConfig
    {
        /// <summary>
        /// Backing text for CompileIndexs; the getter returns it unchanged and never rebuilds it
        /// from CompileIndex.
        /// </summary>
        private string compileIndexs;

        /// <summary>
        /// XML序列化的dsp名称(保留)
        /// </summary>
        [XmlAttribute]
        public string DspName { get; set; }
        /// <summary>
        /// XML序列化的dsp类型(保留)
        /// </summary>
        [XmlAttribute]
        public string DspType { get; set; }
        /// <summary>
        /// XML序列化的dsp编译版本(保留)
        /// </summary>
        [XmlAttribute]
        public int CompileType { get; set; }
        /// <summary>
        /// XML序列化的编译版本列表(保留)
        /// </summary>
        [XmlAttribute]
        public string CompileIndexs
        {
            get
            {
                return compileIndexs;
            }
            set
            {
                compileIndexs = value;
                // Empty pieces are dropped, so "1,,3," gives [1, 3]. A null value throws here. A
                // non-numeric piece makes Convert.ToInt32 throw FormatException, which leaves the
                // new text stored but the array unchanged.
                string[] us = compileIndexs.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                CompileIndex = us.Select(i => Convert.ToInt32(i)).ToArray();
            }
        }

        private string inNums;
        /// <summary>
        /// XML序列化的区域内数量(保留)
        /// </summary>
        [XmlAttribute]
        public string InNums
        {
            get
            {
                return inNums;
            }
            set
            {
                inNums = value;
                // Parsed the same way as CompileIndexs, so "4,8" gives InNum = [4, 8] and the same
                // exceptions apply.
                string[] us = inNums.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                InNum = us.Select(i => Convert.ToInt32(i)).ToArray();
            }
        }
        /// <summary>
        /// 保存编译版本编号(保留)
        /// </summary>
        [XmlIgnore]
        public int[] CompileIndex { get; private set; }
        /// <summary>
        /// 保存区域内数量(保留)
        /// </summary>
        [XmlIgnore]
        public int[] InNum { get; private set; }

        /// <summary>
        /// 自定义属性的列表
        /// </summary>
        [XmlArray("Propertys")]
        public List<PropertyValue> CustomPropertys { get; set; }
    }


    public class PropertyValue
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create each item while reading
        /// the Propertys list.
        /// </summary>
        public PropertyValue()
        {

        }
        public PropertyValue(string name,string value)
        {
            Name = name;
            Value = value;
        }
        /// <summary>
        /// XML序列化的属性名称
        /// </summary>
        [XmlAttribute]
        public string Name { get; set; }
        /// <summary>
        /// XML序列化的属性值
        /// </summary>
        [XmlAttribute]
        public string Value { get; set; }
    }
}
