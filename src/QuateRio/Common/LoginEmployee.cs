/*
 * Static fields hold one employee's names, ID, group ID and level for the whole process.
 */
namespace QuateRio.Common {
    public static class LoginEmployee {
        #region Fields
        public static string FirstName;
        public static string LastName;
        public static int ID;
        public static int GroupID;
        public static int Level;
        #endregion
    }
}
