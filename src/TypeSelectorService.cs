/*
 * Declares the data shapes for a type selector. A FamilyDataItem groups a family name with a list
 * of TypeDataItem entries, each holding a type name and an int id. ImageSize lists preview sizes,
 * and TypeSelectorService has an empty body.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Interop;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Windows;
using System.Xml.XPath;

namespace UIFrameworkServices
{
    public class FamilyDataItem
    {
        private string m_FamilyName;
        /// <summary>
        /// Starts null, so a caller must assign a list before adding types.
        /// </summary>
        private List<TypeDataItem> m_TypeList;

        public string Name
        {
            get { return m_FamilyName; }
            set { m_FamilyName = value; }
        }

        public List<TypeDataItem> TypeList
        {
            get { return m_TypeList; }
            set { m_TypeList = value; }
        }
    }

    public class TypeDataItem
    {
        private string m_TypeName;
        private int m_TypeId;

        public string Name
        {
            get { return m_TypeName; }
            set { m_TypeName = value; }
        }

        public int Id
        {
            get { return m_TypeId; }
            set { m_TypeId = value; }
        }
    }

    /// <summary>
    /// The numeric values are the sizes themselves, so casting ImageSize.TooltipImageSize to int
    /// gives 128, while Unknown gives 0.
    /// </summary>
    public enum ImageSize
    {
        Unknown = 0,
        ThumbnailImageSize = 32,
        RibbonImageSize = 72,
        TooltipImageSize = 128
    };

    public class TypeSelectorService
    {
    }
}
