// Replacement for the back-end server that the framework's ApiHandler talks to over T2. It runs
// in-process: its tables are the elements of one XML document (one element a row, its attributes
// the T2 field names), and each function works on the fields of the request.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Backend
{
    /// <summary>
    /// 应答: 出错时 ErrorNo 不为 0, 否则 Rows 为结果集
    /// </summary>
    public class T2Answer
    {
        public int ErrorNo { get; set; }
        public string ErrorInfo { get; set; }
        public List<XElement> Rows { get; set; }
    }

    public class T2Server
    {
        private readonly XElement data;
        private int serialNo;

        /// <summary>
        /// 以数据文档建立服务, 表为 bulletin, branch, operator, sysnode, subsys, subsys_node, dict
        /// </summary>
        public T2Server(XElement data)
        {
            this.data = data;
        }

        /// <summary>
        /// 表的所有行
        /// </summary>
        public IEnumerable<XElement> Table(string name)
        {
            return data.Elements(name);
        }

        /// <summary>
        /// 按功能号处理一次请求, fields 为请求打包的字段
        /// </summary>
        public T2Answer Call(int functionNo, IDictionary<string, string> fields)
        {
            lock (data)
            {
                switch (functionNo)
                {
                    case 110028:
                        return Rows(Narrow(Narrow(Table("bulletin"), "init_date", fields["init_date"]), "bull_no", fields["bull_no"]));
                    case 110025:
                        var bullNo = Table("bulletin").Select(r => (int)r.Attribute("bull_no")).DefaultIfEmpty().Max() + 1;
                        var bulletin = new XElement("bulletin", new XAttribute("init_date", fields["init_date_t"]), new XAttribute("bull_no", bullNo));
                        SetBulletin(bulletin, fields);
                        data.Add(bulletin);
                        return Serial(bulletin, "bull_no");
                    case 110026:
                        var changed = FindBulletin(fields);
                        if (changed == null)
                            return Error(110026, "公告不存在");
                        SetBulletin(changed, fields);
                        return Serial(changed, "bull_no");
                    case 110027:
                        var deleted = FindBulletin(fields);
                        if (deleted == null)
                            return Error(110027, "公告不存在");
                        deleted.Remove();
                        return Serial(deleted);
                    case 120061:
                        return Rows(Narrow(Table("branch"), "branch_no", fields["branch_no"]));
                    case 120104:
                        return Rows(Table("operator").Where(r => (string)r.Attribute("op_branch_no") == fields["oper_branch_no"]));
                    case 110125:
                        return Rows(Narrow(Narrow(Table("sysnode"), "sysnode_id", fields["sysnode_id_t"]), "node_type", fields["node_type"]));
                    case 110127:
                        return Rows(Narrow(Table("subsys"), "subsys_id", fields["subsys_id"]));
                    case 110126:
                        var subsys = Find("subsys", "subsys_id", fields["subsys_id"]);
                        if (subsys == null)
                            return Error(110126, "子系统不存在");
                        foreach (var name in new[] { "subsys_name", "subsys_status", "subsys_auth" })
                            subsys.SetAttributeValue(name, fields[name]);
                        return Serial(subsys);
                    case 110131:
                        // 绑定只存两个编号, 名称取自子系统表和系统节点表
                        return Rows(Narrow(Narrow(Table("subsys_node"), "sysnode_id", fields["sysnode_id_t"]), "subsys_id", fields["subsys_id"])
                            .Select(r => new XElement(r.Name, r.Attributes(),
                                new XAttribute("subsys_name", Name("subsys", "subsys_id", r)),
                                new XAttribute("sysnode_name", Name("sysnode", "sysnode_id", r)))));
                    default:
                        return Error(-1, "功能号" + functionNo + "不存在");
                }
            }
        }

        /// <summary>
        /// 按字段值筛选; 值为空或 0 表示未指定, 不筛选
        /// </summary>
        private static IEnumerable<XElement> Narrow(IEnumerable<XElement> rows, string name, string value)
        {
            if (string.IsNullOrEmpty(value) || value == "0")
                return rows;
            return rows.Where(r => (string)r.Attribute(name) == value);
        }

        private XElement FindBulletin(IDictionary<string, string> fields)
        {
            return Table("bulletin").FirstOrDefault(r => (string)r.Attribute("init_date") == fields["init_date_t"] && (string)r.Attribute("bull_no") == fields["bull_no"]);
        }

        private static void SetBulletin(XElement bulletin, IDictionary<string, string> fields)
        {
            foreach (var name in new[] { "bull_title", "bull_type", "bull_content", "start_date", "end_date", "branch_no" })
                bulletin.SetAttributeValue(name, fields[name]);
            bulletin.SetAttributeValue("operator_no", fields["operator_code"]);
        }

        private XElement Find(string table, string key, string value)
        {
            return Table(table).FirstOrDefault(r => (string)r.Attribute(key) == value);
        }

        private string Name(string table, string key, XElement row)
        {
            var named = Find(table, key, (string)row.Attribute(key));
            return named == null ? "" : (string)named.Attribute(table + "_name");
        }

        private static T2Answer Rows(IEnumerable<XElement> rows)
        {
            return new T2Answer { Rows = rows.Select(r => new XElement(r)).ToList() };
        }

        /// <summary>
        /// 变更类功能的应答: 新的流水号, 以及所给行的字段
        /// </summary>
        private T2Answer Serial(XElement row, params string[] names)
        {
            var answer = new XElement("answer", new XAttribute("serial_no", ++serialNo));
            foreach (var name in names)
                answer.Add(row.Attribute(name));
            return Rows(new[] { answer });
        }

        private static T2Answer Error(int errorNo, string errorInfo)
        {
            return new T2Answer { ErrorNo = errorNo, ErrorInfo = errorInfo, Rows = new List<XElement>() };
        }
    }
}
