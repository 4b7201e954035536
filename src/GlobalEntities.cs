/*
 * Declares a class with no state or behavior beyond a public constructor that does nothing.
 */
namespace Tallatix.Pro.Persistence.GlobalEntities {
    public class GlobalEntities {
        public GlobalEntities() {
        }
    }
}
