/*
 * Declares an empty public class with no members or behaviour.
 */
namespace AlmeRio.Common
{
    public class Placeholder
    {
    }
}
