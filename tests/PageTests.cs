/*
 * Exercises a page taken from the opened sample: its size, number and owning document, rotation,
 * the ordered annotation list, cropping, drawing and copying, and text hilites built from word and
 * character ranges. Each test reopens the sample through Viewer.Open, which closes any earlier
 * documents first, so edits such as a new rotation, added annotations or deleted pages do not
 * carry into the next test.
 */
using Xunit;

namespace Acrobat.Tests
{
    public class PageTests
    {
        [Fact]
        public void RotationAndAnnotations()
        {
            CAcroPDDoc pdDoc = (CAcroPDDoc)Viewer.Open().GetPDDoc();
            CAcroPDPage page = (CAcroPDPage)pdDoc.AcquirePage(1);
            ViewerServer.Point size = (ViewerServer.Point)page.GetSize();
            Assert.Equal(new[] { 612, 792 }, new[] { size.X, size.Y });
            Assert.Equal(1, page.GetNumber());
            Assert.Same(pdDoc, page.GetDoc());

            Assert.True(page.SetRotate((short)PDRotateFlags.pdRotate90));
            Assert.Equal(90, page.GetRotate());
            // Only the rotation flags are accepted; 45 fails and leaves the earlier 90 in place.
            Assert.False(page.SetRotate(45));
            Assert.Equal(90, page.GetRotate());

            object note = page.AddNewAnnot(-1, "Text", Viewer.Rect(10, 10, 50, 50));
            // Index -1 puts a new annotation at the front: the note goes in at 0, then the link
            // added with -1 pushes it to 1, as the assertions below expect.
            object link = page.AddNewAnnot(-1, "Link", Viewer.Rect(60, 10, 90, 50));
            // Index 5 is past the two existing annotations, so nothing is added and the count
            // stays at 2.
            Assert.Null(page.AddNewAnnot(5, "Text", Viewer.Rect(0, 0, 1, 1)));
            Assert.Equal(2, page.GetNumAnnots());
            Assert.Equal(0, page.GetAnnotIndex(link));
            Assert.Same(note, page.GetAnnot(1));
            Assert.True(page.RemoveAnnot(0));
            // Removing the link left only the note, at index 0, so index 1 no longer exists.
            Assert.False(page.RemoveAnnot(1));
            // Unlike AddNewAnnot with -1, AddAnnot at 0 is expected to leave the link at index 1,
            // behind the note.
            Assert.True(page.AddAnnot(0, link));
            Assert.Equal(1, page.GetAnnotIndex(link));

            Assert.True(page.CropPage(Viewer.Rect(0, 0, 300, 300)));
            Assert.True(page.Draw(0, 0, 0, 0, 100));
            Assert.True(page.CopyToClipboard(null, 0, 0, 100));
            Assert.True(pdDoc.DeletePages(1, 1));
            // Deleting this page from the document leaves the page object unable to draw.
            Assert.False(page.DrawEx(0, 0, null, 0, 0, 100));
        }

        [Fact]
        public void HilitesSelectWordsAndCharacters()
        {
            CAcroPDPage page = (CAcroPDPage)((CAcroPDDoc)Viewer.Open().GetPDDoc()).AcquirePage(0);
            ViewerServer.HiliteList words = Viewer.Make<ViewerServer.HiliteList>("HiliteList");
            words.Add(1, 2);
            // The word range (1, 2) here and the character range (12, 7) below are expected to
            // pick out the same two words, in the same order.
            CAcroPDTextSelect wordHilite = (CAcroPDTextSelect)page.CreateWordHilite(words);
            Assert.Equal(2, wordHilite.GetNumText());
            Assert.Equal("report", wordHilite.GetText(0));
            Assert.Equal("The", wordHilite.GetText(1));

            ViewerServer.HiliteList characters = Viewer.Make<ViewerServer.HiliteList>("HiliteList");
            characters.Add(12, 7);
            CAcroPDTextSelect pageHilite = (CAcroPDTextSelect)page.CreatePageHilite(characters);
            Assert.Equal(2, pageHilite.GetNumText());
            Assert.Equal("report", pageHilite.GetText(0));
            Assert.Equal("The", pageHilite.GetText(1));
            Assert.Equal(0, pageHilite.GetPage());
        }
    }
}
