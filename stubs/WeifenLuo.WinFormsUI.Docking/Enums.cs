// Stand-in for DockPanel Suite (WeifenLuo.WinFormsUI.Docking), which no package registry serves; written from the project's callers.
using System;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>Where a content may be shown (designers set it; Show(DockPanel) picks the first allowed of
    /// Document, DockRight, DockLeft, DockBottom, Float).</summary>
    [Flags]
    public enum DockAreas
    {
        Float = 1,
        DockLeft = 2,
        DockRight = 4,
        DockBottom = 16,
        Document = 32
    }

    /// <summary>Where a content is shown. The auto-hide states dock to their side like the plain ones.</summary>
    public enum DockState
    {
        Unknown,
        Float,
        DockTopAutoHide,
        DockLeftAutoHide,
        DockBottomAutoHide,
        DockRightAutoHide,
        Document,
        DockTop,
        DockLeft,
        DockBottom,
        DockRight
    }

    /// <summary>Kept as set; documents are always tabs of the DockPanel.</summary>
    public enum DocumentStyle
    {
        DockingSdi,
        SystemMdi
    }
}
