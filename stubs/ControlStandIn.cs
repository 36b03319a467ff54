// Stand-in for what the native LorroTra controls share: the stock font and the connection point
// of their events interface (a native one from stubs/ole32.c, kept for the life of the process).
// It keeps state and raises events when told to; it draws nothing.
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace LorroTraStubs
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public abstract class ControlStandIn<TEvents> : IConnectionPointContainer where TEvents : class
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        readonly IntPtr connectionPoint;
        stdole.IFontDisp font;

        protected ControlStandIn()
        {
            Guid iid = typeof(TEvents).GUID;
            connectionPoint = Ole32.ConnectionPointCreate(ref iid);
        }

        public string FontName { get; protected set; }
        public decimal FontSize { get; protected set; }
        public bool FontBold { get; protected set; }
        public bool FontItalic { get; protected set; }
        public bool FontUnderline { get; protected set; }

        public stdole.IFontDisp get_Font()
        {
            return font;
        }

        public void let_Font(stdole.IFontDisp Value)
        {
            font = Value;
            FontName = Value.Name;
            FontSize = Value.Size;
            FontBold = Value.Bold;
            FontItalic = Value.Italic;
            FontUnderline = Value.Underline;
        }

        public void set_Font(ref stdole.IFontDisp Value)
        {
            let_Font(Value);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(TEvents).GUID)
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(connectionPoint);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>Calls raise on every sink advised now, in advise order, as the control does for an event.</summary>
        public void Raise(Action<TEvents> raise)
        {
            IntPtr[] sinks = new IntPtr[Ole32.ConnectionPointSinks(connectionPoint, null, 0)];
            Ole32.ConnectionPointSinks(connectionPoint, sinks, sinks.Length);
            foreach (TEvents sink in Array.ConvertAll(sinks, Marshal.GetObjectForIUnknown))
                raise(sink);
        }
    }
}
