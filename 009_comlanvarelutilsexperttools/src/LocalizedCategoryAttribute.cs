using System.ComponentModel;
using com.lanvarel.utils.expert.aptools.Properties;
namespace com.lanvarel.utils.expert.aptools
{
    public class LocalizedCategoryAttribute : CategoryAttribute
    {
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
            return Resources.ResourceManager.GetString(value);
        }
    }
}
