using System.ComponentModel;
using com.lanvarel.utils.expert.aptools.Properties;

namespace com.lanvarel.utils.expert.aptools
{
    internal class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        private readonly string _resourceName;
        public LocalizedDescriptionAttribute(string resourceName)
        {
            // DescriptionValue is filled once for the base class, while Description reads the
            // resource again on every call.
            DescriptionValue = Resources.ResourceManager.GetString(resourceName);
            _resourceName = resourceName;
        }

        public override string Description
        {
            get
            {
               return Resources.ResourceManager.GetString(_resourceName);
            }
        }
    }
}
