/*
 * Holds XML-serializable branding settings: a name, a set of model feature flags, and a list of
 * per-language company and software records. CompanyConfig owns one CompanyModelInfo and a list of
 * CompanyInfo entries, and creates both in its constructor, so a fresh instance never starts with
 * null members. CompanyInfo stores every value as an XML attribute and can be duplicated field by
 * field through Clone. CompanyModelInfo is a flat set of boolean attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Smart.WinUI.Configuration
{
    public class CompanyConfig
    {
        /// <summary>
        /// ModelInfo starts as an all-false CompanyModelInfo and CompanyInfos as an empty list.
        /// Callers can read flags or append entries without a null check, unless a setter later
        /// assigns null.
        /// </summary>
        public CompanyConfig()
        {
            ModelInfo = new CompanyModelInfo();
            CompanyInfos = new List<CompanyInfo>();
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 机型功能模块
        /// </summary>
        public CompanyModelInfo ModelInfo { get; set; }

        /// <summary>
        /// 公司信息列表
        /// </summary>
        public List<CompanyInfo> CompanyInfos { get; set; }

    }

    /// <summary>
    /// Every property carries XmlAttribute, so one instance serializes as a single element whose
    /// values are all attributes rather than child elements.
    /// </summary>
    public class CompanyInfo: ICloneable
    {
        /// <summary>
        /// 语言码
        /// </summary>
        [XmlAttribute]
        public string LanguageCode { get; set; }

        /// <summary>
        /// 语言名称
        /// </summary>
        [XmlAttribute]
        public string LanguageName { get; set; }

        /// <summary>
        /// 软件名称
        /// </summary>
        [XmlAttribute]
        public string SoftwareName { get; set; }

        /// <summary>
        /// 软件标题
        /// </summary>
        [XmlAttribute]
        public string SoftTitleName { get; set; }

        /// <summary>
        /// 软件标题-使用公司，还是机型显示
        /// </summary>
        [XmlAttribute]
        public bool ShowTitleByCompanyOrModule { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        [XmlAttribute]
        public string CompanyName { get; set; }

        /// <summary>
        /// 公司地址
        /// </summary>
        [XmlAttribute]
        public string CompanyAddr { get; set; }

        /// <summary>
        /// 网址
        /// </summary>
        [XmlAttribute]
        public string WebSites { get; set; }

        /// <summary>
        /// 售后服务电话
        /// </summary>
        [XmlAttribute]
        public string AfterSaleServiceTelephone { get; set; }

        /// <summary>
        /// 公司电话
        /// </summary>
        [XmlAttribute]
        public string CompanyTel { get; set; }


        /// <summary>
        /// 公司传真
        /// </summary>
        [XmlAttribute]
        public string CompanyFax { get; set; }
        /// <summary>
        /// Copies all eleven properties into a new instance. They are strings and a bool, so the
        /// copy shares nothing mutable with the source, and editing the clone never changes this
        /// object. Any property added to the class must also be added here, or clones will silently
        /// lose it.
        /// </summary>
        public object Clone()
        {
            return new CompanyInfo()
            {
                LanguageCode = this.LanguageCode,
                LanguageName = this.LanguageName,
                SoftwareName = this.SoftwareName,
                CompanyName = this.CompanyName,
                CompanyAddr = this.CompanyAddr,
                CompanyTel = this.CompanyTel,
                CompanyFax = this.CompanyFax,
                AfterSaleServiceTelephone = this.AfterSaleServiceTelephone,
                WebSites = this.WebSites,
                SoftTitleName = this.SoftTitleName,
                ShowTitleByCompanyOrModule = this.ShowTitleByCompanyOrModule
            };
        }
    }

    /// <summary>
    /// Thirteen boolean flags, each stored as an XML attribute. An attribute absent from the XML
    /// leaves its flag at the bool default of false, so only flags present in the file turn a
    /// feature on.
    /// </summary>
    public class CompanyModelInfo
    {
        [XmlAttribute]
        public bool IsHaveV_4x4 { get; set; }

        [XmlAttribute]
        public bool IsHaveV_8x8 { get; set; }

        [XmlAttribute]
        public bool IsHaveV_12x8 { get; set; }

        [XmlAttribute]
        public bool IsHaveV_12x12 { get; set; }

        [XmlAttribute]
        public bool IsHaveV_16x16 { get; set; }

        [XmlAttribute]
        public bool IsHaveM_S { get; set; }

        [XmlAttribute]
        public bool IsHaveM_A { get; set; }

        [XmlAttribute]
        public bool IsHaveM_C { get; set; }

        [XmlAttribute]
        public bool IsHaveM_CT { get; set; }

        [XmlAttribute]
        public bool IsHaveM_EX { get; set; }

        [XmlAttribute]
        public bool IsHaveM_Cobranet { get; set; }

        [XmlAttribute]
        public bool IsHaveM_Dante { get; set; }

        [XmlAttribute]
        public bool IsHaveM_CA { get; set; }
    }
}
