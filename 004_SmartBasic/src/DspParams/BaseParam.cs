/*
 * Base for DSP module parameters. Construction runs the virtual InitParam so subclasses can set
 * ranges and handlers. The field list used for syncing is built on first read by walking the
 * object's Compile-marked members. Clone and the copy constructor copy the identifying values and
 * leave the field list to be rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Smart.Basic.DspParams
{
    [Serializable]
    /// <summary>
    /// 模块参数基类，包含通用的属性和方法
    /// </summary>
    public class BaseParam : NotifyData, ICloneable
    {
        /// <summary>
        /// 参数名。每个参数可定制一个参数名。可用作页面显示名称
        /// </summary>
        public string Name { get; set; }
        public int CompileIndex { get; set; }
        public int CompileType { get; set; }
        public int ChnnIndex { get; set; }


        /// <summary>
        /// 参数下通知改体字段集合 
        /// </summary>
        [XmlIgnore()]
        public List<NotifyValueInfo> CompileFiledList
        {
            get
            {
                if (compileFiledList == null)
                {
                    // Built once per instance and cached; later reads reuse the same list.
                    compileFiledList = GetAllCompileFiledInfo();
                }
                return compileFiledList;
            }
        }

        private List<NotifyValueInfo> compileFiledList;

        /// <summary>
        /// InitParam runs from here, before a subclass constructor body; subclass field
        /// initializers have already run, so overrides can use their own fields.
        /// </summary>
        public BaseParam()
        {
            InitParam();
        }

     
        /// <summary>
        /// 子类重写设定自己特有的参数转换方式
        /// </summary>
        public virtual void InitParam()
        {
            
        }

        public override object FillAudioStruct()
        {
            return 0;
        }

        public override void FillParams(object Aud_struct)
        {
           
        }

        /// <summary>
        /// 设置整套参数
        /// 将参数值覆盖
        /// </summary>
        /// <param name="param"></param>
        public virtual void SetParamValue(BaseParam param)
        {
        }


        protected virtual List<NotifyValueInfo> GetAllCompileFiledInfo()
        {
            // Starts with an empty index path and the Simple field type. Every entry, including
            // those found in nested objects, is tagged with this top-level parameter.
            List<NotifyValueInfo> values = InitCompileDic(new List<int>(), CompileFiledType.Simple);
            values.ForEach(info =>
                {
                    info.Param = this;
                });
            return values;
        }
        /// <summary>
        /// Copy constructor: BytesData is shared with the source, not duplicated. The field list
        /// is rebuilt for this instance on first read.
        /// </summary>
        protected BaseParam(BaseParam param)
        {
            this.Name = param.Name;
            this.Path = param.Path;
            this.CompileIndex = param.CompileIndex;
            this.CompileType = param.CompileType;
            this.ChnnIndex = param.ChnnIndex;
            this.BytesData = param.BytesData;
            this.compileFiledList = null;
        }

        public virtual object Clone()
        {
            return new BaseParam(this);
        }
    }
}
