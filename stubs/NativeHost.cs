// Stand-in for the host application's native side, which loads this library and can't be had here.
// It keeps the host's state in plain public fields, which a caller (the example, a test) sets up;
// each member that the services call by its plain name answers from that state.
global using static NativeHost;

using System;
using System.Collections.Generic;
using System.Drawing;

public static class NativeHost
{
    public const uint ID_Resize = 0x8001;
    public const uint BM_GETSTATE = 242;

    public static HashSet<IntPtr> CancelledScopes = new HashSet<IntPtr>();
    public static bool DebugMode;
    public static bool ContentSearchSupported;
    public static ADocument CurrentDocument;
    public static MFCMainFrame MainFrm;
    public static int RevitMainFrm_mMinWidth;
    public static IntPtr ActiveMDIChild;
    public static Dictionary<string, ADialogBar> DialogBars = new Dictionary<string, ADialogBar>();
    public static HashSet<int> WrapperOwnedHwnds = new HashSet<int>();
    public static List<uint> ExecutedCommands = new List<uint>();
    public static int JournalSyncDepth;
    public static List<bool> AppButtonOutputs = new List<bool>();
    public static List<ShortcutType> RecomputedShortcuts = new List<ShortcutType>();
    public static int SelectedWorkSet;
    public static RVT_PRODUCT_ICON_INFO ProductIconInfo = new RVT_PRODUCT_ICON_INFO();

    public static unsafe bool revitCommandIsCanceled(void* scope) { return CancelledScopes.Contains((IntPtr)scope); }
    public static bool debugModeAllowsInHouseFunctions() { return DebugMode; }
    public static bool contentSearchIsSupported() { return ContentSearchSupported; }
    public static ADocument revitGetADocument() { return CurrentDocument; }

    // The host's windows are its main frame and the controls of its dialog bars.
    static wWnd window(int hwnd)
    {
        if (MainFrm != null && MainFrm.Hwnd == hwnd)
            return MainFrm;
        foreach (ADialogBar bar in DialogBars.Values)
            foreach (WCONTROL control in bar.Controls.Values)
                if (control.Hwnd == hwnd)
                    return control;
        return null;
    }

    /// <summary>
    /// Unlike Win32 SendMessageW, which runs the window procedure synchronously and returns its
    /// result, this stub queues every message other than BM_GETSTATE the way PostMessageW does and
    /// returns 0.
    /// </summary>
    public static int SendMessageW(int hwnd, uint msg, uint wParam, int lParam)
    {
        if (msg != BM_GETSTATE)
        {
            PostMessageW(hwnd, msg, wParam, lParam);
            return 0;
        }
        WCONTROL button = window(hwnd) as WCONTROL;
        return button == null ? 0 : button.Check | (button.Pushed ? 4 : 0) | (button.Focused ? 8 : 0);
    }

    public static int PostMessageW(int hwnd, uint msg, uint wParam, int lParam)
    {
        wWnd wnd = window(hwnd);
        if (wnd == null)
            return 0;
        wnd.Messages.Add((msg, wParam));
        return 1;
    }

    /// <summary>
    /// Win32 IsWindowVisible gives nonzero only when the window and all of its parents carry the
    /// visible style, but this stub checks only the window's own Visible flag.
    /// </summary>
    public static int IsWindowVisible(int hwnd) { return window(hwnd)?.Visible == true ? 1 : 0; }

    public static IntPtr findDialogBar(string dialogId)
    {
        return DialogBars.TryGetValue(dialogId, out ADialogBar bar) ? bar.Handle : IntPtr.Zero;
    }

    public static unsafe void ADialogBar_resizeDBar(void* handle)
    {
        foreach (ADialogBar bar in DialogBars.Values)
            if (bar.Handle == (IntPtr)handle)
                bar.Resizes++;
    }

    public static WCONTROL findControl(string dialogId, string controlId)
    {
        if (DialogBars.TryGetValue(dialogId, out ADialogBar bar) && bar.Controls.TryGetValue(controlId, out WCONTROL control))
            return control;
        return null;
    }

