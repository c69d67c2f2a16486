/*
 * Checks that a selection over a rectangle on page 0 holds just the words inside it and reports
 * bounds that fit those words rather than the rectangle. It also checks that Destroy empties the
 * selection and that a null rectangle takes the whole page.
 */
using Xunit;

namespace Acrobat.Tests
{
    public class TextSelectTests
    {
        [Fact]
        public void SelectionHoldsTheWordsInsideTheRectangle()
        {
            CAcroPDDoc pdDoc = (CAcroPDDoc)Viewer.Open().GetPDDoc();
            CAcroPDTextSelect select = (CAcroPDTextSelect)pdDoc.CreateTextSelect(0, Viewer.Rect(0, 715, 300, 735));
            Assert.Equal(2, select.GetNumText());
            Assert.Equal("Quarterly", select.GetText(0));
            Assert.Equal("report", select.GetText(1));
            Assert.Null(select.GetText(2));
            Assert.Equal(0, select.GetPage());
            ViewerServer.Rect bounds = (ViewerServer.Rect)select.GetBoundingRect();
            Assert.Equal(new[] { 72, 720, 168, 732 }, new[] { bounds.Left, bounds.Bottom, bounds.Right, bounds.Top });
            Assert.True(select.Destroy());
            Assert.Equal(0, select.GetNumText());

            Assert.Equal(8, ((CAcroPDTextSelect)pdDoc.CreateTextSelect(0, null)).GetNumText());
            // The sample has pages 0 to 2, so page 3 yields no selection.
            Assert.Null(pdDoc.CreateTextSelect(3, null));
        }
    }
}
