using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Resources;
namespace com.lanvarel.utils.expert.tools
{
    public class LocalizedCategoryAttribute : CategoryAttribute
    {
        private static readonly Dictionary<Assembly, ResourceManager> Managers = new Dictionary<Assembly, ResourceManager>();

        /// <summary>
        /// A text of the tools' resources, which hold the Property_* keys of the Localized*
        /// attributes: each tool names them &lt;assembly&gt;.Properties.Resources. The running tool's
        /// come first, then those of any other tool loaded.
        /// </summary>
        public static string GetString(string key)
        {
            lock (Managers)
            {
                foreach (var a in new[] { Assembly.GetEntryAssembly() }.Concat(AppDomain.CurrentDomain.GetAssemblies()))
                {
                    if (a == null || a.IsDynamic) continue;
                    if (!Managers.TryGetValue(a, out var manager))
                    {
                        var name = a.GetName().Name + ".Properties.Resources";
                        Managers[a] = manager = a.GetManifestResourceInfo(name + ".resources") == null ? null : new ResourceManager(name, a);
                    }
                    var text = manager?.GetString(key);
                    if (text != null) return text;
                }
                return null;
            }
        }

        public LocalizedCategoryAttribute(string resourceKey)
            : base(resourceKey)
        {
        }

        /// <summary>
        /// The base class passes the resource key here; a key missing from the resources yields
        /// null.
        /// </summary>
        protected override string GetLocalizedString(string value)
        {
            return GetString(value);
        }
    }
}
