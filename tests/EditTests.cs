/*
 * Tests editing of a document's pages, flags and info through the PDDoc interface. Edits are
 * expected to set both bits of Unsaved and a save to clear them, and a copy reopened from the
 * saved file must show the same pages, rotation and info. Page calls outside the document must
 * fail without marking it modified. FirstWord takes the first word of a selection over a whole
 * page, to tell pages apart.
 */
using System.IO;
using Xunit;

namespace Acrobat.Tests
{
    public class EditTests
    {
        const int Unsaved = (int)(PDDocFlags.PDDocNeedsSave | PDDocFlags.PDDocIsModified);

        static string FirstWord(CAcroPDDoc pdDoc, int page) => ((CAcroPDTextSelect)pdDoc.CreateTextSelect(page, null)).GetText(0);

        [Fact]
        public void EditIsSavedAndReadBack()
        {
            CAcroAVDoc doc = Viewer.Open();
            CAcroPDDoc pdDoc = (CAcroPDDoc)doc.GetPDDoc();
            string permanentId = pdDoc.GetPermanentID(), instanceId = pdDoc.GetInstanceID();
            Assert.Equal("Harbour Report", pdDoc.GetInfo("Title"));
            Assert.Equal(0, pdDoc.GetFlags());

            // Labelling the sample's pages P0 P1 P2: MovePage(-1, 2) gives P2 P0 P1,
            // DeletePages(1, 1) leaves P2 P1, InsertPages(1, other, 2, 1) makes P2 P1 P2, and
            // ReplacePages(0, other, 0, 1) puts P0 first, so the reread pages come out in the
            // sample's order.
            Assert.True(pdDoc.MovePage(-1, 2));
            Assert.True(pdDoc.DeletePages(1, 1));
            CAcroPDDoc other = Viewer.Make<CAcroPDDoc>("PDDoc");
            Assert.True(other.Open(Viewer.Sample));
            Assert.True(pdDoc.InsertPages(1, other, 2, 1, 0));
            Assert.True(pdDoc.ReplacePages(0, other, 0, 1, 0));
            Assert.True(((CAcroPDPage)pdDoc.AcquirePage(2)).SetRotate((short)PDRotateFlags.pdRotate270));
            Assert.True(pdDoc.SetInfo("Title", "Edited"));
            Assert.Equal(Unsaved, pdDoc.GetFlags() & Unsaved);

            string saved = Path.Combine(Path.GetTempPath(), "edited.pdf");
            Assert.True(pdDoc.Save((short)PDSaveFlags.PDSaveFull, saved));
            Assert.Equal(0, pdDoc.GetFlags() & Unsaved);
            Assert.Equal("edited.pdf", pdDoc.GetFileName());
            // Saving gives a new instance ID while the permanent ID stays, as the reread copy
            // confirms.
            Assert.NotEqual(instanceId, pdDoc.GetInstanceID());

            CAcroPDDoc reread = Viewer.Make<CAcroPDDoc>("PDDoc");
            Assert.True(reread.Open(saved));
            Assert.Equal(new[] { "Quarterly", "Costs", "Outlook" }, new[] { FirstWord(reread, 0), FirstWord(reread, 1), FirstWord(reread, 2) });
            Assert.Equal(270, ((CAcroPDPage)reread.AcquirePage(2)).GetRotate());
            Assert.Equal("Edited", reread.GetInfo("Title"));
            Assert.Equal("Port Office", reread.GetInfo("Author"));
            Assert.Equal(permanentId, reread.GetPermanentID());
            Assert.Equal(pdDoc.GetInstanceID(), reread.GetInstanceID());
        }

        [Fact]
        public void RangesOutsideTheDocumentAreRefused()
        {
            CAcroPDDoc pdDoc = (CAcroPDDoc)Viewer.Open().GetPDDoc();
            CAcroPDDoc empty = Viewer.Make<CAcroPDDoc>("PDDoc");
            Assert.True(empty.Create());
            Assert.Equal(0, empty.GetNumPages());
            // Pages run 0 to 2, so an end past page 2, a start after the end, page 3 as target or
            // source, and a negative start are each refused.
            Assert.False(pdDoc.DeletePages(2, 3));
            Assert.False(pdDoc.DeletePages(2, 1));
            Assert.False(pdDoc.MovePage(0, 3));
            Assert.False(pdDoc.InsertPages(3, pdDoc, 0, 1, 0));
            Assert.False(empty.InsertPages(-1, pdDoc, 2, 2, 0));
            Assert.False(pdDoc.ReplacePages(2, pdDoc, 0, 2, 0));
            Assert.False(pdDoc.CreateThumbs(0, 3));
            Assert.False(pdDoc.CropPages(-1, 0, 0, Viewer.Rect(0, 0, 100, 100)));
            Assert.False(pdDoc.SetOpenInfo(3, 0, "100"));
            Assert.Null(pdDoc.AcquirePage(3));
            Assert.Equal(0, pdDoc.GetFlags());
            // Inserting after page -1 puts source pages 1 and 2 at the front of the empty
            // document.
            Assert.True(empty.InsertPages(-1, pdDoc, 1, 2, 0));
            Assert.Equal("Costs", FirstWord(empty, 0));
        }

        [Fact]
        public void FlagsOpenInfoAndScriptObject()
        {
            CAcroPDDoc pdDoc = (CAcroPDDoc)Viewer.Open().GetPDDoc();
            // SetFlags adds bits and ClearFlags removes only those given, leaving PDDocOldVersion
            // set.
            Assert.True(pdDoc.SetFlags((int)(PDDocFlags.PDDocIsModified | PDDocFlags.PDDocOldVersion)));
            Assert.True(pdDoc.ClearFlags((int)PDDocFlags.PDDocIsModified));
            Assert.Equal((int)PDDocFlags.PDDocOldVersion, pdDoc.GetFlags());
            Assert.True(pdDoc.SetOpenInfo(2, (short)PDViewMode.PDUseBookmarks, "100"));
            Assert.Equal((int)PDViewMode.PDUseBookmarks, pdDoc.GetPageMode());
            Assert.True(pdDoc.CropPages(0, 2, 1, Viewer.Rect(0, 0, 300, 400)));
            Assert.True(pdDoc.DeleteThumbs(0, 2));

            // A view opened from the PDDoc starts on the page set by SetOpenInfo and counts as a
            // second open document.
            CAcroAVDoc view = (CAcroAVDoc)pdDoc.OpenAVDoc("Second view");
            Assert.Equal("Second view", view.GetTitle());
            Assert.Equal(2, ((CAcroAVPageView)view.GetAVPageView()).GetPageNum());
            Assert.Equal(2, Viewer.App().GetNumAVDocs());
            Assert.Equal(3, ((ViewerServer.ScriptObject)pdDoc.GetJSObject()).numPages);
            Assert.True(pdDoc.Close());
            Assert.Equal(0, pdDoc.GetNumPages());
        }
    }
}
