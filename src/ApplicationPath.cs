/*
 * Declares an empty static class that has no members.
 */
namespace ZalleDor
{
    public static class ApplicationPath
    {
    }
}
