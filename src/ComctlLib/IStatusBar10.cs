/*
 * Dispatch-only status bar interface: with InterfaceIsIDispatch each call goes through IDispatch
 * by dispatch id, so the ids, not the declaration order, bind each member. Each property declares
 * its id on the property and again on get and set, and these match throughout. FRestricted and
 * FHidden keep it out of ordinary type-library browsing, and FNonExtensible marks its member set
 * as closed. The negative ids are the standard OLE stock ids for Enabled, Font, hWnd, Refresh and
 * AboutBox.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ComctlLib
{
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("6B7E6390-850A-101B-AFC0-4210102A8DA7")]
    [ComImport]
    public interface IStatusBar10
    {
        /// <summary>
        /// String property at dispatch id 1, marshalled as a BSTR in both directions.
        /// </summary>
        [DispId(1)]
        string SimpleText
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Typed as the SbarStyleConstants enum, so a value outside its named members still
        /// marshals as the underlying integer.
        /// </summary>
        [DispId(2)]
        SbarStyleConstants Style
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Gets or replaces the whole Panels object at id 3, not a single panel.
        /// </summary>
        [DispId(3)]
        Panels Panels
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Enum-typed pointer setting at id 4, read and written as a MousePointerConstants value.
        /// </summary>
        [DispId(4)]
        MousePointerConstants MousePointer
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Picture object exchanged as stdole.IPictureDisp; IStatusBar sets this same id through
        /// let_MouseIcon.
        /// </summary>
        [DispId(5)]
        [ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp MouseIcon
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// String property at id 6, separate from the typed Panels object at id 3.
        /// </summary>
        [DispId(6)]
        string PanelProperties
        {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Stock Enabled id -514, mapped to a managed bool.
        /// </summary>
        [DispId(-514)]
        bool Enabled
        {
            [DispId(-514)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(-514)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Stock Font id -512, exchanged as stdole.IFontDisp.
        /// </summary>
        [DispId(-512)]
        [ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp Font
        {
            [DispId(-512)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(-512)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Stock hWnd id -515; the window handle is carried as a 32-bit int aliased to
        /// stdole.OLE_HANDLE.
        /// </summary>
        [DispId(-515)]
        [ComAliasName("stdole.OLE_HANDLE")]
        int hWnd
        {
            [DispId(-515)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(-515)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Stock Refresh id -550; unlike the property accessors above, this method and AboutBox are
        /// marked PreserveSig.
        /// </summary>
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Refresh();

        /// <summary>
        /// Stock AboutBox id -552, also flagged hidden in the type library.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void AboutBox();
    }
}
