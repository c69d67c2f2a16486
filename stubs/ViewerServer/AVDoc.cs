// Stand-in for the viewer application's automation server: document views and page views (see Server.cs).
using System;
using System.Collections.Generic;
using Acrobat;

namespace ViewerServer
{
    /// <summary>A document shown in a view; empty until opened.</summary>
    public class AVDoc : CAcroAVDoc
    {
        internal PDDoc Doc;
        internal AVPageView View;
        public bool Maximized;
        string title;
        int viewMode = (int)PDViewMode.PDUseNone, findPage, findWord = -1;
        object frame = new Rect { Right = 800, Bottom = 600 };
        TextSelect selection;

        /// <summary>Shows the document here: it joins the application's list and becomes active.</summary>
        internal AVDoc Show(PDDoc doc, string tempTitle)
        {
            Doc = doc;
            title = string.IsNullOrEmpty(tempTitle) ? doc.GetFileName() : tempTitle;
            View = new AVPageView(this);
            if (!Server.App.Docs.Contains(this))
                Server.App.Docs.Add(this);
            Server.App.Active = this;
            return this;
        }

        public bool Open(string path, string tempTitle)
        {
            PDDoc doc = new PDDoc();
            if (!doc.Open(path))
                return false;
            Show(doc, tempTitle);
            return true;
        }

        public object GetPDDoc() => Doc;

        public object GetAVPageView() => View;

        /// <summary>
        /// Only the value is stored; Acrobat changes what the document window shows, such as
        /// thumbnails, bookmarks or full screen.
        /// </summary>
        public bool SetViewMode(int type)
        {
            viewMode = type;
            return true;
        }

        /// <summary>Searches the words after the current match, or from the first page on reset.</summary>
        public bool FindText(string text, int caseSensitive, int wholeWordsOnly, int reset)
        {
            if (Doc == null)
                return false;
            if (reset != 0)
            {
                findPage = 0;
                findWord = -1;
            }
            StringComparison comparison = caseSensitive != 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            for (int page = findPage, first = findWord + 1; page < Doc.Pages.Count; page++, first = 0)
            {
                List<Word> words = Doc.Pages[page].Words();
                for (int index = first; index < words.Count; index++)
                {
                    string word = words[index].Text;
                    if (wholeWordsOnly != 0 ? string.Equals(word, text, comparison) : word.IndexOf(text, comparison) >= 0)
                    {
                        findPage = page;
                        findWord = index;
                        selection = new TextSelect(page, new List<Word> { words[index] });
                        return View.GoTo(page);
                    }
                }
            }
            return false;
        }

        /// <summary>Saves a modified document first unless bNoSave is set.</summary>
        public bool Close(int noSave)
        {
            if (Doc == null)
                return false;
            if (noSave == 0 && (Doc.GetFlags() & (int)PDDocFlags.PDDocNeedsSave) != 0)
                Doc.Save((short)PDSaveFlags.PDSaveFull, Doc.Path);
            Doc = null;
            selection = null;
            Server.App.Remove(this);
            return true;
        }

        public int GetViewMode() => viewMode;

        /// <summary>No printer here: a valid page range of the document answers true.</summary>
        public bool PrintPages(int firstPage, int lastPage, int psLevel, int binaryOk, int shrinkToFit) => Doc != null && Doc.InRange(firstPage, lastPage);

        public bool ClearSelection()
        {
            selection = null;
            return true;
        }

        public bool BringToFront()
        {
            if (Doc == null)
                return false;
            Server.App.Active = this;
            return true;
        }

        public string GetTitle() => title;

        /// <summary>
        /// Only a flag is set; no window changes size, whereas Acrobat maximizes the document's
        /// window.
        /// </summary>
        public bool Maximize(int on)
        {
            Maximized = on != 0;
            return true;
        }

        public bool SetTitle(string newTitle)
        {
            title = newTitle;
            return true;
        }

        /// <summary>
        /// The window handle is ignored and the document opens as with Open, whereas Acrobat shows
        /// it inside the given window.
        /// </summary>
        public bool OpenInWindow(string path, short hWnd) => Open(path, null);

        public bool SetTextSelection(object textSelect)
        {
            selection = Server.Own<TextSelect>(textSelect);
            return selection != null;
        }

        public bool ShowTextSelect() => selection != null && View.GoTo(selection.GetPage());

        public bool SetFrame(object rect)
        {
            frame = rect;
            return true;
        }

