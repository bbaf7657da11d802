/*
 * Forwards each callback of the SpinbuttonEvents interface to one matching delegate field, and
 * ignores any callback whose field is null. Other code creates the helper, fills in the delegate
 * fields and m_dwCookie, and registers it with an event source; that source then calls these
 * methods directly.
 */
namespace Microsoft.Vbe.Interop.Forms {
    
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FHidden keeps the class out of normal type library browsing. ClassInterfaceType.None means
    /// no class interface is generated, so COM callers reach the object only through the
    /// SpinbuttonEvents interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class SpinbuttonEvents_SinkHelper : SpinbuttonEvents {
        
        /// <summary>
        /// The delegate fields are public so a separate provider class can assign a handler after
        /// it creates the helper. Any field left null makes the matching callback a no-op.
        /// </summary>
        public SpinbuttonEvents_BeforeDragOverEventHandler m_BeforeDragOverDelegate;
        
        public SpinbuttonEvents_BeforeDropOrPasteEventHandler m_BeforeDropOrPasteDelegate;
        
        public SpinbuttonEvents_ChangeEventHandler m_ChangeDelegate;
        
        public SpinbuttonEvents_ErrorEventHandler m_ErrorDelegate;
        
        public SpinbuttonEvents_KeyDownEventHandler m_KeyDownDelegate;
        
        public SpinbuttonEvents_KeyPressEventHandler m_KeyPressDelegate;
        
        public SpinbuttonEvents_KeyUpEventHandler m_KeyUpDelegate;
        
        public SpinbuttonEvents_SpinUpEventHandler m_SpinUpDelegate;
        
        public SpinbuttonEvents_SpinDownEventHandler m_SpinDownDelegate;
        
        /// <summary>
        /// Stays zero until the registering code stores a cookie here. The TabStrip provider in
        /// this document reads the same kind of field on its helpers to call Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        public void BeforeDragOver(ReturnBoolean Cancel, DataObject Data, float X, float Y, fmDragState DragState, ReturnEffect Effect, short Shift) {
            // The null check lets an event arrive with no handler attached without throwing a
            // NullReferenceException; the else branch just returns.
            if ((m_BeforeDragOverDelegate != null)) {
                m_BeforeDragOverDelegate(Cancel, Data, X, Y, DragState, Effect, Shift);
            }
            else {
                return;
            }
        }
        
        public void BeforeDropOrPaste(ReturnBoolean Cancel, fmAction Action, DataObject Data, float X, float Y, ReturnEffect Effect, short Shift) {
            if ((m_BeforeDropOrPasteDelegate != null)) {
                m_BeforeDropOrPasteDelegate(Cancel, Action, Data, X, Y, Effect, Shift);
            }
            else {
                return;
            }
        }
        
        public void Change() {
            if ((m_ChangeDelegate != null)) {
                m_ChangeDelegate();
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// All seven error arguments go to the delegate unchanged and in the order the callback
        /// receives them.
        /// </summary>
        public void Error(short Number, ReturnString Description, int SCode, string Source, string HelpFile, int HelpContext, ReturnBoolean CancelDisplay) {
            if ((m_ErrorDelegate != null)) {
                m_ErrorDelegate(Number, Description, SCode, Source, HelpFile, HelpContext, CancelDisplay);
            }
            else {
                return;
            }
        }
        
        public void KeyDown(ReturnInteger KeyCode, short Shift) {
            if ((m_KeyDownDelegate != null)) {
                m_KeyDownDelegate(KeyCode, Shift);
            }
            else {
                return;
            }
        }
        
        public void KeyPress(ReturnInteger KeyAscii) {
            if ((m_KeyPressDelegate != null)) {
                m_KeyPressDelegate(KeyAscii);
            }
            else {
                return;
            }
        }
        
        public void KeyUp(ReturnInteger KeyCode, short Shift) {
            if ((m_KeyUpDelegate != null)) {
                m_KeyUpDelegate(KeyCode, Shift);
            }
            else {
                return;
            }
        }
        
        public void SpinUp() {
            if ((m_SpinUpDelegate != null)) {
                m_SpinUpDelegate();
            }
            else {
                return;
            }
        }
        
        public void SpinDown() {
            if ((m_SpinDownDelegate != null)) {
                m_SpinDownDelegate();
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create helpers. A
        /// new helper has a zero cookie and every delegate null, so it ignores all callbacks until
        /// a field is assigned.
        /// </summary>
        internal SpinbuttonEvents_SinkHelper() {
            m_dwCookie = 0;
            m_BeforeDragOverDelegate = null;
            m_BeforeDropOrPasteDelegate = null;
            m_ChangeDelegate = null;
            m_ErrorDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_SpinUpDelegate = null;
            m_SpinDownDelegate = null;
        }
    }
}
