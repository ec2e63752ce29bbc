using System.ComponentModel;
using com.lanvarel.utils.expert.aptools.Properties;
namespace com.lanvarel.utils.expert.aptools
{
    internal class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        private readonly string _resourceName;
        public LocalizedDisplayNameAttribute(string resourceName)
        {
            _resourceName = resourceName;
        }

        /// <summary>
        /// Looked up on every read with the current UI culture, so names follow the culture chosen
        /// at startup.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                return Resources.ResourceManager.GetString(_resourceName, System.Globalization.CultureInfo.CurrentUICulture);
            }
        }
    }

}
