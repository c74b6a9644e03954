using Xunit;

namespace GARLETOR.Circuitry.Tests
{
    public unsafe class BorderTests
    {
        [Fact]
        public void SignsMoveToTheCornersTheBindSideGives()
        {
            // An A3 sheet at 1:2, 25 wide binding, 5 wide border elsewhere.
            Border border = Host.Create<Border>("GARLETORAcDbBorder");
            // At 1:2 the sheet spans 840 by 594. The signs sit 10 (2 × 5) in from the edge, or 50
            // (2 × 25) on the bind side.
            border.HorLength = 420;
            border.VerLength = 297;
            border.Scale = 2;
            border.BindWidth = 25;
            border.BorderWidth = 5;
            border.isJoinSignInUp = true;
            Assert.Equal(Border.BorderBindSideEnum.BORDER_Left, border.eBindSide);

            // Bound on the left: the drawing sign bottom right, the join sign top left.
            Assert.Equal((830.0, 10.0), Move(border).drawing);
            Assert.Equal((50.0, 584.0), Move(border).join);

            // Bound on top: the sheet turned three quarters, the drawing sign bottom left, the join sign top right.
            border.bindSide = Border.BorderBindSideEnum.BORDER_Top;
            Assert.Equal(Border.BorderBindSideEnum.BORDER_Top, border.eBindSide);
            Assert.Equal((10.0, 10.0), Move(border).drawing);
            Assert.Equal((830.0, 544.0), Move(border).join);
            border.isJoinSignInUp = false;
            Assert.Equal((10.0, 544.0), Move(border).join);
        }

        /// <summary>
        /// Moves both signs, then reads back where the native border object placed them.
        /// </summary>
        private static ((double, double) drawing, (double, double) join) Move(Border border)
        {
            border.MoveDrawingSign();
            border.MoveJoinSign();
            GARLETORAcDbBorder* p = (GARLETORAcDbBorder*)border.UnmanagedObject;
            return ((p->drawingSignPosition.X, p->drawingSignPosition.Y), (p->joinSignPosition.X, p->joinSignPosition.Y));
        }
    }
}
