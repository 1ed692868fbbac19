/*
 * Holds one process-wide set of name and number fields that any code can read or overwrite.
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
