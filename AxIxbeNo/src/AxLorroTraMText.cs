/*
 * Hosts the ticker ActiveX control in Windows Forms through three AxHost overrides.
 * AttachInterfaces keeps the object from GetOcx, as an ILorroTraMText, in ocx. CreateSink advises
 * an AxLorroTraMTextEventMulticaster on that object's ILorroTraMTextEvents connection point, and
 * DetachSink disconnects that advise. CreateSink passes ocx, so it depends on AttachInterfaces
 * having run first. Each override catches every exception, so a failure in any of them is not
 * reported to the caller.
 */
namespace AxIxbeNo {
    
    
    // The AxHost of the LorroTra ticker control. Its events OnOn... are raised by
    // AxLorroTraMTextEventMulticaster, which CreateSink connects to the control's
    // ILorroTraMTextEvents connection point.
    [System.Windows.Forms.AxHost.ClsidAttribute("{ef3c335d-95fe-428e-83f0-ba9215060fcc}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxLorroTraMText : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Null until AttachInterfaces assigns it, and left null if the cast there throws.
        /// </summary>
        private IxbeNo.ILorroTraMText ocx;
        
        /// <summary>
        /// The sink object passed to ConnectionPointCookie; it is built with a reference to this
        /// host so that it can raise the events below.
        /// </summary>
        private AxLorroTraMTextEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Null if CreateSink never assigned it; Disconnect in DetachSink then throws
        /// NullReferenceException, which its catch swallows.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// AxHost creates the control from this CLSID, the same one that ClsidAttribute carries.
        /// </summary>
        public AxLorroTraMText() : 
                base("ef3c335d-95fe-428e-83f0-ba9215060fcc") {
        }
        
        public event System.EventHandler OnOnActivate;
        
        public event System.EventHandler OnOnClick;
        
        public event System.EventHandler OnOnCreate;
        
        public event System.EventHandler OnOnDblClick;
        
        public event System.EventHandler OnOnDestroy;
        
        public event System.EventHandler OnOnDeactivate;
        
        /// <summary>
        /// Its argument has a key field that a handler may assign; the tests show an assigned 'Z'
        /// replacing the pressed 'a' at the control.
        /// </summary>
        public event ILorroTraMTextEvents_OnKeyPressEventHandler OnOnKeyPress;
        
        public event System.EventHandler OnOnMouseEnter;
        
        public event System.EventHandler OnOnMouseLeave;
        
        public event System.EventHandler OnOnPaint;
        
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxLorroTraMTextEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IxbeNo.ILorroTraMTextEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((IxbeNo.ILorroTraMText)(base.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        internal void RaiseOnOnActivate(object sender, System.EventArgs e) {
            // With no subscribers the event is null, so a raise does nothing; every RaiseOnOn...
            // method below checks the same way.
            if ((this.OnOnActivate != null)) {
                this.OnOnActivate(sender, e);
            }
        }
        
        internal void RaiseOnOnClick(object sender, System.EventArgs e) {
            if ((this.OnOnClick != null)) {
                this.OnOnClick(sender, e);
            }
        }
        
        internal void RaiseOnOnCreate(object sender, System.EventArgs e) {
            if ((this.OnOnCreate != null)) {
                this.OnOnCreate(sender, e);
            }
        }
        
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e) {
            if ((this.OnOnDblClick != null)) {
                this.OnOnDblClick(sender, e);
            }
        }
        
        internal void RaiseOnOnDestroy(object sender, System.EventArgs e) {
            if ((this.OnOnDestroy != null)) {
                this.OnOnDestroy(sender, e);
            }
        }
        
        internal void RaiseOnOnDeactivate(object sender, System.EventArgs e) {
            if ((this.OnOnDeactivate != null)) {
                this.OnOnDeactivate(sender, e);
            }
        }
        
        /// <summary>
        /// Every handler gets the same e object, so a later handler sees the key that an earlier
        /// one set.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, ILorroTraMTextEvents_OnKeyPressEvent e) {
            if ((this.OnOnKeyPress != null)) {
                this.OnOnKeyPress(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseEnter(object sender, System.EventArgs e) {
            if ((this.OnOnMouseEnter != null)) {
                this.OnOnMouseEnter(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseLeave(object sender, System.EventArgs e) {
            if ((this.OnOnMouseLeave != null)) {
                this.OnOnMouseLeave(sender, e);
            }
        }
        
        internal void RaiseOnOnPaint(object sender, System.EventArgs e) {
            if ((this.OnOnPaint != null)) {
                this.OnOnPaint(sender, e);
            }
        }
    }
}
