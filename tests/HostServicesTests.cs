/*
 * Checks the remaining services one host call at a time. Each test sets the NativeHost fields the
 * call reads, calls the service, and asserts on what the host returned or recorded in its lists
 * and counters. No constructor resets this shared static state, so each test clears or sets the
 * fields it asserts on. The assembly runs its tests one at a time, so no other test changes these
 * fields meanwhile.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using UIFrameworkServices;
using Xunit;

public class HostServicesTests
{
    [Fact]
    public void ContentSearchGivesTheHostsAnswer()
    {
        // Both answers are tried, so a service that returned a fixed value would fail one of the
        // two rounds.
        foreach (bool supported in new[] { true, false })
        {
            NativeHost.ContentSearchSupported = supported;
            Assert.Equal(supported, AppMenuService.isContentSearchSupported());
            Assert.Equal(supported, UtilityService.isContentSearchSupported());
        }
    }

    [Fact]
    public void CancelHasOccuredOnlyForACancelledScope()
    {
        // Only scope 7 is marked cancelled, so scope 8 must come back false.
        NativeHost.CancelledScopes.Add(new IntPtr(7));

        Assert.True(ApplicationFrameStatusBarService.CancelHasOccured(new IntPtr(7)));
        Assert.False(ApplicationFrameStatusBarService.CancelHasOccured(new IntPtr(8)));
    }

    [Fact]
    public void AllowInHouseFunctionsFollowsTheDebugMode()
    {
        NativeHost.DebugMode = true;
        Assert.True(DebugModeService.allowInHouseFunctions());
        NativeHost.DebugMode = false;
        Assert.False(DebugModeService.allowInHouseFunctions());
    }

    [Fact]
    public void OnFinishOptionEditFinishesOnlyOnTheDesignOptionManager()
    {
        DesignOptionMgr manager = new DesignOptionMgr();
        ADocument document = new ADocument();
        document.Infos[AppInfoType.ADesignOptionMgr] = manager;
        NativeHost.CurrentDocument = document;

        DesignOptionService.onFinishOptionEdit();
        Assert.Equal(1, manager.FinishedChanges);

        // Three cases must each do nothing and leave the count at 1: no current document, a
        // document without the info, and an info that is a plain AObject, for which IsKindOf gives
        // 0.
        NativeHost.CurrentDocument = null;
        DesignOptionService.onFinishOptionEdit();
        NativeHost.CurrentDocument = new ADocument();
        DesignOptionService.onFinishOptionEdit();
        document.Infos[AppInfoType.ADesignOptionMgr] = new AObject();
        NativeHost.CurrentDocument = document;
        DesignOptionService.onFinishOptionEdit();
        Assert.Equal(1, manager.FinishedChanges);
    }

    [Fact]
    public void OnJournalPlaybackExecutesTheCommandIdAfterTheColon()
    {
        NativeHost.ExecutedCommands.Clear();

        ExternalCommandHelper.onJournalPlayback("Execute external command:12");
        // Neither refused line reaches the host: ExecutedCommands ends with 12 alone.
        Assert.Throws<IndexOutOfRangeException>(() => ExternalCommandHelper.onJournalPlayback("Execute external command"));
        Assert.Throws<OverflowException>(() => ExternalCommandHelper.onJournalPlayback("Execute external command:-1"));

        Assert.Equal(new uint[] { 12 }, NativeHost.ExecutedCommands);
    }

    [Fact]
    public void JournalPlaybackSyncingAndAppButtonReachTheHost()
    {
        NativeHost.JournalSyncDepth = 0;
        NativeHost.AppButtonOutputs.Clear();

        // The host keeps a depth counter, so one begin followed by one end must bring it back to
        // 0.
        JournalService.beginSyncingJournalPlayback();
        Assert.Equal(1, NativeHost.JournalSyncDepth);
        JournalService.endSyncingJournalPlayback();
        Assert.Equal(0, NativeHost.JournalSyncDepth);

        JournalService.outputAppButton(true);
        JournalService.outputAppButton(false);
        Assert.Equal(new[] { true, false }, NativeHost.AppButtonOutputs);
    }

    [Fact]
    public void ManageViewsSendsCommandsToTheMainFrameAndActivatesChildren()
    {
        MFCMainFrame frame = new MFCMainFrame { Hwnd = 1 };
        NativeHost.MainFrm = frame;

        // The frame is expected to receive message 273 with wParam 57. Once MainFrm is null,
        // onWndMsg(58) must post nothing and must not throw, so the frame keeps its single
        // message.
        ManageViewsService.onWndMsg(57);
        NativeHost.MainFrm = null;
        ManageViewsService.onWndMsg(58);
        Assert.Equal(new[] { (273u, 57u) }, frame.Messages);

        ManageViewsService.MDIActivate(new IntPtr(99));
        Assert.Equal(new IntPtr(99), NativeHost.ActiveMDIChild);
    }

    [Fact]
    public void ResizeRibbonResizesTheRibbonBarAndPostsAResize()
    {
        MFCMainFrame frame = new MFCMainFrame { Hwnd = 1, RibbonBar = new CRibbonDlgBar() };
        NativeHost.MainFrm = frame;

        RibbonControlService.resizeRibbon(120);
        Assert.Equal(120, frame.RibbonBar.Height);
        // The resize arrives through PostMessageW, which records it in the frame's Messages as
        // ID_Resize with wParam 0.
        Assert.Equal(new[] { (NativeHost.ID_Resize, 0u) }, frame.Messages);

        // A frame with no ribbon bar, and then no frame at all, must each be skipped without
        // throwing. Assert.Single shows that neither case posted a second resize.
        frame.RibbonBar = null;
        RibbonControlService.resizeRibbon(80);
        NativeHost.MainFrm = null;
        RibbonControlService.resizeRibbon(80);
        Assert.Single(frame.Messages);
    }

    [Fact]
    public void UpdateLayoutSetsTheMinimumWidthThatResizeDBarSets()
    {
        NativeHost.RevitMainFrm_mMinWidth = 0;
        RibbonControlService.updateLayout();
        // The minimum width goes from 0 to 1, the same value resizeDBar sets in the dialog bar
        // tests.
        Assert.Equal(1, NativeHost.RevitMainFrm_mMinWidth);
    }

    [Fact]
    public void PrintPreviewAndMainFrameHandleFollowTheFrame()
    {
        NativeHost.MainFrm = new MFCMainFrame { Hwnd = 0x1234, InPrintPreview = true };
        Assert.True(RibbonControlService.isInPrintPreviewMode());
        // The main frame handle comes back as a uint: 0x1234 while a frame exists, and 0 once
        // MainFrm is null.
        Assert.Equal(0x1234u, RibbonControlService.RevitMainFrame);

        NativeHost.MainFrm = null;
        Assert.False(RibbonControlService.isInPrintPreviewMode());
        Assert.Equal(0u, RibbonControlService.RevitMainFrame);
    }

    [Fact]
    public void EachPreRecomputePassesItsOwnShortcutType()
    {
        NativeHost.RecomputedShortcuts.Clear();

        ShortcutService.preRecomputeRibbonShortcuts();
        ShortcutService.preRecomputeQATShortcuts();
        ShortcutService.preRecomputeAppMenuShortcuts();
        ShortcutService.preRecomputeHelpMenuShortcuts();

        Assert.Equal(new List<ShortcutType> { ShortcutType.SHORTCUT_TYPE_RIBBON, ShortcutType.SHORTCUT_TYPE_QAT,
            ShortcutType.SHORTCUT_TYPE_APP_MENU, ShortcutType.SHORTCUT_TYPE_HELP_MENU }, NativeHost.RecomputedShortcuts);
    }

    [Fact]
    public void HasRegisteredCommandOnlyForTheSixSketchCommands()
    {
        // Exactly these six ids must be reported; 32772, next to 32771 and 32770, is the negative
        // case.
        foreach (int command in new[] { 32771, 32770, 33325, 32994, 34975, 43213 })
            Assert.True(SketchGalleryService.hasRegisteredCommand(command));
        Assert.False(SketchGalleryService.hasRegisteredCommand(32772));
    }

    [Fact]
    public void OnWorkSetSelChangeSelectsTheWorkSet()
    {
        WorkSetService.onWorkSetSelChange(42);
        Assert.Equal(42, NativeHost.SelectedWorkSet);
    }

    [Fact]
    public void ProductIconIsTheHostsIcon()
    {
        // A 48 by 48 icon differs from the default 32 by 32 icon of RVT_PRODUCT_ICON_INFO, so the
        // width shows that the service returned the host's current icon.
        NativeHost.ProductIconInfo = new RVT_PRODUCT_ICON_INFO { Icon = Icon.FromHandle(new Bitmap(48, 48).GetHicon()) };
        Assert.Equal(48, InfoCenterService.ProductIcon.Width);
    }
}
