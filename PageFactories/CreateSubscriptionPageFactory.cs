/*
 * Holds a private constructor and a static method that returns a new createsubscription_aspx page
 * object.
 */
namespace PageFactories
{
    internal class CreateSubscriptionPageFactory
    {
        private CreateSubscriptionPageFactory()
        {
        }
        private static object CreatePage()
        {
            return new ASP.createsubscription_aspx();
        }
    }
}
