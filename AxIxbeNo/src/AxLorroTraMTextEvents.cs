namespace AxIxbeNo {
    using System;
    
    // The ILorroTraMTextEvents_OnKeyPressEvent class allows event consumers to 
    // change the value of a wrapped event's parameters. Since primitive types
    // are passed by value in .NET, a standard .NET event cannot be used to 
    // change the value of a parameter without the use of an encapsulated type
    // such as this one.
    public class ILorroTraMTextEvents_OnKeyPressEvent {
        /// <summary>
        /// A public field that handlers may overwrite; whatever it holds once RaiseOnOnKeyPress
        /// returns is passed back to the control.
        /// </summary>
        public short key;
        public ILorroTraMTextEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }
    
    // The AxLorroTraMTextEventMulticaster class is used to route native COM events 
    // from a type library wrapped ActiveX control to managed code and provide a
    // mechanism through which multiple .NET callers can hook into them. The AxLorroTraMTextEventMulticaster 
    // class implements the type library wrapped ActiveX control's event interface
    // and gets called directly via the underlying COM event machinery.
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxLorroTraMTextEventMulticaster : IxbeNo.ILorroTraMTextEvents {
        
        // The containing control.
        private AxLorroTraMText parent;
        
        // An AxLorroTraMTextEventMulticaster instance is associated with an AxLorroTraMText instance.
        public AxLorroTraMTextEventMulticaster(AxLorroTraMText parent) {
            // Every event method dereferences parent, so a null here only fails later, with a
            // NullReferenceException on the first native event.
            this.parent = parent;
        }
        
        // virtual void handler(void)
        public virtual void OnActivate() {
            System.EventArgs e = new System.EventArgs();
            // The sender given to subscribers is the hosting control, not this multicaster.
            parent.RaiseOnOnActivate(parent, e);
        }
        
        // virtual void handler(void)
        public virtual void OnClick() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnClick(parent, e);
        }
        
        // virtual void handler(void)
        public virtual void OnCreate() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnCreate(parent, e);
        }
        
        // virtual void handler(void)
        public virtual void OnDblClick() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDblClick(parent, e);
        }
        
        // virtual void handler(void)
        public virtual void OnDestroy() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDestroy(parent, e);
        }
        
        // virtual void handler(void)
        public virtual void OnDeactivate() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDeactivate(parent, e);
        }
        
        // virtual void handler(__int16& key)
        public virtual void OnKeyPress(ref short key) {
            // The key is boxed in one mutable object so every handler reached through
            // RaiseOnOnKeyPress reads and writes the same value.
            ILorroTraMTextEvents_OnKeyPressEvent e = new ILorroTraMTextEvents_OnKeyPressEvent(key);
            parent.RaiseOnOnKeyPress(parent, e);
            // Copying e.key back into the ref parameter is what returns a handler's change to the
            // control; without this line the control always gets the key it sent.
            key = e.key;
        }
        
        // virtual void handler(void)
        public virtual void OnMouseEnter() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnMouseEnter(parent, e);
        }
        
        // virtual void handler(void)
        public virtual void OnMouseLeave() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnMouseLeave(parent, e);
        }
        
        // virtual void handler(void)
        public virtual void OnPaint() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPaint(parent, e);
        }
    }
    
    /// <summary>
    /// Takes the wrapper object rather than a short, so subscribers can change the key.
    /// </summary>
    public delegate void ILorroTraMTextEvents_OnKeyPressEventHandler(object sender, ILorroTraMTextEvents_OnKeyPressEvent e);
}
