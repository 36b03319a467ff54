// Stand-in for the native LorroTra ticker control: it keeps its texts, look and motion, and
// raises its events to the sinks advised on its connection point. It draws and scrolls nothing.
using System.Collections.Generic;
using System.Runtime.InteropServices;
using IxbeNo;

namespace LorroTraStubs
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class LorroTraMTextStandIn : ControlStandIn<ILorroTraMTextEvents>, ILorroTraMText
    {
        const int E_FAIL = unchecked((int)0x80004005);
        readonly SortedDictionary<int, string> texts = new SortedDictionary<int, string>();

        public IReadOnlyDictionary<int, string> Texts { get { return texts; } }
        public (byte R, byte G, byte B) FontColor { get; private set; }
        public (byte R, byte G, byte B) BackgroundColor { get; private set; }
        public int Interval { get; private set; }
        public int Spacing { get; private set; }
        public int LoopSpacing { get; private set; }
        public bool Running { get; private set; }

        public void AddText(string text, bool is_html, bool is_center, int id)
        {
            if (!AddText2(text, is_html, is_center, id))
                throw new COMException("A text with id " + id + " is already held", E_FAIL);
        }

        public bool AddText2(string text, bool is_html, bool is_center, int id)
        {
            if (texts.ContainsKey(id))
                return false;
            texts.Add(id, text);
            return true;
        }

        public string GetText(int id)
        {
            string text;
            return texts.TryGetValue(id, out text) ? text : null;
        }

        public void RemoveText(int id) { texts.Remove(id); }
        public int TextsCount() { return texts.Count; }
        public void Reset() { texts.Clear(); }

        public void SetFontName(string font_name) { FontName = font_name; }
        public void SetFontSize(int font_size) { FontSize = font_size; }
        public void SetFontBold(bool bold) { FontBold = bold; }
        public void SetFontItalic(bool italic) { FontItalic = italic; }
        public void SetFontUnderline(bool underline) { FontUnderline = underline; }
        public void SetFontColor(sbyte r, sbyte g, sbyte b) { FontColor = ((byte)r, (byte)g, (byte)b); }
        public void SetBackgroundColor(sbyte r, sbyte g, sbyte b) { BackgroundColor = ((byte)r, (byte)g, (byte)b); }
        public void SetInterval(int interval) { Interval = interval; }
        public void SetSpacing(int spacing) { Spacing = spacing; }
        public void SetLoopSpacing(int loop_spacing) { LoopSpacing = loop_spacing; }
        public void Start() { Running = true; }
        public void Stop() { Running = false; }

        /// <summary>Raises OnKeyPress with key and returns the key the sinks leave.</summary>
        public short KeyPress(short key)
        {
            Raise(sink => sink.OnKeyPress(ref key));
            return key;
        }
    }
}
