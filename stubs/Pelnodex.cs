// Stand-in for the host program's shared modules pelnodexModCommon (workstation records) and
// pelnodexModComSpread (spread helpers).
using System.Drawing;
using FarPoint.Win.Spread;

namespace pelnodexModCommon
{
    public struct WksRec
    {
        public string Yoyangno;
    }

    public static class modCommon
    {
        /// <summary>Workstation records; index 1 is this workstation's.</summary>
        public static WksRec[] WKSREC = new WksRec[2];
    }
}

namespace pelnodexModComSpread
{
    /// <summary>The attribute model that a form sheet keeps in a cell's Tag.</summary>
    public class MrAttrData
    {
        public string name;

        public static MrAttrData GetModelFromSpreadTag(FpSpread spread, int row, int column) =>
            spread.ActiveSheet.Cells[row, column].Tag as MrAttrData ?? new MrAttrData();
    }

    public static class modComSpread
    {
        /// <summary>The active cell's rectangle in the picture that SaveImage draws from the viewport's top row.</summary>
        public static Rectangle GetCellRangeRectangle(FpSpread spread) => spread.ActiveCellRectangle();
    }
}
