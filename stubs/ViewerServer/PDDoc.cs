// Stand-in for the viewer application's automation server: documents, pages, text selections and
// bookmarks (see Server.cs). A document is a list of pages (size, rotation, crop, lines of text),
// its info strings and its outline items; it reads and writes simple uncompressed PDF files.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using Acrobat;

namespace ViewerServer
{
    class Line
    {
        internal double X, Y;
        internal string Text;
    }

    /// <summary>A word placed on its page, the text drawn at 12 points, each character 6 points wide.</summary>
    class Word
    {
        internal const double FontSize = 12, CharWidth = 6;
        internal string Text;
        internal int Offset;
        internal double Left, Bottom, Right, Top;
    }

    class Outline
    {
        internal string Title;
        internal PageModel Page;
    }

    class PageModel
    {
        internal double Width = 612, Height = 792;
        internal int Rotate;
        internal double[] Crop;
        internal List<Line> Lines = new List<Line>();
        internal List<Annot> Annots = new List<Annot>();

        /// <summary>The crop box in the order /CropBox writes it: left, bottom, right, top.</summary>
        internal void CropTo(Rect r)
        {
            Crop = new double[] { r.Left, r.Bottom, r.Right, r.Top };
        }

        internal PageModel Copy()
        {
            PageModel copy = (PageModel)MemberwiseClone();
            copy.Annots = new List<Annot>(Annots);
            return copy;
        }

        /// <summary>The page's words, with their character offset in the page's text (its lines joined by newlines).</summary>
        internal List<Word> Words()
        {
            List<Word> words = new List<Word>();
            int lineOffset = 0;
            foreach (Line line in Lines)
            {
                foreach (Match m in Regex.Matches(line.Text, @"\w+"))
                    words.Add(new Word
                    {
                        Text = m.Value,
                        Offset = lineOffset + m.Index,
                        Left = line.X + m.Index * Word.CharWidth,
                        Bottom = line.Y,
                        Right = line.X + (m.Index + m.Length) * Word.CharWidth,
                        Top = line.Y + Word.FontSize,
                    });
                lineOffset += line.Text.Length + 1;
            }
            return words;
        }
    }

    /// <summary>A document; callers make an empty one through its ProgID and Open or Create it.</summary>
    [ProgId("ViewerServer.PDDoc")]
    public class PDDoc : CAcroPDDoc
    {
        const int Unsaved = (int)(PDDocFlags.PDDocNeedsSave | PDDocFlags.PDDocIsModified);
        static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");
        static readonly Regex ObjectPattern = new Regex(@"(\d+) 0 obj(.*?)endobj", RegexOptions.Singleline);
        static readonly Regex ShowPattern = new Regex(@"(?:(-?[\d.]+)\s+(-?[\d.]+)\s+Td\s*)?\(((?:\\.|[^\\)])*)\)\s*Tj");
        const string StringPattern = @"\(((?:\\.|[^\\)])*)\)";
        internal List<PageModel> Pages = new List<PageModel>();
        internal Dictionary<string, string> Info = new Dictionary<string, string>();
        internal List<Outline> Outlines = new List<Outline>();
        internal string Path;
        int flags, pageMode, openPage;
        string permanentId, instanceId;

        internal bool InRange(int first, int last) => first >= 0 && first <= last && last < Pages.Count;

        internal bool Edited()
        {
            flags |= Unsaved;
            return true;
        }

        /// <summary>
        /// Only objects of generation 0 written as plain text are found, and page text comes only
        /// from string Tj operators, so a file with compressed or object streams opens with pages
        /// missing or without text, where Acrobat reads any valid PDF.
        /// </summary>
        public bool Open(string path)
        {
            try
            {
                string text = File.ReadAllText(path, Latin1);
                if (!text.StartsWith("%PDF-"))
                    return false;
                Read(text);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                return false;
            }
            Path = path;
            return true;
        }

