// Stand-in for the host framework's context (HSUF.Framework): the services the host hands every page,
// that is the api handler, the signed-in operator and the system dictionary.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using HSUF.Framework.Models;
using HSUF.Wpf.Core;

namespace HSUF.Framework
{
    public static class HsufContext
    {
        public static ApiHandler ApiHandler { get; set; }
        public static OperatorInfo CurrOpeartor { get; set; }
        public static SysDictionary UfcDic { get; set; }
    }

    /// <summary>
    /// 当前操作员
    /// </summary>
    public class OperatorInfo
    {
        public int OperatorBranch { get; set; }
        public int MainBranchNo { get; set; }
    }

    /// <summary>
    /// 系统字典, 每行有 dict_entry, english_name, subentry, dict_prompt
    /// </summary>
    public class SysDictionary
    {
        private readonly List<XElement> rows;

        public SysDictionary(IEnumerable<XElement> rows)
        {
            this.rows = rows.ToList();
        }

        public IEnumerable<NameValue> GetLightSysDictionaryByDictEntry(string dictEntry)
        {
            return rows.Where(r => (string)r.Attribute("dict_entry") == dictEntry)
                       .Select(r => new NameValue { Name = (string)r.Attribute("dict_prompt"), Value = (string)r.Attribute("subentry") });
        }

        public SysDictionaryItem GetSysDictionaryByEnglishName(string englishName, string subEntry)
        {
            return rows.Where(r => (string)r.Attribute("english_name") == englishName && (string)r.Attribute("subentry") == subEntry)
                       .Select(r => new SysDictionaryItem { DictPrompt = (string)r.Attribute("dict_prompt") }).FirstOrDefault();
        }
    }

    public class SysDictionaryItem
    {
        public string DictPrompt { get; set; }
    }
}

namespace HSUF.Framework.Models
{
    public class NameValue
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
