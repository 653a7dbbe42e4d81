/*
 * Holds four static string fields whose values equal their own names.
 */
namespace CommonLib
{
    public struct BuyModule
    {
        public static string OA = "OA";
        public static string Member = "Member";
        public static string Report = "Report";
        public static string Warehouse = "Warehouse";
    }
}
