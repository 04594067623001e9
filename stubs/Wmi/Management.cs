// Stand-in for WMI (System.Management) on the Windows computers ZaldaTor manages, which this machine
// lacks: the System.Management types and members the project calls, answering from the stand-in
// computers of stubs/network (Network.cs). ManagementScope.Connect finds the computer by name and
// checks DOMAIN\user and password; an unknown or sleeping computer and wrong credentials fail with
// the errors Windows gives. Queries are the WQL of Wql.cs, values come typed as WMI gives them, and
// methods (Methods.cs) change the computer's description file, so later queries and other processes
// see the change. A null scope or a scope-less searcher means the local computer (localhost.txt).
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace System.Management
{
    public enum ImpersonationLevel { Default, Anonymous, Identify, Impersonate, Delegate }

    public class ConnectionOptions
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public bool EnablePrivileges { get; set; }
        public ImpersonationLevel Impersonation { get; set; }
    }

    public class ObjectGetOptions { }

    public class InvokeMethodOptions { }

    public class ManagementException : SystemException
    {
        internal ManagementException(string message) : base(message) { }
    }

    public class ManagementScope
    {
        readonly string host;
        readonly ConnectionOptions options;
        Computer computer;

        public ManagementScope(string path) : this(path, null) { }

        public ManagementScope(string path, ConnectionOptions options)
        {
            // \\NAME\root\cimv2 names NAME; a path without a server is this machine.
            host = path.StartsWith(@"\\") ? path.Substring(2).Split('\\')[0] : ".";
            this.options = options;
        }

        public bool IsConnected { get; private set; }

        public void Connect()
        {
            Computer c = Computer.Find(host);
            if (c == null || !c.Awake)
                throw new COMException("The RPC server is unavailable. (Exception from HRESULT: 0x800706BA)", unchecked((int)0x800706BA));
            // The local computer takes the caller as its user; a remote one wants one of its accounts.
            if (!Computer.IsLocal(host))
            {
                string user = options == null || options.Username == null ? "" : options.Username;
                string[] parts = user.Split(new[] { '\\' }, 2);
                // A domain's DNS name stands for its NetBIOS name, as on Windows.
                if (parts.Length == 2 && parts[0].Equals(c.Header("DnsDomain") ?? "", StringComparison.OrdinalIgnoreCase))
                    user = c.Header("Domain") + "\\" + parts[1];
                if (!c.Instances("Account").Any(a => user.Equals(a["User"], StringComparison.OrdinalIgnoreCase) && options.Password == a["Password"]))
                    throw new UnauthorizedAccessException("Access is denied. (Exception from HRESULT: 0x80070005 (E_ACCESSDENIED))");
            }
            // A local connection reaches this point whatever credentials were given, whereas WMI
            // rejects credentials on a local connection with a ManagementException.
            computer = c;
            IsConnected = true;
        }

        /// <summary>Connects again (the computer may have gone to sleep) and gives its current state.</summary>
        internal Computer Open()
        {
            Connect();
            return computer;
        }

        internal static ManagementScope Local()
        {
            return new ManagementScope(@"\\.\root\cimv2");
        }
    }

    public class ObjectQuery
    {
        public ObjectQuery() { }

        public ObjectQuery(string query)
        {
            QueryString = query;
        }

        public virtual string QueryString { get; set; }
    }

    public class SelectQuery : ObjectQuery
    {
        public SelectQuery(string queryOrClassName)
            : base(queryOrClassName.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase) ? queryOrClassName : "select * from " + queryOrClassName) { }

        public SelectQuery(string className, string condition) : base("select * from " + className + " where " + condition) { }
    }

    public class RelatedObjectQuery : ObjectQuery
    {
        public RelatedObjectQuery(string queryOrSourceObject) : base(queryOrSourceObject) { }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        readonly ManagementScope scope;
        readonly ObjectQuery query;

        public ManagementObjectSearcher(string queryString) : this(null, new ObjectQuery(queryString)) { }

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.scope = scope ?? ManagementScope.Local();
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(Wql.Run(scope, query.QueryString));
        }

        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public int Count { get { return objects.Count; } }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class PropertyData
    {
        internal PropertyData(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        public object Value { get; set; }
    }

    public class PropertyDataCollection : IEnumerable
    {
        readonly List<PropertyData> properties;

        internal PropertyDataCollection(List<PropertyData> properties)
        {
            this.properties = properties;
        }

        public PropertyData this[string propertyName]
        {
            get
            {
                PropertyData p = properties.FirstOrDefault(x => x.Name.Equals(propertyName, StringComparison.OrdinalIgnoreCase));
                if (p == null)
                    throw new ManagementException("Not found ");
                return p;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return properties.GetEnumerator();
        }
    }

    public class ManagementBaseObject
    {
        internal List<PropertyData> properties;

        internal ManagementBaseObject(IEnumerable<PropertyData> properties)
        {
            this.properties = properties.ToList();
        }

        public PropertyDataCollection Properties { get { return new PropertyDataCollection(properties); } }

        /// <summary>Setting a value changes this copy only, as on Windows without Put.</summary>
        public object this[string propertyName]
        {
            get { return Properties[propertyName].Value; }
            set { Properties[propertyName].Value = value; }
        }
    }

    public class ManagementPath
    {
        readonly string path;

        public ManagementPath(string path)
        {
            this.path = path;
        }

        public string RelativePath { get { return Wql.RelativePath(path); } }

        public string ClassName
        {
            get
            {
                string cls;
                Wql.ParsePath(path, out cls);
                return cls;
            }
        }

        public override string ToString()
        {
            return path;
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal string className, key, keyValue;
        readonly ManagementPath path;

        internal ManagementObject(ManagementScope scope, string className, IEnumerable<PropertyData> properties) : base(properties)
        {
            Scope = scope;
            this.className = className;
        }

        /// <summary>
        /// The properties stay empty here, so reading one throws "Not found", whereas WMI fetches
        /// the instance on first access.
        /// </summary>
        public ManagementObject(ManagementScope scope, ManagementPath path, ObjectGetOptions options) : base(new PropertyData[0])
        {
            Scope = scope ?? ManagementScope.Local();
            this.path = path;
            className = path.ClassName;
        }

        public ManagementScope Scope { get; set; }

        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            return new ManagementBaseObject(Methods.Parameters(methodName).Select(n => new PropertyData(n, null)));
        }

        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
        {
            lock (Computer.Sync)
            {
                Computer c = (Scope ?? ManagementScope.Local()).Open();
                Block instance = null;
                if (!(this is ManagementClass))
                {
                    instance = path != null ? Wql.Resolve(c, path.ToString())
                        : c.Instances(className).FirstOrDefault(b => keyValue != null && keyValue.Equals(b[key], StringComparison.OrdinalIgnoreCase));
                    if (instance == null)
                        throw new ManagementException("Not found ");
                }
                Dictionary<string, object> result = Methods.Invoke(c, className, instance, methodName, inParameters);
                return new ManagementBaseObject(result.Select(r => new PropertyData(r.Key, r.Value)));
            }
        }

        /// <summary>Out parameters come back in args (GetOwner: user, domain); returns ReturnValue.</summary>
        public object InvokeMethod(string methodName, object[] args)
        {
            ManagementBaseObject result = InvokeMethod(methodName, null, null);
            string[] outs = result.properties.Select(p => p.Name).Where(n => n != "ReturnValue").ToArray();
            for (int i = 0; i < outs.Length && args != null && i < args.Length; i++)
                args[i] = result[outs[i]];
            return result["ReturnValue"];
        }
    }

    public class ManagementClass : ManagementObject
    {
        public ManagementClass(string path) : this(null, new ManagementPath(path), null) { }

        public ManagementClass(ManagementScope scope, ManagementPath path, ObjectGetOptions options) : base(scope, path, options) { }
    }

    public static class ManagementDateTimeConverter
    {
        /// <summary>A DMTF date (yyyyMMddHHmmss.ffffff+UUU, UUU minutes from UTC) as local time.</summary>
        public static DateTime ToDateTime(string dmtfDate)
        {
            DateTime time = DateTime.ParseExact(dmtfDate.Substring(0, 14), "yyyyMMddHHmmss", CultureInfo.InvariantCulture)
                .AddTicks(long.Parse(dmtfDate.Substring(15, 6)) * 10);
            int offset = int.Parse(dmtfDate.Substring(21, 4), CultureInfo.InvariantCulture);
            return DateTime.SpecifyKind(time.AddMinutes(-offset), DateTimeKind.Utc).ToLocalTime();
        }
    }
}