        void Read(string text)
        {
            Close();
            Dictionary<string, string> objects = new Dictionary<string, string>();
            List<string> pageIds = new List<string>();
            foreach (Match m in ObjectPattern.Matches(text))
            {
                objects[m.Groups[1].Value] = m.Groups[2].Value;
                if (Regex.IsMatch(m.Groups[2].Value, @"/Type\s*/Page\b"))
                    pageIds.Add(m.Groups[1].Value);
            }
            foreach (string id in pageIds)
            {
                string page = objects[id];
                PageModel model = new PageModel { Crop = Box(page, "CropBox") };
                double[] media = Box(page, "MediaBox");
                if (media != null)
                {
                    model.Width = media[2] - media[0];
                    model.Height = media[3] - media[1];
                }
                Match rotate = Regex.Match(page, @"/Rotate\s+(-?\d+)");
                if (rotate.Success)
                    model.Rotate = int.Parse(rotate.Groups[1].Value);
                Match contents = Regex.Match(page, @"/Contents\s+(\d+) 0 R");
                if (contents.Success && objects.TryGetValue(contents.Groups[1].Value, out string stream))
                    foreach (Match show in ShowPattern.Matches(stream))
                        model.Lines.Add(new Line
                        {
                            X = show.Groups[1].Success ? Number(show.Groups[1].Value) : 72,
                            Y = show.Groups[2].Success ? Number(show.Groups[2].Value) : model.Height - 72 - 14 * model.Lines.Count,
                            Text = Unescape(show.Groups[3].Value),
                        });
                Pages.Add(model);
            }
            foreach (string body in objects.Values)
            {
                Match title = Regex.Match(body, @"/Title\s*" + StringPattern), dest = Regex.Match(body, @"/Dest\s*\[\s*(\d+) 0 R");
                int page = pageIds.IndexOf(dest.Groups[1].Value);
                if (title.Success && dest.Success && page >= 0)
                    Outlines.Add(new Outline { Title = Unescape(title.Groups[1].Value), Page = Pages[page] });
            }
            int trailerStart = text.LastIndexOf("trailer", StringComparison.Ordinal);
            string trailer = trailerStart < 0 ? "" : text.Substring(trailerStart);
            Match info = Regex.Match(trailer, @"/Info\s+(\d+) 0 R");
            if (info.Success && objects.TryGetValue(info.Groups[1].Value, out string entries))
                foreach (Match entry in Regex.Matches(entries, @"/(\w+)\s*" + StringPattern))
                    Info[entry.Groups[1].Value] = Unescape(entry.Groups[2].Value);
            Match ids = Regex.Match(trailer, @"/ID\s*\[\s*<(\w+)>\s*<(\w+)>");
            permanentId = ids.Success ? ids.Groups[1].Value : NewId();
            instanceId = ids.Success ? ids.Groups[2].Value : permanentId;
        }

        static double[] Box(string dictionary, string name)
        {
            Match box = Regex.Match(dictionary, "/" + name + @"\s*\[\s*(-?[\d.]+)\s+(-?[\d.]+)\s+(-?[\d.]+)\s+(-?[\d.]+)\s*\]");
            return box.Success ? Enumerable.Range(1, 4).Select(i => Number(box.Groups[i].Value)).ToArray() : null;
        }

        static double Number(string text) => double.Parse(text, CultureInfo.InvariantCulture);

        static string Format(double number) => number.ToString(CultureInfo.InvariantCulture);

        static string Unescape(string text) => Regex.Replace(text, @"\\(.)", "$1");

        static string Escape(string text) => Regex.Replace(text, @"[\\()]", @"\$0");

        static string NewId() => Guid.NewGuid().ToString("N").ToUpperInvariant();

