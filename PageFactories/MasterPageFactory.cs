/*
 * Holds a private static method that builds and returns a new compiled master page instance.
 */
namespace PageFactories {
    using StringCoding;
    
    internal class MasterPageFactory {
        
        private MasterPageFactory() {
        }
        
        private static object Create() {
            return new ASP.masterpage_master();
        }
    }
}
