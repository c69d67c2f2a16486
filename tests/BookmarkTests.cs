/*
 * Binds a bookmark by title on the sample document, then performs, renames and destroys it; a
 * fresh bookmark is invalid and refuses Perform until GetByTitle succeeds.
 */
using Xunit;

namespace Acrobat.Tests
{
    public class BookmarkTests
    {
        [Fact]
        public void BookmarkIsFoundRenamedPerformedAndDestroyed()
        {
            CAcroAVDoc doc = Viewer.Open();
            CAcroPDDoc pdDoc = (CAcroPDDoc)doc.GetPDDoc();
            CAcroPDBookmark bookmark = Viewer.Make<CAcroPDBookmark>("PDBookmark");
            Assert.False(bookmark.IsValid());
            Assert.False(bookmark.GetByTitle(pdDoc, "No such title"));
            Assert.False(bookmark.Perform(doc));

            Assert.True(bookmark.GetByTitle(pdDoc, "Costs"));
            Assert.True(bookmark.IsValid());
            Assert.True(bookmark.Perform(doc));
            Assert.Equal(1, ((CAcroAVPageView)doc.GetAVPageView()).GetPageNum());

            Assert.True(bookmark.SetTitle("Spending"));
            Assert.Equal("Spending", bookmark.GetTitle());
            // After the rename, the old title no longer finds a bookmark.
            Assert.False(Viewer.Make<CAcroPDBookmark>("PDBookmark").GetByTitle(pdDoc, "Costs"));

            // MovePage(-1, 1) moves page 1 before page 0; the bookmark follows its page, so
            // Perform now lands on 0.
            Assert.True(pdDoc.MovePage(-1, 1));
            Assert.True(bookmark.Perform(doc));
            Assert.Equal(0, ((CAcroAVPageView)doc.GetAVPageView()).GetPageNum());
            Assert.True(bookmark.Destroy());
            Assert.False(bookmark.IsValid());
            Assert.False(Viewer.Make<CAcroPDBookmark>("PDBookmark").GetByTitle(pdDoc, "Spending"));
        }
    }
}
