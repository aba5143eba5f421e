/*
 * Holds the application-wide settings read from XML, plus a list of per-language company details.
 * The CompanyInfo property is computed on each read by matching an entry's LanguageCode against
 * Language. IsRunInSmart is marked XmlIgnore, so it exists only in memory. CompanyInfo writes its
 * fields as XML attributes, and Clone copies them into a new, separate instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace PanelApp.Configuration
{
    /// <summary>
    /// 应用程序总体配置对象
    /// </summary>
    public class AppConfig
    {
        //语言
        public string Language { get; set; }

        /// <summary>
        /// 是否显示程序信息
        /// </summary>
        public bool IsShowAbout { get; set; }

        public string CopyRight { get; set; }

        public string SoftVersion { get; set; }

        public bool IsShowAdvancedSetting { get; set; }

        /// <summary>
        /// XmlIgnore keeps this flag out of the XML, so after deserialization it is false until
        /// code sets it.
        /// </summary>
        [XmlIgnore]
        public bool IsRunInSmart { get; set; }

        public string SystemUpgradeFileName { get; set; }

        /// <summary>
        /// 目前对象的缺省IP
        /// </summary>
        public string TargetDevDeaultIP { get; set; }
        public string PanelAppIcon { get; set; }
        public string PanelViewIcon { get; set; }
        public string AboutLogo { get; set; }
        public bool UseVLan { get; set; }
        /// <summary>
        /// This is get-only and computed, so XmlSerializer does not write it; only CompanyInfos
        /// holds the data.
        /// </summary>
        public CompanyInfo CompanyInfo
        {
            get
            {
                // Uses an exact, case-sensitive string match. For example, Language "en-US" with
                // entries "zh-CN" and "en-US" returns the second entry. It returns null when
                // nothing matches and throws when CompanyInfos is null.
                return CompanyInfos.FirstOrDefault(c => c.LanguageCode == Language);
            }
        }
        /// <summary>
        /// When two entries share a LanguageCode, CompanyInfo only ever returns the first of them.
        /// </summary>
        public List<CompanyInfo> CompanyInfos { get; set; }
    }

    /// <summary>
    /// 公司信息
    /// </summary>
    public class CompanyInfo : ICloneable
    {

        /// <summary>
        /// 语言
        /// </summary>
        [XmlAttribute]
        public string LanguageCode { get; set; }

        /// <summary>
        /// 软件产品名称
        /// </summary>
        [XmlAttribute]
        public string SoftwareName { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        [XmlAttribute]
        public string CompanyName { get; set; }

        /// <summary>
        /// 网站
        /// </summary>
        [XmlAttribute]
        public string WebSites { get; set; }

        /// <summary>
        /// 公司地址
        /// </summary>
        [XmlAttribute]
        public string CompanyAddr { get; set; }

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
        /// Copies all eight attribute properties. The strings are immutable, so changing the clone
        /// never affects the source entry.
        /// </summary>
        public object Clone()
        {
            return new CompanyInfo
            {
                LanguageCode = this.LanguageCode,
                SoftwareName = this.SoftwareName,
                CompanyName = this.CompanyName,
                WebSites = this.WebSites,
                CompanyAddr = this.CompanyAddr,
                CompanyTel = this.CompanyTel,
                CompanyFax = this.CompanyFax,
                AfterSaleServiceTelephone = this.AfterSaleServiceTelephone,
            };
        }
    }
}
