// Stand-in for the host application's managed API assemblies, which can't be had here.
// The services only import these namespaces and alias five of their types; nothing in them is called.
namespace Autodesk.Revit.DB { }
namespace Autodesk.Revit.DB.ExtensibleStorage { }
namespace Autodesk.Revit.UI { }
namespace Autodesk.Revit.UI.UnifiedPrimary { }

namespace Autodesk.Windows
{
    public class ComponentManager { }
    public class RibbonMenuItem { }
    public class RibbonTextBox { }
    public class RibbonControl { }
    public class RibbonButton { }
}
