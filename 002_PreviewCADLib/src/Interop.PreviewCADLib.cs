/*
 * Declares the managed COM interop types for an ActiveX preview control. Calls on _DPreviewCAD go
 * through IDispatch by DispId, and PreviewCADClass implements them with extern members that the
 * runtime forwards to the COM object. PreviewCAD adds the event interface, whose ComEventInterface
 * attribute links the event source interface to a provider type.
 */
namespace PreviewCADLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DPreviewCADEvents_SinkHelper : _DPreviewCADEvents {
        public int m_dwCookie;
        internal _DPreviewCADEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }

    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("B1CAA56B-1F02-40B4-860A-E67A15AAB318")]
    public interface _DPreviewCAD {
        /// <summary>
        /// -552 is the standard ActiveX DISPID_ABOUTBOX, so the control's own About dialog is
        /// invoked.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();

        /// <summary>
        /// Dispatched by id 1; the class member below must carry the same id.
        /// </summary>
        [DispId(1)]
        string FullFileName { get; set; }
    }

    /// <summary>
    /// The source interface list is a null-separated string ending in a double null.
    /// </summary>
    [ComImport()]
    [ComSourceInterfaces("PreviewCADLib._DPreviewCADEvents\0\0")]
    [Guid("C27F0B79-35CC-4900-B373-3AEBC6E20082")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    public class PreviewCADClass : _DPreviewCAD, PreviewCAD, _DPreviewCADEvents_Event {
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();

        [DispId(1)]
        public virtual extern string FullFileName {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
    }

    /// <summary>
    /// CoClass lets C# code write new PreviewCAD() to create PreviewCADClass, and the shared GUID
    /// maps it to the _DPreviewCAD dispatch interface.
    /// </summary>
    [ComImport()]
    [Guid("B1CAA56B-1F02-40B4-860A-E67A15AAB318")]
    [CoClass(typeof(PreviewCADClass))]
    public interface PreviewCAD : _DPreviewCAD, _DPreviewCADEvents_Event {
    }

    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("09CB664A-4DC9-41BD-967C-86A5185D2D76")]
    public interface _DPreviewCADEvents {
    }

    /// <summary>
    /// ComVisible(false) keeps this managed-only event interface out of COM.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_DPreviewCADEvents), typeof(_DPreviewCADEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DPreviewCADEvents_Event {
    }
}
