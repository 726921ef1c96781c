/*
 * Groups static helper methods for the app.
 */
namespace BillCounterino.Utils
{
    public static class Utils
    {
        public static void RemoveAllPagesFromNavi()
        {
        }
    }
}
