// Stands in for the web runtime: its enums. Each screen names the same member its own way, so
// every name used is declared here and equal names share one value.
namespace Norvano.VW.RT.Web.Core
{
    /// <summary>How a control is rendered; every name means "in full".</summary>
    public enum RenderType
    {
        ALL = 0,
        All = 0,
        RenderAll = 0,
        ILB = 0,
        DataSource = 0,
    }

    /// <summary>Direction of a bound value: in (0), out (1) or in-out (2).</summary>
    public enum FlowAttribute
    {
        INPUT = 0,
        CONTROL = 0,
        Segment_Cold = 0,
        OUTPUT = 1,
        Segment_Warm = 1,
        INOUT = 2,
        Segment_Hot = 2,
        Hidden = 2,
        My = 2,
    }

    /// <summary>Hand the link data held for a screen to it.</summary>
    public enum TransferDirection
    {
        In = 0,
    }
}

namespace Norvano.VW.RT.Web.Controls
{
    /// <summary>Kind of a control: edit, display-only, combo, check, memo or grid.</summary>
    public enum ControlType
    {
        Edit = 0,
        CCT_EDIT = 0,
        DisplayOnly = 1,
        ReadOnly = 1,
        Combo = 2,
        CCT_COMBO = 2,
        Check = 3,
        CCT_CHECK = 3,
        Memo = 4,
        CCT_MEMO = 4,
        LongText = 4,
        TextArea = 4,
        Multiline = 5,
    }
}
