/*
 * Holds one DSP entry of an XML configuration: a name, a type, a compile mode, two comma-separated
 * number lists and a list of name/value pairs. XmlSerializer reads and writes each number list as
 * a string attribute. Setting either string also parses it into a matching int array that the
 * serializer ignores, so after deserialization callers can read the arrays directly. The custom
 * pairs are written as a "Propertys" element that holds PropertyValue items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Smart.Basic.Configuration
{
    public class DspConfig
    {
        /// <summary>
        /// Backing strings for the two list attributes. They stay null until a setter runs, and
        /// CompileIndex and InNum stay null with them.
        /// </summary>
        string compileIndexs = null;
        string inNums = null;

        /// <summary>
        /// DSP的名字
        /// </summary>
        [XmlAttribute()]
        public string DspName { get; set; }

        /// <summary>
        /// DSP类型
        /// </summary>
        [XmlAttribute()]
        public string DspType { get; set; }

        /// <summary>
        /// 编译(0)/不编译(1)/预留(2)
        /// </summary>
        [XmlAttribute()]
        public int CompileType { get; set; }

        /// <summary>
        /// 编译索引号
        /// </summary>
        [XmlAttribute()]
        public string CompileIndexs
        {
            get
            {
                return compileIndexs;
            }
            set
            {
                this.compileIndexs = value;
                // Splits on commas and drops empty pieces, then converts each piece, so "1,,3"
                // gives [1, 3]. A null value throws here. A piece that is not an integer makes
                // Convert.ToInt32 throw after the backing string has already been stored.
                string[] strs = this.compileIndexs.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                this.CompileIndex = strs.Select(i => Convert.ToInt32(i)).ToArray();
            }
        }

        /// <summary>
        /// 输入通道数
        /// </summary>
        [XmlAttribute()]
        public string InNums
        {
            get
            {
                return inNums;
            }
            set
            {
                this.inNums = value;
                // Parsed the same way as CompileIndexs, so "2,4" gives InNum = [2, 4].
                string[] strs = this.inNums.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                this.InNum = strs.Select(i => Convert.ToInt32(i)).ToArray();
            }
        }

        /// <summary>
        /// 仅用于XML，不支持Array的XML反序列化问题
        /// </summary>
        [XmlIgnore()]
        public int[] CompileIndex { get; private set; }

        /// <summary>
        /// 仅用于XML，不支持Array的XML反序列化问题
        /// </summary>
        [XmlIgnore()]
        public int[] InNum { get; private set; }

        /// <summary>
        /// 自定义参数列表集合
        /// </summary>
        [XmlArray("Propertys")]
        public List<PropertyValue> CustomPropertys
        {
            get;
            set;
        }
    }

    /// <summary>
    /// A name/value pair stored as two XML attributes. XmlSerializer needs the parameterless
    /// constructor to rebuild each item when it reads the list back.
    /// </summary>
    public class PropertyValue
    {
        public PropertyValue()
        {
        }
        public PropertyValue(string name,string value)
        {
            this.Name = name;
            this.Value = value;
        }
        [XmlAttribute()]
        public string Name
        {
            get;
            set;
        }
        [XmlAttribute()]
        public string Value
        {
            get;
            set;
        }
    }
}
