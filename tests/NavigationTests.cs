/*
 * Tests a page view's history of visited pages and its conversion of points between page and
 * device space, on the sample's three pages.
 */
using Xunit;

namespace Acrobat.Tests
{
    public class NavigationTests
    {
        [Fact]
        public void PagesVisitedAreWalkedBackAndForward()
        {
            CAcroAVDoc doc = Viewer.Open();
            // The server's factory for this class returns the active document's view, so this is
            // the view of doc.
            CAcroAVPageView view = new AcroAVPageViewClass();
            Assert.Same(doc.GetPDDoc(), view.GetDoc());
            // Visits run 0, 2, then 1 after ReadPageUp, and refused moves add nothing; so back
            // goes to 2, then 0, then fails, and forward returns to 2.
            Assert.False(view.DoGoBack());
            Assert.False(view.ReadPageUp());
            Assert.False(view.GoTo(3));
            Assert.False(view.GoTo(-1));
            Assert.True(view.GoTo(2));
            Assert.False(view.ReadPageDown());
            Assert.True(view.ReadPageUp());
            Assert.True(view.DoGoBack());
            Assert.Equal(2, view.GetPageNum());
            Assert.True(view.DoGoBack());
            Assert.Equal(0, view.GetPageNum());
            Assert.False(view.DoGoBack());
            Assert.True(view.DoGoForward());
            Assert.Equal(2, view.GetPageNum());
            Assert.Equal(2, ((CAcroPDPage)view.GetPage()).GetNumber());
            Assert.Equal("sample.pdf", ((CAcroAVDoc)view.GetAVDoc()).GetTitle());
        }

        [Fact]
        public void PointsConvertBetweenPageAndDeviceSpace()
        {
            CAcroAVDoc doc = Viewer.Open();
            CAcroAVPageView view = (CAcroAVPageView)doc.GetAVPageView();
            Assert.False(view.ZoomTo((short)AVZoomType.AVZoomNoVary, 0));
            Assert.True(view.ZoomTo((short)AVZoomType.AVZoomNoVary, 200));
            Assert.True(view.ScrollTo(10, 20));
            ViewerServer.Point point = Viewer.Make<ViewerServer.Point>("Point");
            point.X = 100;
            point.Y = 700;
            // The 1224 by 1584 aperture fits a 612 by 792 page at 200 percent; with scroll 10, 20,
            // x is (100 − 10) × 2 = 180 and y, counted down from the top, is (792 − 700 − 20) × 2
            // = 144.
            ViewerServer.Point device = (ViewerServer.Point)view.PointToDevice(point);
            Assert.Equal(180, device.X);
            Assert.Equal(144, device.Y);
            ViewerServer.Point back = (ViewerServer.Point)view.DevicePointToPage(device);
            Assert.Equal(100, back.X);
            Assert.Equal(700, back.Y);
            ViewerServer.Rect aperture = (ViewerServer.Rect)view.GetAperture();
            Assert.Equal(1224, aperture.Right);
            Assert.Equal(1584, aperture.Bottom);
        }
    }
}
