/*
 * Declares QuickAccessToolBarService with an empty body and no members.
 */
using System.Windows.Controls;
using System.Windows;
using Autodesk.Windows;
using System.Windows.Interop;

namespace UIFrameworkServices
{
    public class QuickAccessToolBarService
    {
    }
}
