/*
 * Holds a Name, an IconName and an int Id as plain read-write properties over private fields. The
 * strings default to null and Id defaults to 0.
 */
namespace UIFrameworkServices
{
    public sealed class RbsSystemNameIdPair
    {
        private string m_Name;
        private string m_IconName;
        private int m_Id;

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        public string IconName
        {
            get { return m_IconName; }
            set { m_IconName = value; }
        }
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
    }
}
