// Stand-in for the host framework's T2 packer and unpacker (HSUCF.Communication): a packer keeps each
// field's value by name, an unpacker reads one row of the back end's answer.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace HSUCF.Communication
{
    public interface IT2Packer
    {
        void AddField(string name, sbyte type, int width, int scale, int value);
        void AddField(string name, sbyte type, int width, char value);
        void AddField(string name, sbyte type, int width, string value);
        void AddField(string name, sbyte type, int value);
        void AddField(string name, sbyte type, char value);
    }

    public interface IT2UnPacker
    {
        int GetInt(string name);
        string GetStr(string name);
        char GetChar(string name);
        int FindColIndex(string name);
    }

    internal class T2Packer : IT2Packer
    {
        public readonly Dictionary<string, string> Fields = new Dictionary<string, string>();

        public void AddField(string name, sbyte type, int width, int scale, int value) { AddField(name, type, value); }
        public void AddField(string name, sbyte type, int width, char value) { AddField(name, type, value); }
        public void AddField(string name, sbyte type, int width, string value) { Fields[name] = value ?? ""; }
        public void AddField(string name, sbyte type, int value) { Fields[name] = value.ToString(); }
        public void AddField(string name, sbyte type, char value) { Fields[name] = value == '\0' ? "" : value.ToString(); }
    }

    internal class T2UnPacker : IT2UnPacker
    {
        private readonly XElement row;

        public T2UnPacker(XElement row)
        {
            this.row = row;
        }

        public int GetInt(string name)
        {
            int value;
            return int.TryParse(GetStr(name), out value) ? value : 0;
        }

        public string GetStr(string name)
        {
            return (string)row.Attribute(name);
        }

        public char GetChar(string name)
        {
            var value = GetStr(name);
            return string.IsNullOrEmpty(value) ? '\0' : value[0];
        }

        public int FindColIndex(string name)
        {
            return row.Attributes().Select(a => a.Name.LocalName).ToList().IndexOf(name);
        }
    }
}
