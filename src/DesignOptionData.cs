/*
 * Holds four strings that describe a design option entry: DesignOptionSet, DesignOption, OptionId
 * and CmdId. Each is a plain read-write property over a private field. Nothing is validated, and
 * the ids are kept as text.
 */
namespace UIFrameworkServices
{
    public sealed class DesignOptionData
    {
        private string m_DesignOptionSet;
        private string m_DesignOption;
        private string m_OptionId;
        /// <summary>
        /// Like the other fields, this stays null until it is set.
        /// </summary>
        private string m_CmdId;
        public string DesignOptionSet
        {
            get { return m_DesignOptionSet; }
            set { m_DesignOptionSet = value; }
        }
        public string DesignOption
        {
            get { return m_DesignOption; }
            set { m_DesignOption = value; }
        }
        public string OptionId
        {
            get { return m_OptionId; }
            set { m_OptionId = value; }
        }
        public string CmdId
        {
            get { return m_CmdId; }
            set { m_CmdId = value; }
        }
    }
}
