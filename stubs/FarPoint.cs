// Stand-in for FarPoint Spread for WinForms (FarPoint.Win.Spread): a Control that paints one
// sheet of text or image cells, all of one row height and one column width, scrolls with the
// mouse wheel, and makes a clicked cell the active one.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FarPoint.Win.Spread
{
    public class CellClickEventArgs : EventArgs
    {
        public CellClickEventArgs(int row, int column) { Row = row; Column = column; }
        /// <summary>
        /// Spread's CellClickEventArgs also carries the view, the mouse button, the position and
        /// the header flags; this one has only the cell.
        /// </summary>
        public int Row { get; }
        public int Column { get; }
    }

    public class Cell
    {
        readonly SheetView _sheet;
        object _value;

        internal Cell(SheetView sheet) { _sheet = sheet; }

        public object Tag { get; set; }

        /// <summary>Setting a value repaints the spread, from any thread.</summary>
        public object Value
        {
            get => _value;
            set { _value = value; _sheet.Owner?.Repaint(); }
        }
    }

    public class SheetView
    {
        internal const int RowHeight = 24, ColumnWidth = 100;
        internal FpSpread Owner;

        public Cell[,] Cells { get; private set; } = new Cell[0, 0];
        public int RowCount { get => Cells.GetLength(0); set => Resize(value, ColumnCount); }
        public int ColumnCount { get => Cells.GetLength(1); set => Resize(RowCount, value); }
        public int ActiveRowIndex { get; set; }
        public int ActiveColumnIndex { get; set; }

        void Resize(int rows, int columns)
        {
            var cells = new Cell[rows, columns];
            for (int r = 0; r < rows; r++)
                for (int c = 0; c < columns; c++)
                    cells[r, c] = r < RowCount && c < ColumnCount ? Cells[r, c] : new Cell(this);
            Cells = cells;
        }

        /// <summary>Paints the block of cells into a new bitmap at (x, y); null when the block is empty.</summary>
        public Bitmap SaveImage(int row, int column, int rowCount, int columnCount, int x, int y)
        {
            if (rowCount <= 0 || columnCount <= 0) return null;
            var bmp = new Bitmap(x + columnCount * ColumnWidth, y + rowCount * RowHeight);
            using (var g = Graphics.FromImage(bmp))
            {
                g.TranslateTransform(x, y);
                Paint(g, row, column, rowCount, columnCount);
            }
            return bmp;
        }

        internal void Paint(Graphics g, int row, int column, int rowCount, int columnCount)
        {
            g.Clear(Color.White);
            for (int r = 0; r < rowCount && row + r < RowCount; r++)
                for (int c = 0; c < columnCount && column + c < ColumnCount; c++)
                {
                    var rect = new Rectangle(c * ColumnWidth, r * RowHeight, ColumnWidth, RowHeight);
                    var value = Cells[row + r, column + c].Value;
                    if (value is Image image)
                    {
                        float scale = Math.Min((float)rect.Width / image.Width, (float)rect.Height / image.Height);
                        g.DrawImage(image, rect.X, rect.Y, image.Width * scale, image.Height * scale);
                    }
                    else if (value != null)
                        TextRenderer.DrawText(g, value.ToString(), Control.DefaultFont, rect, Color.Black,
                            TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                    g.DrawRectangle(Pens.LightGray, rect);
                }
        }
    }

    public class FpSpread : Control
    {
        int _topRow;

        public FpSpread()
        {
            DoubleBuffered = true;
            ActiveSheet = new SheetView { Owner = this };
        }

        public SheetView ActiveSheet { get; }
        public event EventHandler<CellClickEventArgs> CellClick;

        /// <summary>
        /// rowViewportIndex is ignored because there is a single viewport, unlike Spread, where
        /// each split viewport has its own top row.
        /// </summary>
        public int GetViewportTopRow(int rowViewportIndex) => _topRow;

        public int GetViewportBottomRow(int rowViewportIndex) =>
            Math.Min(ActiveSheet.RowCount, _topRow + (ClientSize.Height + SheetView.RowHeight - 1) / SheetView.RowHeight) - 1;

        internal void Repaint()
        {
            if (InvokeRequired) BeginInvoke(new Action(Invalidate));
            else Invalidate();
        }

        /// <summary>The active cell's rectangle, counted from the viewport's top row.</summary>
        internal Rectangle ActiveCellRectangle() =>
            new Rectangle(ActiveSheet.ActiveColumnIndex * SheetView.ColumnWidth,
                (ActiveSheet.ActiveRowIndex - _topRow) * SheetView.RowHeight, SheetView.ColumnWidth, SheetView.RowHeight);

        /// <summary>
        /// No row or column headers are painted, so cell (0,0) starts at the control's top-left
        /// corner; Spread shows both headers by default.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            var sv = ActiveSheet;
            sv.Paint(e.Graphics, _topRow, 0, sv.RowCount - _topRow, sv.ColumnCount);
            e.Graphics.DrawRectangle(Pens.Black, ActiveCellRectangle());
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            _topRow = Math.Max(0, Math.Min(ActiveSheet.RowCount - 1, _topRow - Math.Sign(e.Delta) * 3));
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            int row = _topRow + e.Y / SheetView.RowHeight, column = e.X / SheetView.ColumnWidth;
            if (row >= ActiveSheet.RowCount || column >= ActiveSheet.ColumnCount) return;
            ActiveSheet.ActiveRowIndex = row;
            ActiveSheet.ActiveColumnIndex = column;
            Invalidate();
            CellClick?.Invoke(this, new CellClickEventArgs(row, column));
        }
    }
}
