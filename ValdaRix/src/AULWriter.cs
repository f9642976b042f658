/*
 * Declares an internal class with only an empty public constructor and no state.
 */
namespace ValdaRix
{
    class AULWriter
    {
        public AULWriter()
        {
        }
    }
}