        /// <summary>Writes the form that Read reads: catalog, pages, font, info, outlines, then each page and its content, then the outline items.</summary>
        void Write(string path)
        {
            int firstItem = 6 + 2 * Pages.Count;
            List<string> bodies = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R /Outlines 5 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", Pages.Select((p, i) => (6 + 2 * i) + " 0 R")) + "] /Count " + Pages.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
                "<< " + string.Concat(Info.Select(e => "/" + e.Key + " (" + Escape(e.Value) + ") ")) + ">>",
                Outlines.Count == 0 ? "<< /Type /Outlines /Count 0 >>" : "<< /Type /Outlines /First " + firstItem + " 0 R /Last " + (firstItem + Outlines.Count - 1) + " 0 R /Count " + Outlines.Count + " >>",
            };
            foreach (PageModel page in Pages)
            {
                string content = string.Concat(page.Lines.Select(l => "BT /F1 12 Tf " + Format(l.X) + " " + Format(l.Y) + " Td (" + Escape(l.Text) + ") Tj ET\n"));
                string crop = page.Crop == null ? "" : " /CropBox [" + string.Join(" ", page.Crop.Select(Format)) + "]";
                bodies.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + Format(page.Width) + " " + Format(page.Height) + "]" + crop + " /Rotate " + page.Rotate
                    + " /Resources << /Font << /F1 3 0 R >> >> /Contents " + (bodies.Count + 2) + " 0 R >>");
                bodies.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "endstream");
            }
            for (int i = 0; i < Outlines.Count; i++)
                bodies.Add("<< /Title (" + Escape(Outlines[i].Title) + ") /Parent 5 0 R" + (i > 0 ? " /Prev " + (firstItem + i - 1) + " 0 R" : "")
                    + (i + 1 < Outlines.Count ? " /Next " + (firstItem + i + 1) + " 0 R" : "") + " /Dest [" + (6 + 2 * Pages.IndexOf(Outlines[i].Page)) + " 0 R /Fit] >>");
            StringBuilder file = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < bodies.Count; i++)
            {
                offsets.Add(file.Length);
                file.Append(i + 1).Append(" 0 obj\n").Append(bodies[i]).Append("\nendobj\n");
            }
            int xref = file.Length;
            file.Append("xref\n0 ").Append(bodies.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                file.Append(offset.ToString("D10")).Append(" 00000 n \n");
            file.Append("trailer\n<< /Size ").Append(bodies.Count + 1).Append(" /Root 1 0 R /Info 4 0 R /ID [<").Append(permanentId).Append("> <").Append(instanceId)
                .Append(">] >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllText(path, file.ToString(), Latin1);
        }

        public bool Close()
        {
            Pages = new List<PageModel>();
            Info = new Dictionary<string, string>();
            Outlines = new List<Outline>();
            Path = null;
            flags = 0;
            return true;
        }

        /// <summary>
        /// insertFlags is ignored, so bookmarks and threads of the source pages are never brought
        /// along, which Acrobat does when PDInsertBookmarks or PDInsertThreads is set.
        /// </summary>
        public bool InsertPages(int insertPageAfter, object source, int startPage, int numPages, int insertFlags)
        {
            PDDoc from = Server.Own<PDDoc>(source);
            if (from == null || insertPageAfter < -1 || insertPageAfter >= Pages.Count || !from.InRange(startPage, startPage + numPages - 1))
                return false;
            Pages.InsertRange(insertPageAfter + 1, from.Pages.GetRange(startPage, numPages).Select(p => p.Copy()).ToList());
            return Edited();
        }

        /// <summary>The replaced pages keep their outline items; with bMergeTextAnnotations they keep their Text annotations too.</summary>
        public bool ReplacePages(int startPage, object source, int startSourcePage, int numPages, int mergeTextAnnotations)
        {
            PDDoc from = Server.Own<PDDoc>(source);
            if (from == null || !InRange(startPage, startPage + numPages - 1) || !from.InRange(startSourcePage, startSourcePage + numPages - 1))
                return false;
            List<PageModel> copies = from.Pages.GetRange(startSourcePage, numPages).Select(p => p.Copy()).ToList();
            for (int i = 0; i < numPages; i++)
            {
                PageModel old = Pages[startPage + i];
                if (mergeTextAnnotations != 0)
                    copies[i].Annots.AddRange(old.Annots.Where(a => a.Subtype == "Text"));
                foreach (Outline item in Outlines.Where(o => o.Page == old))
                    item.Page = copies[i];
                Pages[startPage + i] = copies[i];
            }
            return Edited();
        }

        /// <summary>Outline items of deleted pages go with them.</summary>
        public bool DeletePages(int startPage, int endPage)
        {
            if (!InRange(startPage, endPage))
                return false;
            Pages.RemoveRange(startPage, endPage - startPage + 1);
            Outlines.RemoveAll(o => !Pages.Contains(o.Page));
            return Edited();
        }

        public int GetNumPages() => Pages.Count;

        public bool Create()
        {
            Close();
            permanentId = instanceId = NewId();
            return true;
        }

        public string GetInfo(string infoKey) => Info.TryGetValue(infoKey, out string value) ? value : "";

        public bool SetInfo(string infoKey, string buffer)
        {
            Info[infoKey] = buffer;
            return Edited();
        }

        /// <summary>No renderer, so no thumbnail images: a valid page range answers true.</summary>
        public bool DeleteThumbs(int startPage, int endPage) => InRange(startPage, endPage);

        public bool MovePage(int moveAfterThisPage, int pageToMove)
        {
            if (moveAfterThisPage < -1 || moveAfterThisPage >= Pages.Count || !InRange(pageToMove, pageToMove))
                return false;
            PageModel page = Pages[pageToMove];
            Pages.RemoveAt(pageToMove);
            Pages.Insert(pageToMove > moveAfterThisPage ? moveAfterThisPage + 1 : moveAfterThisPage, page);
            return Edited();
        }

        public string GetFileName() => System.IO.Path.GetFileName(Path) ?? "";

        public int GetPageMode() => pageMode;

        public bool SetPageMode(int mode)
        {
            pageMode = mode;
            return Edited();
        }

        /// <summary>
        /// No thumbnail images are made; a valid range answers true, whereas Acrobat embeds
        /// thumbnails in the document.
        /// </summary>
        public bool CreateThumbs(int firstPage, int lastPage) => InRange(firstPage, lastPage);

        /// <summary>The words of the page that lie inside the rectangle (page space), or all of them without one.</summary>
        public object CreateTextSelect(int page, object rect)
        {
            if (!InRange(page, page))
                return null;
            Rect r = Server.Own<Rect>(rect);
            return new TextSelect(page, Pages[page].Words().Where(w => r == null || (w.Left >= r.Left && w.Right <= r.Right && w.Bottom >= r.Bottom && w.Top <= r.Top)).ToList());
        }

        public object AcquirePage(int page) => InRange(page, page) ? new PDPage(this, Pages[page]) : null;

        public string GetInstanceID() => instanceId;

        public string GetPermanentID() => permanentId;

        public int GetFlags() => flags;

        public bool SetFlags(int newFlags)
        {
            flags |= newFlags;
            return true;
        }

        /// <summary>A view of this document, at the page that SetOpenInfo gave.</summary>
        public object OpenAVDoc(string tempTitle)
        {
            AVDoc view = new AVDoc().Show(this, tempTitle);
            view.View.GoTo(openPage);
            return view;
        }

        /// <summary>Writes the document; a saved document no longer needs saving, unless it was saved as a copy.</summary>
        public bool Save(short type, string fullPath)
        {
            instanceId = NewId();
            try
            {
                // Every save writes the whole file whatever the type flags besides PDSaveCopy, and
                // annotations are left out of it; Acrobat can save incrementally and keeps
                // annotations.
                Write(fullPath);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                return false;
            }
            if ((type & (short)PDSaveFlags.PDSaveCopy) == 0)
            {
                Path = fullPath;
                flags &= ~Unsaved;
            }
            return true;
        }

        public bool ClearFlags(int clearFlags)
        {
            flags &= ~clearFlags;
            return true;
        }

        /// <summary>
        /// The magnification is ignored; Acrobat stores it as the zoom the document opens at.
        /// </summary>
        public bool SetOpenInfo(int pgNum, short viewMode, string magnification)
        {
            if (!InRange(pgNum, pgNum))
                return false;
            openPage = pgNum;
            pageMode = viewMode;
            return Edited();
        }

        /// <summary>nOddOrEvenPagesOnly: 0 every page of the range, 1 odd page numbers only, 2 even ones.</summary>
        public bool CropPages(int startPage, int endPage, short oddOrEvenPagesOnly, object rect)
        {
            Rect r = Server.Own<Rect>(rect);
            if (r == null || !InRange(startPage, endPage))
                return false;
            for (int i = startPage; i <= endPage; i++)
                if (oddOrEvenPagesOnly == 0 || (i % 2 == 0) == (oddOrEvenPagesOnly == 1))
                    Pages[i].CropTo(r);
            return Edited();
        }

        /// <summary>
        /// The returned object has only numPages and documentFileName, whereas Acrobat's is the
        /// document's full JavaScript Doc object.
        /// </summary>
        public object GetJSObject() => new ScriptObject(this);
    }

    /// <summary>A page of a document.</summary>
    public class PDPage : CAcroPDPage
    {
        readonly PDDoc doc;
        readonly PageModel page;

        internal PDPage(PDDoc doc, PageModel page)
        {
            this.doc = doc;
            this.page = page;
        }

        public object GetSize() => new Point { X = (int)page.Width, Y = (int)page.Height };

        public object GetAnnot(int index) => index >= 0 && index < page.Annots.Count ? page.Annots[index] : null;

        public object AddNewAnnot(int indexAddAfter, string subType, object rect)
        {
            Annot annot = new Annot { Subtype = subType, Rect = Server.Own<Rect>(rect) };
            return AddAnnot(indexAddAfter, annot) ? annot : null;
        }

        public bool AddAnnot(int indexAddAfter, object annot)
        {
            Annot added = Server.Own<Annot>(annot);
            if (added == null || indexAddAfter < -1 || indexAddAfter >= page.Annots.Count)
                return false;
            page.Annots.Insert(indexAddAfter + 1, added);
            return doc.Edited();
        }

        public bool RemoveAnnot(int index)
        {
            if (GetAnnot(index) == null)
                return false;
            page.Annots.RemoveAt(index);
            return doc.Edited();
        }

        public int GetAnnotIndex(object annot) => page.Annots.IndexOf(Server.Own<Annot>(annot));

        public int GetNumAnnots() => page.Annots.Count;

        /// <summary>The words that the list's character ranges touch.</summary>
        public object CreatePageHilite(object hiliteList) =>
            Hilite(hiliteList, (word, index, range) => word.Offset + word.Text.Length > range[0] && word.Offset < range[0] + range[1]);

        /// <summary>The words that the list's word ranges hold.</summary>
        public object CreateWordHilite(object hiliteList) => Hilite(hiliteList, (word, index, range) => index >= range[0] && index < range[0] + range[1]);

        object Hilite(object hiliteList, Func<Word, int, int[], bool> inRange)
        {
            HiliteList list = Server.Own<HiliteList>(hiliteList);
            if (list == null || GetNumber() < 0)
                return null;
            return new TextSelect(GetNumber(), page.Words().Where((word, index) => list.Ranges.Any(range => inRange(word, index, range))).ToList());
        }

        public object GetDoc() => doc;

        public int GetNumber() => doc.Pages.IndexOf(page);

        /// <summary>No renderer: drawing a page of the document answers true and draws nothing.</summary>
        public bool Draw(short hWnd, short hDC, short xOrigin, short yOrigin, short zoom) => GetNumber() >= 0;

        public short GetRotate() => (short)page.Rotate;

        public bool SetRotate(short rotate)
        {
            if (!Enum.IsDefined(typeof(PDRotateFlags), (int)rotate))
                return false;
            page.Rotate = rotate;
            return doc.Edited();
        }

        /// <summary>
        /// DrawEx, like Draw, draws nothing, and CopyToClipboard below puts nothing on the
        /// clipboard, where Acrobat copies an image of the page there.
        /// </summary>
        public bool DrawEx(int hWnd, int hDC, object updateRect, short xOrigin, short yOrigin, short zoom) => GetNumber() >= 0;

        public bool CopyToClipboard(object boundRect, short xOrigin, short yOrigin, short zoom) => GetNumber() >= 0;

        public bool CropPage(object rect)
        {
            Rect r = Server.Own<Rect>(rect);
            if (r == null || GetNumber() < 0)
                return false;
            page.CropTo(r);
            return doc.Edited();
        }
    }

    /// <summary>Words selected on one page.</summary>
    public class TextSelect : CAcroPDTextSelect
    {
        readonly int page;
        readonly List<Word> words;

        internal TextSelect(int page, List<Word> words)
        {
            this.page = page;
            this.words = words;
        }

        public bool Destroy()
        {
            words.Clear();
            return true;
        }

        public int GetNumText() => words.Count;

        public object GetBoundingRect() => words.Count == 0 ? new Rect() : new Rect
        {
            Left = (int)words.Min(w => w.Left),
            Top = (int)words.Max(w => w.Top),
            Right = (int)words.Max(w => w.Right),
            Bottom = (int)words.Min(w => w.Bottom),
        };

        public int GetPage() => page;

        public string GetText(int textIndex) => textIndex >= 0 && textIndex < words.Count ? words[textIndex].Text : null;
    }

    /// <summary>A bookmark: empty when made through its ProgID, an outline item of a document once found.</summary>
    [ProgId("ViewerServer.PDBookmark")]
    public class PDBookmark : CAcroPDBookmark
    {
        PDDoc doc;
        Outline item;

        public bool GetByTitle(object pdDoc, string bookmarkTitle)
        {
            doc = Server.Own<PDDoc>(pdDoc);
            item = doc?.Outlines.Find(o => o.Title == bookmarkTitle);
            return item != null;
        }

        public bool Destroy()
        {
            if (!IsValid())
                return false;
            doc.Outlines.Remove(item);
            item = null;
            return doc.Edited();
        }

        public bool IsValid() => item != null && doc.Outlines.Contains(item);

        public string GetTitle() => IsValid() ? item.Title : "";

        public bool SetTitle(string newTitle)
        {
            if (!IsValid())
                return false;
            item.Title = newTitle;
            return doc.Edited();
        }

        /// <summary>
        /// Only the outline item's page is shown; Acrobat runs the bookmark's action, which may
        /// also set a zoom, open a link or run a script.
        /// </summary>
        public bool Perform(object avDoc) => IsValid() && Server.Own<AVDoc>(avDoc)?.View?.GoTo(doc.Pages.IndexOf(item.Page)) == true;
    }

    /// <summary>The script object of a document: its members read the document.</summary>
    public class ScriptObject
    {
        readonly PDDoc doc;

        internal ScriptObject(PDDoc doc)
        {
            this.doc = doc;
        }

        public int numPages => doc.GetNumPages();

        public string documentFileName => doc.GetFileName();
    }
}
