/*
 * Gives a property a description looked up by resource key through
 * LocalizedCategoryAttribute.GetString; the getter repeats that lookup on each read, so the text
 * follows the current UI culture.
 */
using System.ComponentModel;

namespace com.lanvarel.utils.expert.tools
{
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        private readonly string _resourceName;
        public LocalizedDescriptionAttribute(string resourceName)
        {
            DescriptionValue = LocalizedCategoryAttribute.GetString(resourceName);
            _resourceName = resourceName;
        }

        public override string Description
        {
            get
            {
               return LocalizedCategoryAttribute.GetString(_resourceName);
            }
        }
    }
}
