/*
 * Declares the managed COM interop surface for two ActiveX controls: a text control used through
 * ILorroTraMText and a document control used through ILorroTraDocs. For each control, a dual
 * interface carries calls into the native object, and a coclass interface lets `new` create the
 * native class through its CLSID. An IDispatch source interface lists the events the control
 * fires, and the runtime turns those into ordinary .NET events on the matching _Event interface,
 * whose handlers are the delegate types at the end. No member has a managed body, so every call is
 * marshaled to the native object, and any change to a signature, DispId or member order changes
 * what that object receives.
 */
namespace IxbeNo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Default interface of the text control. Because it is dual and ComImport, an early-bound call
    /// goes through the vtable slot fixed by member position after the IDispatch slots, while a
    /// late-bound call goes by DispId, so inserting, removing or reordering members moves every
    /// later slot. Members without PreserveSig are declared void because the runtime checks the
    /// native HRESULT and throws a COMException when it signals failure.
    /// </summary>
    [Guid("6FA98E26-23B2-4198-ADB5-46C5C0700DBA")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ILorroTraMText {
        
        /// <summary>
        /// The three Font members share DispId -512, the standard OLE dispatch id for the stock
        /// Font property, so a late-bound caller sees one property: get_Font reads it, let_Font
        /// assigns it by value and set_Font assigns it by reference.
        /// </summary>
        [DispId(-512)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        stdole.IFontDisp get_Font();
        
        /// <summary>
        /// Property-put form: the IFontDisp goes to the control as an interface pointer.
        /// </summary>
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_Font(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            [ComAliasName("stdole.IFontDisp")]
            stdole.IFontDisp Value);
        
        /// <summary>
        /// Property-putref form, taking the IFontDisp by reference instead of by value as let_Font
        /// does; both share the DispId, so only the early-bound slot tells them apart.
        /// </summary>
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Font(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            [ComAliasName("stdole.IFontDisp")]
            ref stdole.IFontDisp Value);
        
        /// <summary>
        /// Start and Stop take no arguments and return nothing to the caller; a failing HRESULT
        /// from the control surfaces only as an exception.
        /// </summary>
        [DispId(229)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Start();
        
        [DispId(230)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
        
        /// <summary>
        /// The text is marshaled as a BSTR that the runtime allocates for the call and frees
        /// afterwards. In COM interop the two bools are marshaled by default as VARIANT_BOOL, where
        /// true is -1. AddText2 takes the same four arguments but returns the control's bool
        /// instead of turning an HRESULT into an exception.
        /// </summary>
        [DispId(231)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddText(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string text, 
            [In()]
            bool is_html, 
            [In()]
            bool is_center, 
            [In()]
            int id);
        
        /// <summary>
        /// The font name crosses as a BSTR, like the text in AddText.
        /// </summary>
        [DispId(232)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFontName(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string font_name);
        
        [DispId(233)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFontSize(
            [In()]
            int font_size);
        
        /// <summary>
        /// Each colour component is a signed byte, so only -128 to 127 fit. A component above 127
        /// must be passed as its two's-complement value: 200 is passed as unchecked((sbyte)200),
        /// which is -56, and the control receives the same byte pattern 0xC8.
        /// </summary>
        [DispId(234)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFontColor(
            [In()]
            sbyte r, 
            [In()]
            sbyte g, 
            [In()]
            sbyte b);
        
        /// <summary>
        /// Takes the same signed-byte encoding as SetFontColor, so for example 255 is passed as -1.
        /// </summary>
        [DispId(235)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetBackgroundColor(
            [In()]
            sbyte r, 
            [In()]
            sbyte g, 
            [In()]
            sbyte b);
        
        /// <summary>
        /// SetInterval, SetSpacing and SetLoopSpacing each pass one 32-bit int straight through;
        /// nothing on the managed side checks the range, so zero or negative values reach the
        /// control unchanged.
        /// </summary>
        [DispId(236)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetInterval(
            [In()]
            int interval);
        
        [DispId(237)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSpacing(
            [In()]
            int spacing);
        
        [DispId(238)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetLoopSpacing(
            [In()]
            int loop_spacing);
        
        [DispId(239)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        
        /// <summary>
        /// SetFontBold, SetFontItalic and SetFontUnderline each pass one bool, marshaled as
        /// VARIANT_BOOL like the flags of AddText.
        /// </summary>
        [DispId(240)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFontBold(
            [In()]
            bool bold);
        
        [DispId(241)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFontItalic(
            [In()]
            bool italic);
        
        [DispId(242)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFontUnderline(
            [In()]
            bool underline);
        
        /// <summary>
        /// A failing HRESULT for this id, such as one the control rejects, raises a COMException,
        /// since PreserveSig is not set.
        /// </summary>
        [DispId(243)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveText(
            [In()]
            int id);
        
        /// <summary>
        /// With PreserveSig the native return value is handed back directly as the count, and no
        /// HRESULT is checked, so a native failure does not throw here.
        /// </summary>
        [DispId(244)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int TextsCount();
        
        /// <summary>
        /// PreserveSig makes the native return value this bool, so the caller must test it; unlike
        /// AddText, nothing is thrown for an HRESULT because none is read.
        /// </summary>
        [DispId(245)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AddText2(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string text, 
            [In()]
            bool is_html, 
            [In()]
            bool is_center, 
            [In()]
            int id);
        
        /// <summary>
        /// The LPWStr return is copied into a managed string, and the runtime then frees the native
        /// buffer with CoTaskMemFree. A null pointer from the control becomes a null string, and
        /// with PreserveSig no HRESULT is checked.
        /// </summary>
        [DispId(246)]
        [return: MarshalAs(UnmanagedType.LPWStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetText(
            [In()]
            int id);
    }
    
    /// <summary>
    /// Source interface the text control calls back on. It is IDispatch-only, so the control raises
    /// each event through Invoke with a DispId, and the runtime routes DispIds 201 to 210 to the
    /// matching .NET event; an event whose DispId is changed here no longer reaches its handler.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("CBD34AA3-CD0F-495C-B04B-BC254BD3348B")]
    [ComImport()]
    public interface ILorroTraMTextEvents {
        
        [DispId(201)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnActivate();
        
        [DispId(202)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnClick();
        
        [DispId(203)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCreate();
        
        [DispId(204)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDblClick();
        
        [DispId(205)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDestroy();
        
        [DispId(206)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDeactivate();
        
        /// <summary>
        /// Key is both In and Out, so a handler may change it and the changed value goes back to
        /// the control when the call returns.
        /// </summary>
        [DispId(207)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyPress(
            [In()]
            [Out()]
            ref short Key);
        
        [DispId(208)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseEnter();
        
        [DispId(209)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseLeave();
        
        [DispId(210)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPaint();
    }
    
    /// <summary>
    /// The coclass interface: with CoClass, `new LorroTraMText()` creates a LorroTraMTextClass.
    /// It carries the GUID of the default interface and adds no members of its own.
    /// </summary>
    [Guid("6FA98E26-23B2-4198-ADB5-46C5C0700DBA")]
    [CoClass(typeof(LorroTraMTextClass))]
    [ComImport()]
    public interface LorroTraMText : ILorroTraMText, ILorroTraMTextEvents_Event {
    }
    
    /// <summary>
    /// The managed view of the source interface. ComEventInterface names the provider that the
    /// runtime creates to add and remove handlers through connection points.
    /// </summary>
    [ComEventInterface(typeof(ILorroTraMTextEvents), typeof(ILorroTraMTextEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ILorroTraMTextEvents_Event {
        
        event ILorroTraMTextEvents_OnActivateEventHandler OnActivate;
        
        event ILorroTraMTextEvents_OnClickEventHandler OnClick;
        
        event ILorroTraMTextEvents_OnCreateEventHandler OnCreate;
        
        event ILorroTraMTextEvents_OnDblClickEventHandler OnDblClick;
        
        event ILorroTraMTextEvents_OnDestroyEventHandler OnDestroy;
        
        event ILorroTraMTextEvents_OnDeactivateEventHandler OnDeactivate;
        
        /// <summary>
        /// Its handler gets Key by reference, so an assignment inside the handler reaches the
        /// control.
        /// </summary>
        event ILorroTraMTextEvents_OnKeyPressEventHandler OnKeyPress;
        
        event ILorroTraMTextEvents_OnMouseEnterEventHandler OnMouseEnter;
        
        event ILorroTraMTextEvents_OnMouseLeaveEventHandler OnMouseLeave;
        
        event ILorroTraMTextEvents_OnPaintEventHandler OnPaint;
    }
    
    /// <summary>
    /// Runtime-callable wrapper for the native text control. Its Guid is the CLSID used to create
    /// the object, while LorroTraMText carries the interface IID it shares with ILorroTraMText.
    /// ClassInterfaceType.None exposes no class interface, so each extern member is routed to the
    /// interface member it implements, and the member order here, which differs from
    /// ILorroTraMText, has no effect. FCanCreate marks the class as creatable and FControl as a
    /// control, and the ComSourceInterfaces value is a list of source interface names ending in a
    /// double null.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EF3C335D-95FE-428E-83F0-BA9215060FCC")]
    [ComSourceInterfaces("IxbeNo.ILorroTraMTextEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComImport()]
    public class LorroTraMTextClass : ILorroTraMText, LorroTraMText, ILorroTraMTextEvents_Event {
        
        /// <summary>
        /// Every extern member here has no managed body: InternalCall with MethodCodeType.Runtime
        /// lets the runtime supply each call, forwarding it through the native object's
        /// ILorroTraMText.
        /// </summary>
        [DispId(229)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Start();
        
        [DispId(230)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Stop();
        
        [DispId(-512)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern stdole.IFontDisp get_Font();
        
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_Font(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            [ComAliasName("stdole.IFontDisp")]
            stdole.IFontDisp Value);
        
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Font(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            [ComAliasName("stdole.IFontDisp")]
            ref stdole.IFontDisp Value);
        
        [DispId(236)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterval([In()] int interval);
        
        /// <summary>
        /// Keeps PreserveSig as on the interface, so a call through the class or through
        /// ILorroTraMText returns the same raw count.
        /// </summary>
        [DispId(244)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int TextsCount();

        [DispId(243)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveText([In()] int id);
        
        [DispId(238)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLoopSpacing([In()] int loop_spacing);
        
        /// <summary>
        /// Same marshaling as ILorroTraMText.GetText: the native string is copied and its buffer
        /// freed on return.
        /// </summary>
        [DispId(246)]
        [return: MarshalAs(UnmanagedType.LPWStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetText([In()] int id);
        
        [DispId(231)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddText(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string text, 
            [In()]
            bool is_html, 
            [In()]
            bool is_center, 
            [In()]
            int id);
        
        [DispId(239)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        
        /// <summary>
        /// Same signed-byte colour encoding as in ILorroTraMText, so a component of 128 is passed
        /// as -128.
        /// </summary>
        [DispId(235)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBackgroundColor(
            [In()]
            sbyte r, 
            [In()]
            sbyte g, 
            [In()]
            sbyte b);
        
        [DispId(241)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFontItalic([In()] bool italic);
        
        [DispId(234)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFontColor(
            [In()]
            sbyte r, 
            [In()]
            sbyte g, 
            [In()]
            sbyte b);
        
        [DispId(233)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFontSize([In()] int font_size);
        
        [DispId(232)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFontName(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string font_name);
        
        [DispId(240)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFontBold([In()] bool bold);
        
        [DispId(242)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFontUnderline([In()] bool underline);
        
        [DispId(237)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSpacing([In()] int spacing);
        
        /// <summary>
        /// Returns the control's bool directly through PreserveSig, so the caller must check it,
        /// since no exception reports failure.
        /// </summary>
        [DispId(245)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AddText2(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string text, 
            [In()]
            bool is_html, 
            [In()]
            bool is_center, 
            [In()]
            int id);
        
        /// <summary>
        /// Extern events: the runtime supplies add and remove through the provider named on
        /// ILorroTraMTextEvents_Event, so subscribing here connects a sink to the text control.
        /// </summary>
        public virtual extern event ILorroTraMTextEvents_OnActivateEventHandler OnActivate;
        
        public virtual extern event ILorroTraMTextEvents_OnClickEventHandler OnClick;
        
        public virtual extern event ILorroTraMTextEvents_OnCreateEventHandler OnCreate;
        
        public virtual extern event ILorroTraMTextEvents_OnDblClickEventHandler OnDblClick;
        
        public virtual extern event ILorroTraMTextEvents_OnDestroyEventHandler OnDestroy;
        
        public virtual extern event ILorroTraMTextEvents_OnDeactivateEventHandler OnDeactivate;
        
        public virtual extern event ILorroTraMTextEvents_OnKeyPressEventHandler OnKeyPress;
        
        public virtual extern event ILorroTraMTextEvents_OnMouseEnterEventHandler OnMouseEnter;
        
        public virtual extern event ILorroTraMTextEvents_OnMouseLeaveEventHandler OnMouseLeave;
        
        public virtual extern event ILorroTraMTextEvents_OnPaintEventHandler OnPaint;
    }
    
    /// <summary>
    /// The document control's dual interface. As in ILorroTraMText, the member order fixes the
    /// vtable slots.
    /// </summary>
    [Guid("08202203-EA14-460E-9FB9-413EC0296B4A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ILorroTraDocs {
        
        /// <summary>
        /// The document control uses the same stock Font DispId -512 for its get, let and set
        /// members.
        /// </summary>
        [DispId(-512)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        stdole.IFontDisp get_Font();
        
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_Font(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            [ComAliasName("stdole.IFontDisp")]
            stdole.IFontDisp Value);
        
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Font(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            [ComAliasName("stdole.IFontDisp")]
            ref stdole.IFontDisp Value);
        
        /// <summary>
        /// DispId 229 also appears on ILorroTraMText.Start, which causes no clash because dispatch
        /// ids are scoped to one interface. Each of the three strings crosses as its own BSTR, and
        /// a failing HRESULT raises a COMException.
        /// </summary>
        [DispId(229)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Set(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string value1, 
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string value2, 
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string value3);
    }
    
    /// <summary>
    /// The document control's coclass interface, so that a caller writes `new LorroTraDocs()`.
    /// </summary>
    [Guid("08202203-EA14-460E-9FB9-413EC0296B4A")]
    [CoClass(typeof(LorroTraDocsClass))]
    [ComImport()]
    public interface LorroTraDocs : ILorroTraDocs, ILorroTraDocsEvents_Event {
    }
    
    /// <summary>
    /// The document control's dispatch event interface, with the same DispIds 201 to 210 as
    /// ILorroTraMTextEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("0A2AD7B2-2383-4BA2-AB4D-9754D04B7B71")]
    [ComImport()]
    public interface ILorroTraDocsEvents {
        
        [DispId(201)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnActivate();
        
        [DispId(202)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnClick();
        
        [DispId(203)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCreate();
        
        [DispId(204)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDblClick();
        
        [DispId(205)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDestroy();
        
        [DispId(206)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDeactivate();
        
        /// <summary>
        /// Key is both In and Out here as well, so a handler's change to it is passed back to the
        /// document control.
        /// </summary>
        [DispId(207)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyPress(
            [In()]
            [Out()]
            ref short Key);
        
        [DispId(208)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseEnter();
        
        [DispId(209)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseLeave();
        
        [DispId(210)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPaint();
    }
    
    /// <summary>
    /// Managed counterpart of ILorroTraDocsEvents, hidden in type-library browsers by FHidden and
    /// kept out of COM by ComVisible(false). The provider named in ComEventInterface turns each add
    /// or remove of a handler into a connection to the document control.
    /// </summary>
    [ComEventInterface(typeof(ILorroTraDocsEvents), typeof(ILorroTraDocsEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ILorroTraDocsEvents_Event {
        
        event ILorroTraDocsEvents_OnActivateEventHandler OnActivate;
        
        event ILorroTraDocsEvents_OnClickEventHandler OnClick;
        
        event ILorroTraDocsEvents_OnCreateEventHandler OnCreate;
        
        event ILorroTraDocsEvents_OnDblClickEventHandler OnDblClick;
        
        event ILorroTraDocsEvents_OnDestroyEventHandler OnDestroy;
        
        event ILorroTraDocsEvents_OnDeactivateEventHandler OnDeactivate;
        
        event ILorroTraDocsEvents_OnKeyPressEventHandler OnKeyPress;
        
        event ILorroTraDocsEvents_OnMouseEnterEventHandler OnMouseEnter;
        
        event ILorroTraDocsEvents_OnMouseLeaveEventHandler OnMouseLeave;
        
        event ILorroTraDocsEvents_OnPaintEventHandler OnPaint;
    }
    
    /// <summary>
    /// Runtime-callable wrapper for the native document control. Its Guid is the CLSID used to
    /// create it, distinct from the interface IID shared by LorroTraDocs and ILorroTraDocs. As in
    /// LorroTraMTextClass, ClassInterfaceType.None routes each extern member to the interface it
    /// implements, and the double-null-ended ComSourceInterfaces string names ILorroTraDocsEvents
    /// as the source.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("ED6DCAE7-57DB-4597-B2B1-C35540C4704D")]
    [ComSourceInterfaces("IxbeNo.ILorroTraDocsEvents\0\0")]
    public class LorroTraDocsClass : ILorroTraDocs, LorroTraDocs, ILorroTraDocsEvents_Event {
        
        [DispId(-512)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern stdole.IFontDisp get_Font();
        
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_Font(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            [ComAliasName("stdole.IFontDisp")]
            stdole.IFontDisp Value);
        
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Font(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            [ComAliasName("stdole.IFontDisp")]
            ref stdole.IFontDisp Value);
        
        /// <summary>
        /// Forwarded through ILorroTraDocs by DispId 229 for late binding, or through its vtable
        /// slot for early binding.
        /// </summary>
        [DispId(229)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Set(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string value1, 
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string value2, 
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string value3);
        
        /// <summary>
        /// The runtime supplies add and remove for these extern events, and they fire when the
        /// document control invokes the matching DispId on its source interface.
        /// </summary>
        public virtual extern event ILorroTraDocsEvents_OnActivateEventHandler OnActivate;
        
        public virtual extern event ILorroTraDocsEvents_OnClickEventHandler OnClick;
        
        public virtual extern event ILorroTraDocsEvents_OnCreateEventHandler OnCreate;
        
        public virtual extern event ILorroTraDocsEvents_OnDblClickEventHandler OnDblClick;
        
        public virtual extern event ILorroTraDocsEvents_OnDestroyEventHandler OnDestroy;
        
        public virtual extern event ILorroTraDocsEvents_OnDeactivateEventHandler OnDeactivate;
        
        public virtual extern event ILorroTraDocsEvents_OnKeyPressEventHandler OnKeyPress;
        
        public virtual extern event ILorroTraDocsEvents_OnMouseEnterEventHandler OnMouseEnter;
        
        public virtual extern event ILorroTraDocsEvents_OnMouseLeaveEventHandler OnMouseLeave;
        
        public virtual extern event ILorroTraDocsEvents_OnPaintEventHandler OnPaint;
    }
    
    /// <summary>
    /// Each member has an explicit int value, so the number marshaled is fixed: renaming a member
    /// has no effect on native code, but renumbering one changes the value sent. The Guid gives the
    /// enum its identity in the type library.
    /// </summary>
    [Guid("5DE360B1-71C0-4A49-B694-54298862DB2F")]
    public enum TxPopupMode : int {
        
        pmNone = 0,
        
        pmAuto = 1,
        
        pmExplicit = 2,
    }
    
    /// <summary>
    /// As in TxPopupMode, the explicit values 0 to 2 are the numbers that cross the interop
    /// boundary.
    /// </summary>
    [Guid("72A8A8C4-2653-4056-9C78-4B3AD9E38B65")]
    public enum TxMouseButton : int {
        
        mbLeft = 0,
        
        mbRight = 1,
        
        mbMiddle = 2,
    }
    
    /// <summary>
    /// Passed as a plain int, so the value 2 selects poPrintToFit and an out-of-range int still
    /// converts to this type without error.
    /// </summary>
    [Guid("10793169-D6B6-4305-A668-27A46177D8B3")]
    public enum TxPrintScale : int {
        
        poNone = 0,
        
        poProportional = 1,
        
        poPrintToFit = 2,
    }
    
    /// <summary>
    /// Four explicit values, 0 to 3, marshaled as an int like the other enums.
    /// </summary>
    [Guid("CDD26218-3C24-4F32-91DA-DF50F1151286")]
    public enum TxActiveFormBorderStyle : int {
        
        afbNone = 0,
        
        afbSingle = 1,
        
        afbSunken = 2,
        
        afbRaised = 3,
    }
    
    /// <summary>
    /// Handler delegates are managed-only (ComVisible(false)). Each one matches the shape of its
    /// event method, and the runtime's sink invokes it when the control fires that DispId.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILorroTraMTextEvents_OnMouseEnterEventHandler();
    
    [ComVisible(false)]
    public delegate void ILorroTraMTextEvents_OnMouseLeaveEventHandler();
    
    [ComVisible(false)]
    public delegate void ILorroTraMTextEvents_OnPaintEventHandler();
    
    [ComVisible(false)]
    public delegate void ILorroTraMTextEvents_OnClickEventHandler();
    
    [ComVisible(false)]
    public delegate void ILorroTraMTextEvents_OnDestroyEventHandler();
    
    [ComVisible(false)]
    public delegate void ILorroTraMTextEvents_OnDeactivateEventHandler();
    
    /// <summary>
    /// The ref parameter matches the In/Out Key of the event method, so a handler's assignment to
    /// Key is returned to the text control.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILorroTraMTextEvents_OnKeyPressEventHandler(
        [In()]
        [Out()]
        ref short Key);
    
    [ComVisible(false)]
    public delegate void ILorroTraMTextEvents_OnActivateEventHandler();
    
    [ComVisible(false)]
    public delegate void ILorroTraMTextEvents_OnCreateEventHandler();
    
    [ComVisible(false)]
    public delegate void ILorroTraMTextEvents_OnDblClickEventHandler();
    
    /// <summary>
    /// The document control's delegates have the same shapes as the text control's but are distinct
    /// types: one method can create either, but a delegate instance of one type cannot be added to
    /// the other's event.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILorroTraDocsEvents_OnActivateEventHandler();
    
    [ComVisible(false)]
    public delegate void ILorroTraDocsEvents_OnClickEventHandler();
    
    [ComVisible(false)]
    public delegate void ILorroTraDocsEvents_OnCreateEventHandler();
    
    [ComVisible(false)]
    public delegate void ILorroTraDocsEvents_OnDblClickEventHandler();
    
    [ComVisible(false)]
    public delegate void ILorroTraDocsEvents_OnDestroyEventHandler();
    
    [ComVisible(false)]
    public delegate void ILorroTraDocsEvents_OnDeactivateEventHandler();
    
    /// <summary>
    /// The document control's key-press handler also gets Key by reference, and its change flows
    /// back when the handler returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILorroTraDocsEvents_OnKeyPressEventHandler(
        [In()]
        [Out()]
        ref short Key);
    
    [ComVisible(false)]
    public delegate void ILorroTraDocsEvents_OnMouseEnterEventHandler();
    
    [ComVisible(false)]
    public delegate void ILorroTraDocsEvents_OnMouseLeaveEventHandler();
    
    [ComVisible(false)]
    public delegate void ILorroTraDocsEvents_OnPaintEventHandler();
}
