/*
 * Gives a property a display name looked up by resource key through
 * LocalizedCategoryAttribute.GetString on each read, so the name follows the current UI culture.
 */
using System.ComponentModel;
namespace com.lanvarel.utils.expert.tools
{
    public class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        private readonly string _resourceName;
        public LocalizedDisplayNameAttribute(string resourceName)
        {
            _resourceName = resourceName;
        }

        public override string DisplayName
        {
            get
            {
                return LocalizedCategoryAttribute.GetString(_resourceName);
            }
        }
    }

}
