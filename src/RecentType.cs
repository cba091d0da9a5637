/*
 * Describes one recent type entry by FamilyName, Name and an int SymbolId. Each is a read-write
 * property over a private field with no validation. The strings start null and SymbolId starts at
 * 0.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace UIFrameworkServices
{
    public sealed class RecentType
    {
        private string m_FamilyName;
        private string m_Name;
        private int m_SymbolId;


        public string FamilyName
        {
            get { return m_FamilyName; }
            set { m_FamilyName = value; }
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public int SymbolId
        {
            get { return m_SymbolId; }
            set { m_SymbolId = value; }
        }

    }
}
