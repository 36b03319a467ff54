// Stand-in for what registering the native LorroTra control library does on Windows: a class
// factory for each control, registered with the COM class registry of stubs/ole32.c
// (libole32.so), so that `new LorroTraMText()` and `new LorroTraDocs()` reach the C# stand-ins.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace LorroTraStubs
{
    internal static class Ole32
    {
        // The name Mono's own CoCreateInstance asks for; loading it here first lets Mono find it.
        [DllImport("ole32.dll")]
        internal static extern int CoRegisterClassObject(ref Guid clsid, [MarshalAs(UnmanagedType.IUnknown)] object factory, int context, int flags, out int cookie);

        [DllImport("ole32.dll")]
        internal static extern IntPtr ConnectionPointCreate(ref Guid iid);

        [DllImport("ole32.dll")]
        internal static extern int ConnectionPointSinks(IntPtr connectionPoint, [Out] IntPtr[] sinks, int max);
    }

    [ComImport]
    [Guid("00000001-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClassFactory
    {
        [PreserveSig]
        int CreateInstance(IntPtr outer, ref Guid iid, out IntPtr instance);

        [PreserveSig]
        int LockServer(bool lockServer);
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ClassFactory : IClassFactory
    {
        readonly Func<object> create;

        public ClassFactory(Func<object> create)
        {
            this.create = create;
        }

        public int CreateInstance(IntPtr outer, ref Guid iid, out IntPtr instance)
        {
            object control = create();
            lock (LorroTraLibrary.Created)
                LorroTraLibrary.Created.Add(control);
            IntPtr unknown = Marshal.GetIUnknownForObject(control);
            try
            {
                return Marshal.QueryInterface(unknown, ref iid, out instance);
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        public int LockServer(bool lockServer)
        {
            return 0;
        }
    }

    public static class LorroTraLibrary
    {
        public static readonly Guid TickerClsid = new Guid("EF3C335D-95FE-428E-83F0-BA9215060FCC");
        public static readonly Guid DocsClsid = new Guid("ED6DCAE7-57DB-4597-B2B1-C35540C4704D");
        const int CLSCTX_INPROC_SERVER = 1;
        const int REGCLS_MULTIPLEUSE = 1;
        static bool registered;

        /// <summary>Every control the factories created, oldest first, so that a caller can read its state.</summary>
        public static readonly List<object> Created = new List<object>();

        /// <summary>Registers the ticker and the document control; later calls do nothing.</summary>
        public static void Register()
        {
            lock (Created)
            {
                if (registered)
                    return;
                RegisterClass(TickerClsid, () => new LorroTraMTextStandIn());
                RegisterClass(DocsClsid, () => new LorroTraDocsStandIn());
                registered = true;
            }
        }

        static void RegisterClass(Guid clsid, Func<object> create)
        {
            int cookie;
            Marshal.ThrowExceptionForHR(Ole32.CoRegisterClassObject(ref clsid, new ClassFactory(create), CLSCTX_INPROC_SERVER, REGCLS_MULTIPLEUSE, out cookie));
        }
    }
}