        public object GetFrame() => frame;

        public bool IsValid() => Doc != null;

        /// <summary>
        /// hWnd and openFlags are ignored here; Acrobat opens the file in the given parent window.
        /// </summary>
        public bool OpenInWindowEx(string path, int hWnd, int openFlags, int useOpenParams, int pageNum, short pageMode, short zoomType, int zoom, short top, short left)
        {
            if (!Open(path, null))
                return false;
            if (useOpenParams != 0)
            {
                viewMode = pageMode;
                return View.GoTo(pageNum) && View.ZoomTo(zoomType, (short)zoom) && View.ScrollTo(left, top);
            }
            return true;
        }

        public bool PrintPagesSilent(int firstPage, int lastPage, int psLevel, int binaryOk, int shrinkToFit) => PrintPages(firstPage, lastPage, psLevel, binaryOk, shrinkToFit);

        /// <summary>
        /// The options that the Ex variants add are ignored, as they take the same path as
        /// PrintPages; Acrobat applies them when printing.
        /// </summary>
        public bool PrintPagesEx(int firstPage, int lastPage, int psLevel, int binaryOk, int shrinkToFit, int reverse, int farEastFontOpt, int emitHalftones, int pageOption) => PrintPages(firstPage, lastPage, psLevel, binaryOk, shrinkToFit);

        public bool PrintPagesSilentEx(int firstPage, int lastPage, int psLevel, int binaryOk, int shrinkToFit, int reverse, int farEastFontOpt, int emitHalftones, int pageOption) => PrintPages(firstPage, lastPage, psLevel, binaryOk, shrinkToFit);

        public object GetParentPDDoc() => Doc;
    }

    /// <summary>The page view of a document view: its page, zoom, scroll position and history.</summary>
    public class AVPageView : CAcroAVPageView
    {
        readonly AVDoc avDoc;
        readonly Stack<int> back = new Stack<int>(), forward = new Stack<int>();
        int page, zoom = 100;
        short zoomType = (short)AVZoomType.AVZoomNoVary, scrollX, scrollY;

        internal AVPageView(AVDoc avDoc)
        {
            this.avDoc = avDoc;
        }

        PDDoc Doc => avDoc.Doc;

        public bool GoTo(int pageNum)
        {
            if (Doc == null || !Doc.InRange(pageNum, pageNum))
                return false;
            if (pageNum != page)
            {
                back.Push(page);
                forward.Clear();
                page = pageNum;
            }
            return true;
        }

        /// <summary>The scale is a percentage.</summary>
        public bool ZoomTo(short type, short scale)
        {
            if (scale <= 0)
                return false;
            zoomType = type;
            zoom = scale;
            return true;
        }

        public bool ScrollTo(short x, short y)
        {
            scrollX = x;
            scrollY = y;
            return true;
        }

        public bool ReadPageUp() => GoTo(page - 1);

        public bool ReadPageDown() => GoTo(page + 1);

        public bool DoGoBack() => Step(back, forward);

        public bool DoGoForward() => Step(forward, back);

        bool Step(Stack<int> from, Stack<int> to)
        {
            if (from.Count == 0)
                return false;
            to.Push(page);
            page = from.Pop();
            return true;
        }

        public object GetAVDoc() => avDoc;

        public object GetPage() => Doc?.AcquirePage(page);

        public object GetDoc() => Doc;

        public int GetZoom() => zoom;

        public short GetZoomType() => zoomType;

        public int GetPageNum() => page;

        int PageHeight => (int)Doc.Pages[page].Height;

        /// <summary>Device space runs down from the top of the page, scaled by the zoom and moved by the scroll position.</summary>
        public object PointToDevice(object point)
        {
            Point p = Server.Own<Point>(point);
            return new Point { X = (p.X - scrollX) * zoom / 100, Y = (PageHeight - p.Y - scrollY) * zoom / 100 };
        }

        public object DevicePointToPage(object point)
        {
            Point p = Server.Own<Point>(point);
            return new Point { X = p.X * 100 / zoom + scrollX, Y = PageHeight - scrollY - p.Y * 100 / zoom };
        }

        /// <summary>The page's area in device space.</summary>
        public object GetAperture()
        {
            PageModel current = Doc.Pages[page];
            return new Rect { Right = (int)current.Width * zoom / 100, Bottom = (int)current.Height * zoom / 100 };
        }
    }
}
