/*
 * Checks DialogBarService against dialog bars registered in NativeHost's static dialog bar table.
 * Each test registers bars and controls by id, calls one service method and asserts on the state
 * the host recorded or returned. xUnit builds a new instance for every test, so the constructor's
 * clearing of the bar table and the wrapper-owned set gives each test an empty start. The shared
 * minimum width is not cleared there, so the test that reads it sets it first.
 */
using System;
using System.Collections.Generic;
using UIFrameworkServices;
using Xunit;

public class DialogBarServiceTests
{
    public DialogBarServiceTests()
    {
        NativeHost.DialogBars.Clear();
        NativeHost.WrapperOwnedHwnds.Clear();
    }

    /// <summary>
    /// The bar is created on first use with handle 100 plus the current bar count, so the first bar
    /// gets 100 and the second 101. Distinct handles matter because the host counts resizes per
    /// handle. A second call with the same control id replaces the earlier control.
    /// </summary>
    static WCONTROL addControl(string dialogId, string controlId, int hwnd)
    {
        if (!NativeHost.DialogBars.ContainsKey(dialogId))
            NativeHost.DialogBars[dialogId] = new ADialogBar { Handle = new IntPtr(NativeHost.DialogBars.Count + 100) };
        return NativeHost.DialogBars[dialogId].Controls[controlId] = new WCONTROL { Hwnd = hwnd };
    }

    [Fact]
    public void HidePromotedControlUnpromotesOnlyControlsTheWrapperDoesNotOwn()
    {
        addControl("Dialog_Bar", "Button", 10);
        addControl("Dialog_Revit_ViewFrameBar", "Button", 11);

        Assert.True(DialogBarService.hidePromotedControl("Dialog_Bar", "Button"));
        Assert.Contains(10, NativeHost.WrapperOwnedHwnds);
        // The first call added hwnd 10 to the wrapper-owned set, so the same control now counts as
        // owned and is expected to be refused.
        Assert.False(DialogBarService.hidePromotedControl("Dialog_Bar", "Button"));

        // A button on the view frame bar is expected to be refused and must not enter the owned
        // set, unlike the same control id on Dialog_Bar.
        Assert.False(DialogBarService.hidePromotedControl("Dialog_Revit_ViewFrameBar", "Button"));
        Assert.DoesNotContain(11, NativeHost.WrapperOwnedHwnds);
        Assert.False(DialogBarService.hidePromotedControl("Dialog_Unknown", "Button"));
        Assert.False(DialogBarService.hidePromotedControl("Dialog_Bar", "Unknown"));
    }

    [Fact]
    public void ResizeDBarResizesEachKnownBarAndSetsTheMinimumWidth()
    {
        addControl("Dialog_A", "Button", 10);
        addControl("Dialog_B", "Button", 11);
        NativeHost.RevitMainFrm_mMinWidth = 0;

        // The unknown id sits between two known ones, so the test also proves that it is skipped
        // without stopping the loop: Dialog_B is still resized once.
        DialogBarService.resizeDBar(new List<string> { "Dialog_A", "Dialog_Unknown", "Dialog_B" });

        Assert.Equal(1, NativeHost.DialogBars["Dialog_A"].Resizes);
        Assert.Equal(1, NativeHost.DialogBars["Dialog_B"].Resizes);
        Assert.Equal(1, NativeHost.RevitMainFrm_mMinWidth);

        NativeHost.RevitMainFrm_mMinWidth = 5;
        // An empty list is expected to leave the minimum width alone, so the 5 set just before
        // must survive.
        DialogBarService.resizeDBar(new List<string>());
        Assert.Equal(5, NativeHost.RevitMainFrm_mMinWidth);
    }

    [Fact]
    public void IsCheckedReadsOnlyTheCheckStateBits()
    {
        WCONTROL checkBox = addControl("Dialog_Bar", "Checked", 10);
        checkBox.Check = 1;
        // BM_GETSTATE now answers 1 | 8 = 9 for this control and 2 for the indeterminate one. A
        // plain nonzero test would call both checked, so the asserts require that only the checked
        // bit is read.
        checkBox.Focused = true;
        addControl("Dialog_Bar", "Indeterminate", 11).Check = 2;

        Assert.True(DialogBarService.isChecked("Dialog_Bar", "Checked"));
        Assert.False(DialogBarService.isChecked("Dialog_Bar", "Indeterminate"));
        Assert.False(DialogBarService.isChecked("Dialog_Bar", "Unknown"));
    }

    [Fact]
    public void CanExecuteGivesTheControlsOwnFlagsOrNull()
    {
        WCONTROL button = addControl("Dialog_Bar", "Button", 10);
        button.Enabled = true;
        // Enabled and Visible are set to opposite values, so a service that swapped or merged the
        // two flags would fail the asserts.
        button.Visible = false;

        CanExecuteReturn? state = DialogBarService.canExecute("Dialog_Bar", "Button");

        Assert.True(state.Value.Enabled);
        Assert.False(state.Value.Visible);
        Assert.Null(DialogBarService.canExecute("Dialog_Bar", "Unknown"));
    }
}
