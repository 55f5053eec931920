/*
 * Provides a class whose overridable Speak method returns a fixed string.
 */
namespace JS_ClassLibrary
{
    public class JSclass
    {
        public JSclass()
        {
        }

        public virtual string Speak()
        {
            return "J# is best.";
        }
    }
}
