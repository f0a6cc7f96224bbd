/*
 * Declares an empty public class that holds no members, state or behavior.
 */
namespace AlmeRioBLL
{
    public class Class1
    {
    }
}
