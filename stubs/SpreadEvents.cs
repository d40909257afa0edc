// Stand-in for FarPoint Spread 7 ActiveX (AxFPSpreadADO): the event-argument classes and delegates of the grid and
// of its print preview, in the aximp shape that src/ reads (lower-case public fields).
namespace AxFPSpreadADO
{
    public class _DSpreadEvents_ClickEvent
    {
        public int col, row;
        public _DSpreadEvents_ClickEvent(int col, int row) { this.col = col; this.row = row; }
    }
    public class _DSpreadEvents_DblClickEvent
    {
        public int col, row;
        public _DSpreadEvents_DblClickEvent(int col, int row) { this.col = col; this.row = row; }
    }
    public class _DSpreadEvents_LeaveCellEvent
    {
        public int col, row, newCol, newRow;
        public bool cancel;
        public _DSpreadEvents_LeaveCellEvent(int col, int row, int newCol, int newRow, bool cancel)
        { this.col = col; this.row = row; this.newCol = newCol; this.newRow = newRow; this.cancel = cancel; }
    }
    public class _DSpreadEvents_KeyDownEvent
    {
        public short keyCode, shift;
        public _DSpreadEvents_KeyDownEvent(short keyCode, short shift) { this.keyCode = keyCode; this.shift = shift; }
    }
    public class _DSpreadEvents_KeyUpEvent
    {
        public short keyCode, shift;
        public _DSpreadEvents_KeyUpEvent(short keyCode, short shift) { this.keyCode = keyCode; this.shift = shift; }
    }
    /// <summary>keyAscii: the character code; a Big5 (code page 950) double-byte character comes as its two bytes
    /// in one negative short, as the ActiveX control gives it on a Traditional Chinese system.</summary>
    public class _DSpreadEvents_KeyPressEvent
    {
        public short keyAscii;
        public _DSpreadEvents_KeyPressEvent(short keyAscii) { this.keyAscii = keyAscii; }
    }
    public class _DSpreadEvents_EditChangeEvent
    {
        public int col, row;
        public _DSpreadEvents_EditChangeEvent(int col, int row) { this.col = col; this.row = row; }
    }
    /// <summary>mode 1: the cell enters edit mode; mode 0: it leaves it.</summary>
    public class _DSpreadEvents_EditModeEvent
    {
        public int col, row;
        public short mode;
        public bool changeMade;
        public _DSpreadEvents_EditModeEvent(int col, int row, short mode, bool changeMade)
        { this.col = col; this.row = row; this.mode = mode; this.changeMade = changeMade; }
    }
    public class _DSpreadPreviewEvents_PageChangeEvent
    {
        public int page;
        public _DSpreadPreviewEvents_PageChangeEvent(int page) { this.page = page; }
    }

    public delegate void _DSpreadEvents_ClickEventHandler(object sender, _DSpreadEvents_ClickEvent e);
    public delegate void _DSpreadEvents_DblClickEventHandler(object sender, _DSpreadEvents_DblClickEvent e);
    public delegate void _DSpreadEvents_LeaveCellEventHandler(object sender, _DSpreadEvents_LeaveCellEvent e);
    public delegate void _DSpreadEvents_KeyDownEventHandler(object sender, _DSpreadEvents_KeyDownEvent e);
    public delegate void _DSpreadEvents_KeyUpEventHandler(object sender, _DSpreadEvents_KeyUpEvent e);
    public delegate void _DSpreadEvents_KeyPressEventHandler(object sender, _DSpreadEvents_KeyPressEvent e);
    public delegate void _DSpreadEvents_EditChangeEventHandler(object sender, _DSpreadEvents_EditChangeEvent e);
    public delegate void _DSpreadEvents_EditModeEventHandler(object sender, _DSpreadEvents_EditModeEvent e);
    public delegate void _DSpreadPreviewEvents_PageChangeEventHandler(object sender, _DSpreadPreviewEvents_PageChangeEvent e);
}
