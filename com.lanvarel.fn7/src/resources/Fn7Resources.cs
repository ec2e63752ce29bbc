/*
 * Exposes the shared Resources language setting, passing SetLang and GetLang straight through;
 * SetLang returns the result from Resources.
 */
namespace com.lanvarel.fn7.resources
{
	public static class Fn7Resources
	{
		public static bool SetLang(string lang)
		{
			return Resources.SetLang(lang);
		}

		public static string GetLang()
		{
			return Resources.GetLang();
		}
	}
}
