/*
 * Pairs an employee name with a string ID; both are set by the constructor and can be changed
 * later through the properties.
 */
namespace QuateRio.Model
{
    public class TimecardEmployee
    {
        private string employeeName;
        private string employeeID;
        #region Get Set Methods

        public string EmployeeName
        {
            get { return employeeName; }
            set { employeeName = value; }
        }
        public string EmployeeID
        {
            get { return employeeID; }
            set { employeeID = value; }
        }
        #endregion Get Set Methods

        /// <summary>
        /// The name comes first and the ID second, so callers must not swap the two strings.
        /// </summary>
        public TimecardEmployee(string parEmployeeName, string parEmployeeID)
        {
            employeeID = parEmployeeID;
            employeeName = parEmployeeName;
        }
    }
}
