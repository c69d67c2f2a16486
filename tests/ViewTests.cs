/*
 * Drives a viewer document through opening, searching, printing, text selection and closing
 * against the sample. The server application is shared, so tests that open documents first close
 * any left open by earlier tests, either inside Viewer.Open or by calling CloseAllDocs themselves.
 */
using System.IO;
using Xunit;

namespace Acrobat.Tests
{
    public class ViewTests
    {
        [Fact]
        public void MissingOrNonPdfFilesDoNotOpen()
        {
            CAcroAVDoc doc = new AcroAVDocClass();
            // This starts the server before Open is called on the document object made above.
            Viewer.App();
            Assert.False(doc.Open(Path.Combine(Path.GetTempPath(), "no-such-file.pdf"), ""));
            string text = Path.GetTempFileName();
            File.WriteAllText(text, "not a PDF");
            Assert.False(doc.Open(text, ""));
            // Neither failed open leaves the document valid.
            Assert.False(doc.IsValid());
        }

        [Fact]
        public void OpenedDocumentIsFoundInPrintedAndClosed()
        {
            CAcroAVDoc doc = Viewer.Open();
            CAcroAVPageView view = (CAcroAVPageView)doc.GetAVPageView();
            Assert.Equal("sample.pdf", doc.GetTitle());
            Assert.Same(doc.GetPDDoc(), doc.GetParentPDDoc());
            Assert.Equal(3, ((CAcroPDDoc)doc.GetPDDoc()).GetNumPages());

            // The flags are case-sensitive, whole words only and reset. With reset set, the search
            // starts over and finds the first match on page 0. With reset clear, it goes on to the
            // next match on page 2 and then finds no more.
            Assert.True(doc.FindText("harbour", 1, 1, 1));
            Assert.Equal(0, view.GetPageNum());
            Assert.True(doc.FindText("harbour", 1, 1, 0));
            Assert.Equal(2, view.GetPageNum());
            Assert.False(doc.FindText("harbour", 1, 1, 0));
            // With case matching on, the uppercase query fails; with whole words on, the fragment
            // fails.
            Assert.False(doc.FindText("HARBOUR", 1, 0, 1));
            Assert.False(doc.FindText("harb", 0, 1, 1));
            Assert.True(doc.FindText("LABOUR", 0, 0, 1));
            Assert.Equal(1, view.GetPageNum());

            Assert.True(doc.PrintPages(0, 2, 2, 1, 0));
            Assert.True(doc.PrintPagesSilentEx(1, 1, 2, 1, 0, 0, 0, 0, 0));
            // The pages are numbered 0 to 2, so a last page of 3 is out of range, and a first page
            // after the last page fails.
            Assert.False(doc.PrintPagesEx(2, 3, 2, 1, 0, 0, 0, 0, 0));
            Assert.False(doc.PrintPagesSilent(2, 1, 2, 1, 0));

            Assert.True(doc.Close(1));
            Assert.False(doc.IsValid());
            // Closing removes the document from the application's list.
            Assert.Equal(0, Viewer.App().GetNumAVDocs());
        }

        [Fact]
        public void TextSelectionIsShownAndCleared()
        {
            CAcroAVDoc doc = Viewer.Open();
            CAcroPDDoc pdDoc = (CAcroPDDoc)doc.GetPDDoc();
            Assert.True(doc.SetTextSelection(pdDoc.CreateTextSelect(2, null)));
            Assert.True(doc.ShowTextSelect());
            Assert.Equal(2, ((CAcroAVPageView)doc.GetAVPageView()).GetPageNum());
            Assert.True(doc.ClearSelection());
            Assert.False(doc.ShowTextSelect());
        }

        [Fact]
        public void OpenInWindowExAppliesPageAndZoom()
        {
            Viewer.App().CloseAllDocs();
            CAcroAVDoc doc = new AcroAVDocClass();
            Assert.True(doc.OpenInWindowEx(Viewer.Sample, 0, 0, 1, 1, (short)PDViewMode.PDUseThumbs, (short)AVZoomType.AVZoomFitWidth, 150, 0, 0));
            CAcroAVPageView view = (CAcroAVPageView)doc.GetAVPageView();
            Assert.Equal(1, view.GetPageNum());
            Assert.Equal(150, view.GetZoom());
            Assert.Equal((short)AVZoomType.AVZoomFitWidth, view.GetZoomType());
            Assert.Equal((int)PDViewMode.PDUseThumbs, doc.GetViewMode());
        }
    }
}
