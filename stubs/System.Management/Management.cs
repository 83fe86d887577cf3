// Stands in for WMI off Windows. The repository is the folder wmi under the current directory:
// namespace root\WMI is wmi/root/WMI, a class is a folder in it, and each file in a class folder
// is one instance, into which InvokeMethod writes the call.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string classFolder;

        public ManagementObjectSearcher(string scope, string queryString)
        {
            classFolder = Path.Combine("wmi", scope.Replace('\\', '/'), queryString.Split(' ').Last());
        }

        public ManagementObject[] Get()
        {
            return Directory.GetFiles(classFolder).Select(file => new ManagementObject(file)).ToArray();
        }
    }

    public class ManagementObject
    {
        private readonly string instanceFile;

        internal ManagementObject(string instanceFile)
        {
            this.instanceFile = instanceFile;
        }

        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            return new ManagementBaseObject();
        }

        public void InvokeMethod(string methodName, ManagementBaseObject inParameters, object options)
        {
            File.WriteAllText(instanceFile, methodName + string.Concat(inParameters.Properties.Select(p => " " + p.Key + "=" + p.Value)));
        }
    }

    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            set { Properties[propertyName] = value; }
        }
    }
}
