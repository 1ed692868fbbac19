/*
 * Holds a table group's name and ID as two strings, both set by the constructor (name first, then
 * ID) and readable or replaceable afterwards through plain properties.
 */
namespace QuateRio.Model
{
    public class DefaultTalbeGroup
    {
        private string tableGroupName;

        public string TableGroupName
        {
            get { return tableGroupName; }
            set { tableGroupName = value; }
        }

        private string tableGroupID;

        public string TableGroupID
        {
            get { return tableGroupID; }
            set { tableGroupID = value; }
        }

        public DefaultTalbeGroup(string parTableGroupName, string parTableGroupID)
        {
            tableGroupID = parTableGroupID;
            tableGroupName = parTableGroupName;
        }
    }
}
