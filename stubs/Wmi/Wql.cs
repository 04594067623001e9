// Part of the stand-in for WMI (see Management.cs): the WQL that the callers send, run on a stand-in
// computer's instances: SELECT ... FROM class [WHERE prop op value [AND ...]] with =, <>, != and LIKE
// (names and text case-insensitive, reference properties compared as object paths), and
// ASSOCIATORS OF {path} WHERE AssocClass = class [Role = property]. Also object paths.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    internal static class Wql
    {
        public static List<ManagementObject> Run(ManagementScope scope, string query)
        {
            Computer c = scope.Open();
            Match assoc = Regex.Match(query, @"^\s*ASSOCIATORS\s+OF\s*\{(?<path>[^}]*)\}\s*(WHERE\s+(?<where>.*))?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (assoc.Success)
                return Associators(scope, c, assoc.Groups["path"].Value, assoc.Groups["where"].Value);
            // The properties after SELECT are not read: every object gets all its class's
            // properties, unlike WMI, which returns only the selected ones.
            Match select = Regex.Match(query, @"^\s*SELECT\s+.+?\s+FROM\s+(?<class>\w+)(\s+WHERE\s+(?<where>.*))?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!select.Success)
                throw new ManagementException("Invalid query ");
            List<string[]> conditions = Conditions(select.Groups["where"].Value);
            string cls = select.Groups["class"].Value;
            return c.Instances(cls).Where(b => conditions.All(cond => Test(b[cond[0]], cond))).Select(b => Object(scope, c, b)).ToList();
        }

        /// <summary>The instance as a ManagementObject with every property its class has on this computer, in name order.</summary>
        public static ManagementObject Object(ManagementScope scope, Computer c, Block b)
        {
            IEnumerable<string> names = c.Instances(b.Class).SelectMany(i => i.Values.Select(v => v.Key)).Where(k => !k.StartsWith("_"))
                .Distinct(StringComparer.OrdinalIgnoreCase).OrderBy(k => k, StringComparer.OrdinalIgnoreCase);
            ManagementObject o = new ManagementObject(scope, b.Class, names.Select(n => new PropertyData(n, Computer.Typed(n, b[n]))));
            o.key = b.Class.Equals("Win32_Process", StringComparison.OrdinalIgnoreCase) ? "ProcessId" : b.Class.Equals("Win32_LogonSession", StringComparison.OrdinalIgnoreCase) ? "LogonId" : "Name";
            o.keyValue = b[o.key];
            return o;
        }

        /// <summary>WHERE conditions as {property, operator, value}; only AND joins them.</summary>
        static List<string[]> Conditions(string where)
        {
            List<string> tokens = new List<string>();
            foreach (Match m in Regex.Matches(where, @"'((?:\\.|[^'\\])*)'|""((?:\\.|[^""\\])*)""|<>|!=|=|[^\s=<>!'""]+"))
                tokens.Add(m.Groups[1].Success ? Unescape(m.Groups[1].Value) : m.Groups[2].Success ? Unescape(m.Groups[2].Value) : m.Value);
            List<string[]> conditions = new List<string[]>();
            // Every fourth token is taken as the joiner and never checked, so OR acts as AND here.
            // WQL also has OR, NOT, parentheses and <, >, <=, >=, which this stub does not handle.
            for (int i = 0; i + 2 < tokens.Count; i += 4)
                conditions.Add(new[] { tokens[i], tokens[i + 1].ToLowerInvariant(), tokens[i + 2] });
            return conditions;
        }

        static bool Test(string value, string[] cond)
        {
            if (value == null)
                return false;
            bool equal = Computer.IsReference(cond[0]) ? PathKey(value) == PathKey(cond[2]) : value.Equals(cond[2], StringComparison.OrdinalIgnoreCase);
            switch (cond[1])
            {
                case "=": return equal;
                case "<>":
                case "!=": return !equal;
                case "like":
                    string pattern = "^" + Regex.Replace(cond[2], @"%|_|\[[^\]]*\]|[^%_\[]+", m => m.Value == "%" ? ".*" : m.Value == "_" ? "." : m.Value.StartsWith("[") ? m.Value : Regex.Escape(m.Value)) + "$";
                    return Regex.IsMatch(value, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                default: throw new ManagementException("Invalid query ");
            }
        }

        static List<ManagementObject> Associators(ManagementScope scope, Computer c, string source, string where)
        {
            // Only AssocClass and Role are read; ResultClass and the other WQL options are
            // ignored.
            Dictionary<string, string> options = Regex.Matches(where, @"(\w+)\s*=\s*(\w+)").Cast<Match>()
                .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value, StringComparer.OrdinalIgnoreCase);
            string assocClass, role;
            options.TryGetValue("AssocClass", out assocClass);
            options.TryGetValue("Role", out role);
            string sourceKey = PathKey(source);
            List<ManagementObject> result = new List<ManagementObject>();
            foreach (Block link in c.Blocks.Where(b => assocClass == null || b.Class.Equals(assocClass, StringComparison.OrdinalIgnoreCase)))
            {
                List<KeyValuePair<string, string>> refs = link.Values.Where(v => Computer.IsReference(v.Key) && v.Value != null).ToList();
                if (!refs.Any(r => (role == null || r.Key.Equals(role, StringComparison.OrdinalIgnoreCase)) && PathKey(r.Value) == sourceKey))
                    continue;
                foreach (KeyValuePair<string, string> other in refs.Where(r => PathKey(r.Value) != sourceKey))
                {
                    Block target = Resolve(c, other.Value);
                    if (target != null && !result.Any(o => o.keyValue == target[o.key] && o.className == target.Class))
                        result.Add(Object(scope, c, target));
                }
            }
            return result;
        }

        /// <summary>The instance an object path names (Win32_Account stands for its subclasses), or null.</summary>
        public static Block Resolve(Computer c, string path)
        {
            string cls;
            Dictionary<string, string> keys = ParsePath(path, out cls);
            string[] classes = cls.Equals("Win32_Account", StringComparison.OrdinalIgnoreCase) ? new[] { "Win32_UserAccount", "Win32_Group", "Win32_SystemAccount" } : new[] { cls };
            return c.Blocks.FirstOrDefault(b => classes.Contains(b.Class, StringComparer.OrdinalIgnoreCase)
                && keys.All(k => k.Value.Equals(b[k.Key] ?? "", StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>The part after "\\server\namespace:" of an object path.</summary>
        public static string RelativePath(string path)
        {
            return path.StartsWith(@"\\") || path.StartsWith("root", StringComparison.OrdinalIgnoreCase) ? path.Substring(path.IndexOf(':') + 1) : path;
        }

        public static Dictionary<string, string> ParsePath(string path, out string cls)
        {
            string relative = RelativePath(path.Trim());
            int dot = relative.IndexOf('.');
            cls = dot < 0 ? relative : relative.Substring(0, dot);
            Dictionary<string, string> keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (dot >= 0)
                foreach (Match m in Regex.Matches(relative.Substring(dot + 1), @"(\w+)\s*=\s*(?:""((?:\\.|[^""\\])*)""|'((?:\\.|[^'\\])*)'|([^,]*))"))
                    keys[m.Groups[1].Value] = Unescape(m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Success ? m.Groups[3].Value : m.Groups[4].Value.Trim());
            return keys;
        }

        /// <summary>An object path in a form that equal paths share: class and sorted keys, lower case.</summary>
        static string PathKey(string path)
        {
            string cls;
            Dictionary<string, string> keys = ParsePath(path, out cls);
            return (cls + ":" + string.Join(",", keys.OrderBy(k => k.Key, StringComparer.OrdinalIgnoreCase).Select(k => k.Key + "=" + k.Value))).ToLowerInvariant();
        }

        static string Unescape(string text)
        {
            return Regex.Replace(text, @"\\(.)", "$1");
        }
    }
}
