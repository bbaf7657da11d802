/*
 * Hosts a COM tab control inside a Windows Forms AxHost so it can sit on a form, and exposes its
 * properties, methods and events as .NET members. AttachInterfaces casts the hosted object to
 * ISSTabCtl and keeps it in ocx, and nearly every member forwards to that field. BackColor, Font,
 * ForeColor and Enabled fall back to the inherited Control values while ocx is null or
 * PropsValid() is false. Every other member throws InvalidActiveXStateException in that case.
 * CreateSink registers an AxSSTabEventMulticaster, which is given this instance, for the control's
 * DSSTabCtlEvents. The internal RaiseOn methods fire the public events, and DetachSink disconnects
 * the registration.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using TabDlg;
namespace AxTabDlg {
    /// <summary>
    /// AxHost.ClsidAttribute carries the same class id that the constructor passes to the base.
    /// DefaultProperty names _Tab as the property the designer selects first, and DesignTimeVisible
    /// lets the control appear at design time.
    /// </summary>
    [DesignTimeVisible(true), DefaultProperty("_Tab"), AxHost.ClsidAttribute("{bdc217c5-ed16-11cd-956c-0000c04e4c0a}")]
    public class AxSSTab : AxHost {
        /// <summary>
        /// Typed view of the hosted COM object. It stays null until AttachInterfaces succeeds, and
        /// also if that cast fails, because the exception is swallowed. Every member checks it
        /// before use.
        /// </summary>
        private ISSTabCtl ocx;
        /// <summary>
        /// Listener object built in CreateSink and handed this instance. It is the object
        /// registered with the COM control's event connection point.
        /// </summary>
        AxSSTabEventMulticaster eventMulticaster;
        /// <summary>
        /// Registration returned by the connection point, which DetachSink uses to disconnect. It
        /// stays null if CreateSink failed before assigning it.
        /// </summary>
        AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// The class id string tells AxHost which COM class to instantiate. No COM call is made
        /// here, so ocx is still null when the constructor returns.
        /// </summary>
        public AxSSTab() 
                : base("bdc217c5-ed16-11cd-956c-0000c04e4c0a") {
            // Registers AboutBox with AxHost, so the host can show the control's About dialog.
            // AboutBox still throws if it is invoked before ocx is attached.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        #region property BackColor
        /// <summary>
        /// DispId -501 is the standard OLE dispatch id for back color. ComAliasName records that
        /// the COM side holds a 32-bit OLE_COLOR rather than a Color. Hidden serialization keeps
        /// the designer from writing the value into generated code.
        /// </summary>
        [DispId(-501), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            ComAliasName("System.UInt32"), Browsable(true), 
            Bindable(System.ComponentModel.BindableSupport.Yes)]
        public override Color BackColor {
            get {
                // Reads the live value only when the COM object exists and AxHost reports its
                // properties as valid. Otherwise the value stored on the inherited Control is
                // returned, for example before the control has been created.
                if (ocx != null && PropsValid()) {
                    return GetColorFromOleColor(ocx.BackColor);
                }
                return base.BackColor;
            }
            set {
                // The base is updated first, so the value is kept even while ocx is null. The
                // color is then converted to an OLE color and pushed to the COM object when it is
                // attached.
                base.BackColor = value;
                if (ocx != null) {
                    ocx.BackColor = GetOleColorFromColor(value);
                }
            }
        }
        #endregion
        #region property Font
        [DispId(-512), ComAliasName("stdole.IFontDisp"), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(true)]
        public override Font Font {
            get {
                if (ocx != null && PropsValid()) {
                    // The COM font arrives as an IFontDisp and is converted to a
                    // System.Drawing.Font by the AxHost helper.
                    return GetFontFromIFont(ocx.Font);
                }
                return base.Font;
            }
            set {
                // The same ordering as BackColor applies: the inherited Font is stored first, then
                // the converted font is sent to the COM object if it exists.
                base.Font = value;
                if (ocx != null) {
                    // GetIFontFromFont returns an object, so the cast to stdole.IFontDisp is
                    // needed to match the property type of ISSTabCtl.
                    ocx.Font = (stdole.IFontDisp)GetIFontFromFont(value);
                }
            }
        }
        #endregion
        #region property ForeColor
        [DispId(-513), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            ComAliasName("System.UInt32"), Browsable(true), 
            Bindable(System.ComponentModel.BindableSupport.Yes)]
        public override Color ForeColor {
            get {
                if (ocx != null && PropsValid()) {
                    // Converts the COM OLE_COLOR back to a Color, and falls back to the inherited
                    // ForeColor under the same conditions as BackColor.
                    return GetColorFromOleColor(ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set {
                base.ForeColor = value;
                if (ocx != null) {
                    ocx.ForeColor = GetOleColorFromColor(value);
                }
            }
        }
        #endregion
        #region property Caption
        [DispId(-518), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual string Caption {
            get {
                if (ocx == null) {
                    // Unlike the ambient properties, Caption has no stored fallback. Reading it
                    // before the COM object is attached throws, and the exception names the
                    // property and whether it was a get or a set.
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Caption;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Caption = value;
            }
        }
        #endregion
        #region property Enabled
        [DispId(-514),  Browsable(true), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled {
            get {
                // Enabled follows the ambient pattern: the live COM value is used when available,
                // and the inherited Control value otherwise.
                if (ocx != null && PropsValid()) {
                    return ocx.Enabled;
                }
                return base.Enabled;
            }
            set {
                // Setting base.Enabled first also updates the Windows Forms side of the control
                // before the COM object is told.
                base.Enabled = value;
                if (ocx != null) {
                    ocx.Enabled = value;
                }
            }
        }
        #endregion
        #region property hWnd
        /// <summary>
        /// The window handle is exposed as a plain Int32 and hidden from the property browser.
        /// Setting it forwards the value to the COM object without any check.
        /// </summary>
        [DispId(-515), ComAliasName("System.Int32"), Browsable(false), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Int32 hWnd {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.hWnd;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.hWnd = value;
            }
        }
        #endregion
        #region property _Tab
        /// <summary>
        /// DispId 0 marks _Tab as the COM default member, matching the DefaultProperty attribute on
        /// the class.
        /// </summary>
        [DispId(0), Browsable(false), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Int16 _Tab {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("_Tab", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value passes straight through as an Int16, and no range check is made on
                // this side.
                return ocx._Tab;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("_Tab", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx._Tab = value;
            }
        }
        #endregion
        #region property TabsPerRow
        /// <summary>
        /// TabsPerRow, Tabs, Rows and Tab all share one shape: a null check on ocx, then a direct
        /// Int16 pass-through. Any validation of the values is left to the COM object.
        /// </summary>
        [DispId(1), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Int16 TabsPerRow {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TabsPerRow", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabsPerRow;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TabsPerRow", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabsPerRow = value;
            }
        }
        #endregion
        #region property Tabs
        [DispId(2), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Int16 Tabs {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Tabs", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Tabs;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Tabs", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Tabs = value;
            }
        }
        #endregion
        #region property Rows
        [DispId(3), Browsable(false), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Int16 Rows {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Rows", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Rows;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Rows", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Rows = value;
            }
        }
        #endregion
        #region property Tab
        [DispId(4), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Int16 Tab {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Tab", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Tab;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Tab", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Tab = value;
            }
        }
        #endregion
        #region property TabOrientation
        [DispId(5), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TabOrientationConstants TabOrientation {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TabOrientation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabOrientation;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TabOrientation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabOrientation = value;
            }
        }
        #endregion
        #region property Picture
        [DispId(6), ComAliasName("stdole.IPictureDisp"), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Image Picture {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The COM IPictureDisp is converted to an Image by the AxHost helper on each read.
                // Each get therefore goes through a fresh conversion call.
                return GetPictureFromIPicture(ocx.Picture);
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetIPictureFromPicture returns an object, so the result is cast to
                // stdole.IPictureDisp before it is assigned to the COM property.
                ocx.Picture = (stdole.IPictureDisp)GetIPictureFromPicture(value);
            }
        }
        #endregion
        #region property ShowFocusRect
        [DispId(7), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowFocusRect {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowFocusRect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowFocusRect;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowFocusRect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowFocusRect = value;
            }
        }
        #endregion
        #region property WordWrap
        [DispId(8), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool WordWrap {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.WordWrap;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.WordWrap = value;
            }
        }
        #endregion
        #region property Style
        [DispId(9), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual StyleConstants Style {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Style;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Style = value;
            }
        }
        #endregion
        #region property TabHeight
        [DispId(10), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float TabHeight {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TabHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabHeight;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TabHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabHeight = value;
            }
        }
        #endregion
        #region property TabMaxWidth
        [DispId(11), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float TabMaxWidth {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TabMaxWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabMaxWidth;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TabMaxWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabMaxWidth = value;
            }
        }
        #endregion
        #region property MousePointer
        [DispId(12), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MousePointerConstants MousePointer {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MousePointer;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MousePointer = value;
            }
        }
        #endregion
        #region property MouseIcon
        [DispId(13), ComAliasName("stdole.IPictureDisp"), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Image MouseIcon {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // MouseIcon uses the same picture conversion as Picture, in both directions.
                return GetPictureFromIPicture(ocx.MouseIcon);
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MouseIcon = (stdole.IPictureDisp)GetIPictureFromPicture(value);
            }
        }
        #endregion
        #region property OLEDropMode
        [DispId(1551), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual OLEDropConstants OLEDropMode {
            get {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OLEDropMode;
            }
            set {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OLEDropMode = value;
            }
        }
        #endregion
        #region Event DblClick
        /// <summary>
        /// DblClick uses the plain EventHandler, while the other events use delegate types
        /// generated from the COM event interface. All of them are raised only through the internal
        /// RaiseOn methods below.
        /// </summary>
        public event EventHandler DblClick;
        #endregion
        #region Event KeyDownEvent
        /// <summary>
        /// The Event suffix keeps these members separate from the KeyDown, MouseDown and Click
        /// events that the class inherits from Control.
        /// </summary>
        public event DSSTabCtlEvents_KeyDownEventHandler KeyDownEvent;
        #endregion
        #region Event KeyPressEvent
        public event DSSTabCtlEvents_KeyPressEventHandler KeyPressEvent;
        #endregion
        #region Event KeyUpEvent
        public event DSSTabCtlEvents_KeyUpEventHandler KeyUpEvent;
        #endregion
        #region Event MouseDownEvent
        public event DSSTabCtlEvents_MouseDownEventHandler MouseDownEvent;
        #endregion
        #region Event MouseMoveEvent
        public event DSSTabCtlEvents_MouseMoveEventHandler MouseMoveEvent;
        #endregion
        #region Event MouseUpEvent
        public event DSSTabCtlEvents_MouseUpEventHandler MouseUpEvent;
        #endregion
        #region Event ClickEvent
        public event DSSTabCtlEvents_ClickEventHandler ClickEvent;
        #endregion
        #region Event OLEStartDrag
        public event DSSTabCtlEvents_OLEStartDragEventHandler OLEStartDrag;
        #endregion
        #region Event OLEGiveFeedback
        public event DSSTabCtlEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback;
        #endregion
        #region Event OLESetData
        public event DSSTabCtlEvents_OLESetDataEventHandler OLESetData;
        #endregion
        #region Event OLECompleteDrag
        public event DSSTabCtlEvents_OLECompleteDragEventHandler OLECompleteDrag;
        #endregion
        #region Event OLEDragOver
        public event DSSTabCtlEvents_OLEDragOverEventHandler OLEDragOver;
        #endregion
        #region Event OLEDragDrop
        public event DSSTabCtlEvents_OLEDragDropEventHandler OLEDragDrop;
        #endregion
        #region method OLEDrag
        /// <summary>
        /// Forwards the call with no arguments. Like the other methods, it throws if the COM object
        /// is not attached.
        /// </summary>
        public virtual void OLEDrag() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("OLEDrag", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OLEDrag();
        }
        #endregion
        #region method TabPicture
        /// <summary>
        /// This is an indexed getter exposed as a method, because the COM property takes a tab
        /// index. The returned IPictureDisp is converted to an Image before it is handed back.
        /// </summary>
        public virtual Image get_TabPicture(Int16 index) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_TabPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            stdole.IPictureDisp pp = ocx.get_TabPicture(index);
            Image p;
            p = GetPictureFromIPicture(pp);
            return p;
        }
        /// <summary>
        /// let_TabPicture and set_TabPicture convert the Image the same way and differ only in
        /// which ocx method they call.
        /// </summary>
        public virtual void let_TabPicture(Int16 index, Image ppTabPicture) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("let_TabPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            stdole.IPictureDisp pppTabPicture;
            pppTabPicture = (stdole.IPictureDisp)GetIPictureFromPicture(ppTabPicture);
            ocx.let_TabPicture(index, pppTabPicture);
        }
        public virtual void set_TabPicture(Int16 index, Image ppTabPicture) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_TabPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            stdole.IPictureDisp pppTabPicture;
            pppTabPicture = (stdole.IPictureDisp)GetIPictureFromPicture(ppTabPicture);
            ocx.set_TabPicture(index, pppTabPicture);
        }
        #endregion
        #region method TabVisible
        /// <summary>
        /// Returns the visibility flag for the tab at index. The index is passed unchecked to the
        /// COM object.
        /// </summary>
        public virtual bool get_TabVisible(Int16 index) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_TabVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean p;
            p = ocx.get_TabVisible(index);
            return p;
        }
        public virtual void set_TabVisible(Int16 index, bool pbTabVisible) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_TabVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_TabVisible(index, pbTabVisible);
        }
        #endregion
        #region method TabEnabled
        /// <summary>
        /// Tab enabled state is read and written per index, like TabVisible. The sIndex parameter
        /// goes to the COM object unchanged.
        /// </summary>
        public virtual bool get_TabEnabled(Int16 sIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_TabEnabled", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean p;
            p = ocx.get_TabEnabled(sIndex);
            return p;
        }
        public virtual void set_TabEnabled(Int16 sIndex, bool pbTabEnabled) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_TabEnabled", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_TabEnabled(sIndex, pbTabEnabled);
        }
        #endregion
        #region method TabCaption
        /// <summary>
        /// The caption of a single tab, addressed by index. This is separate from the Caption
        /// property, which takes no index.
        /// </summary>
        public virtual string get_TabCaption(Int16 sIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("get_TabCaption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.String p;
            p = ocx.get_TabCaption(sIndex);
            return p;
        }
        public virtual void set_TabCaption(Int16 sIndex, string pbstrTabCaption) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("set_TabCaption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_TabCaption(sIndex, pbstrTabCaption);
        }
        #endregion
        #region method AboutBox
        /// <summary>
        /// This is the method registered as the About box delegate in the constructor. It throws
        /// when the COM object is not attached.
        /// </summary>
        public virtual void AboutBox() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        #endregion
        /// <summary>
        /// AxHost calls this override to hook up events once the COM object exists. Any failure is
        /// swallowed, which leaves the control working but with none of its events ever firing.
        /// </summary>
        protected override void CreateSink() {
            //  Create the event-listener object.
            try {
                // The multicaster is created before the connection is attempted. So if the
                // connection point call throws, eventMulticaster is set but cookie keeps its
                // earlier value.
                eventMulticaster = new AxSSTabEventMulticaster(this);
                // The cookie connects eventMulticaster to the DSSTabCtlEvents source interface of
                // ocx. If ocx is null or the control does not offer that interface, the
                // constructor throws and the catch ignores the failure.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, 
                            typeof(TabDlg.DSSTabCtlEvents));
            } catch (Exception) {
            }
        }
        protected override void DetachSink() {
            try {
                // If CreateSink never assigned cookie, this call throws a NullReferenceException.
                // The empty catch absorbs it, along with any error from disconnecting.
                cookie.Disconnect();
            } catch (Exception) {
            }
        }
        protected override void AttachInterfaces() {
            try {
                // GetOcx returns the hosted COM object, and the cast fails if it does not
                // implement ISSTabCtl. That failure is swallowed, so ocx keeps its previous value
                // and later members throw InvalidActiveXStateException.
                ocx = (TabDlg.ISSTabCtl)GetOcx();
            } catch (Exception) {
            }
        }
        /// <summary>
        /// Each RaiseOn method fires its public event with the sender and arguments it receives.
        /// When nothing is subscribed, the notification is simply dropped.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e) {
            if (DblClick != null) {
                DblClick(sender, e);
            }
        }
        /// <summary>
        /// Key events pass the generated DSSTabCtlEvents argument types through unchanged to the
        /// subscribers.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, DSSTabCtlEvents_KeyDownEvent e) {
            if (KeyDownEvent != null) {
                KeyDownEvent(sender, e);
            }
        }
        internal void RaiseOnKeyPressEvent(object sender, DSSTabCtlEvents_KeyPressEvent e) {
            if (KeyPressEvent != null) {
                KeyPressEvent(sender, e);
            }
        }
        internal void RaiseOnKeyUpEvent(object sender, DSSTabCtlEvents_KeyUpEvent e) {
            if (KeyUpEvent != null) {
                KeyUpEvent(sender, e);
            }
        }
        /// <summary>
        /// Mouse down, move and up are forwarded the same way. The argument object goes to the
        /// handlers as received.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, DSSTabCtlEvents_MouseDownEvent e) {
            if (MouseDownEvent != null) {
                MouseDownEvent(sender, e);
            }
        }
        internal void RaiseOnMouseMoveEvent(object sender, DSSTabCtlEvents_MouseMoveEvent e) {
            if (MouseMoveEvent != null) {
                MouseMoveEvent(sender, e);
            }
        }
        internal void RaiseOnMouseUpEvent(object sender, DSSTabCtlEvents_MouseUpEvent e) {
            if (MouseUpEvent != null) {
                MouseUpEvent(sender, e);
            }
        }
        /// <summary>
        /// ClickEvent uses its own argument type, unlike DblClick, which uses System.EventArgs.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, DSSTabCtlEvents_ClickEvent e) {
            if (ClickEvent != null) {
                ClickEvent(sender, e);
            }
        }
        /// <summary>
        /// The OLE drag events, from start drag through drag drop, are relayed one by one with
        /// their own argument types. Handlers receive the same argument objects as the caller
        /// passed.
        /// </summary>
        internal void RaiseOnOLEStartDrag(object sender, DSSTabCtlEvents_OLEStartDragEvent e) {
            if (OLEStartDrag != null) {
                OLEStartDrag(sender, e);
            }
        }
        internal void RaiseOnOLEGiveFeedback(object sender, DSSTabCtlEvents_OLEGiveFeedbackEvent e) {
            if (OLEGiveFeedback != null) {
                OLEGiveFeedback(sender, e);
            }
        }
        internal void RaiseOnOLESetData(object sender, DSSTabCtlEvents_OLESetDataEvent e) {
            if (OLESetData != null) {
                OLESetData(sender, e);
            }
        }
        internal void RaiseOnOLECompleteDrag(object sender, DSSTabCtlEvents_OLECompleteDragEvent e) {
            if (OLECompleteDrag != null) {
                OLECompleteDrag(sender, e);
            }
        }
        internal void RaiseOnOLEDragOver(object sender, DSSTabCtlEvents_OLEDragOverEvent e) {
            if (OLEDragOver != null) {
                OLEDragOver(sender, e);
            }
        }
        internal void RaiseOnOLEDragDrop(object sender, DSSTabCtlEvents_OLEDragDropEvent e) {
            if (OLEDragDrop != null) {
                OLEDragDrop(sender, e);
            }
        }
    }
}
