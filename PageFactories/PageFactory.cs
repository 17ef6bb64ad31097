/*
 * Holds one private static method that creates an ASP.error_aspx page; the private constructor
 * prevents instances.
 */
namespace PageFactories
{
	class PageFactory
	{
		private PageFactory() { }
		static object CreateErrorPage()
		{
			return new ASP.error_aspx();
		}
	}
}