    public static int wControl_getSafeHWND(WCONTROL control) { return control.Hwnd; }
    public static int wControl_canExecute(WCONTROL control) { return control.Enabled ? 1 : 0; }
    public static bool ADialogBarWrapper_owns_hwnd(int hwnd) { return WrapperOwnedHwnds.Contains(hwnd); }
    public static void ADialogBarWrapper_unpromote_control(int hwnd) { WrapperOwnedHwnds.Add(hwnd); }

    public static MFCMainFrame revitGetMainFrm() { return MainFrm; }
    public static int wWnd_getSafeHWND(wWnd wnd) { return wnd.Hwnd; }
    public static CRibbonDlgBar wMainFrame_getRibbonBar(MFCMainFrame frame) { return frame.RibbonBar; }
    public static void CRibbonDlgBar_resize(CRibbonDlgBar bar, int height) { bar.Height = height; }
    public static bool wRevitMainFrm_isInPrintPreviewMode(MFCMainFrame frame) { return frame.InPrintPreview; }
    public static unsafe void revitActivateChildFrm(CWnd* child) { ActiveMDIChild = (IntPtr)child; }

    public static void executeExternalCommand(uint cmdId) { ExecutedCommands.Add(cmdId); }
    public static void JournalService_beginSyncingJournalPlayback() { JournalSyncDepth++; }
    public static void JournalService_endSyncingJournalPlayback() { JournalSyncDepth--; }
    public static void JournalService_outputAppButton(bool menuOpening) { AppButtonOutputs.Add(menuOpening); }
    public static void preRecomputeUIShortcuts(ShortcutType type) { RecomputedShortcuts.Add(type); }
    public static void onWorkSetOptionSelChange(int partitionId) { SelectedWorkSet = partitionId; }

    public static RVT_PRODUCT_ICON_INFO API_GetProductIconInfo() { return ProductIconInfo; }
    // A long, not an int: under Mono an icon handle is a 64-bit pointer, which an int would cut,
    // and Icon.FromHandle would then crash the process.
    public static long wIconData_getHicon(RVT_PRODUCT_ICON_INFO info) { return info.Icon.Handle.ToInt64(); }
}

public enum AppInfoType { ADesignOptionMgr }

public enum ShortcutType { SHORTCUT_TYPE_RIBBON, SHORTCUT_TYPE_QAT, SHORTCUT_TYPE_APP_MENU, SHORTCUT_TYPE_HELP_MENU }

public struct CWnd { }

public struct PreviewImageProviderInterface { }

public class AObject
{
    public int IsKindOf(Type runtimeClass) { return runtimeClass.IsInstanceOfType(this) ? 1 : 0; }
}

public class DesignOptionMgr : AObject
{
    public int FinishedChanges;

    public static Type GetClassRT() { return typeof(DesignOptionMgr); }
    public void FinishOptionModeChange() { FinishedChanges++; }
}

public class ADocument
{
    public Dictionary<AppInfoType, AObject> Infos = new Dictionary<AppInfoType, AObject>();

    public AObject GetInfo(AppInfoType type) { return Infos.TryGetValue(type, out AObject info) ? info : null; }
}

public class wWnd
{
    public int Hwnd;
    public bool Visible;
    public List<(uint Msg, uint WParam)> Messages = new List<(uint Msg, uint WParam)>();
}

public class MFCMainFrame : wWnd
{
    public CRibbonDlgBar RibbonBar;
    public bool InPrintPreview;
}

public class CRibbonDlgBar
{
    public int Height;
}

public class WCONTROL : wWnd
{
    public int Check;   // 0 unchecked, 1 checked, 2 indeterminate
    public bool Pushed;
    public bool Focused;
    public bool Enabled;
}

public class ADialogBar
{
    public IntPtr Handle;
    public Dictionary<string, WCONTROL> Controls = new Dictionary<string, WCONTROL>();
    public int Resizes;
}

public class RVT_PRODUCT_ICON_INFO
{
    public Icon Icon = Icon.FromHandle(new Bitmap(32, 32).GetHicon());
}
