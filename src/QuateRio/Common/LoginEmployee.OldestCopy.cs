/*
 * Static fields shared process-wide hold one employee's names, ID, group ID and level.
 */
namespace QuateRio.Common
{
    public static class LoginEmployee
    {
        public static string FirstName;
        public static string LastName;
        public static int ID;
        public static int GroupID;
        public static int Level;
    }

}
