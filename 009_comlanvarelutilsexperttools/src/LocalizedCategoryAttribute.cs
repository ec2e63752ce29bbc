using System.ComponentModel;
using System.Reflection;
using System.Resources;
namespace com.lanvarel.utils.expert.tools
{
    public class LocalizedCategoryAttribute : CategoryAttribute
    {
        /// <summary>
        /// The running tool's Properties.Resources, which hold the Property_* keys of the Localized*
        /// attributes (each tool names its resources after its assembly).
        /// </summary>
        public static ResourceManager Resources = new ResourceManager(Assembly.GetEntryAssembly()?.GetName().Name + ".Properties.Resources", Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly());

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
            return Resources.GetString(value);
        }
    }
}
