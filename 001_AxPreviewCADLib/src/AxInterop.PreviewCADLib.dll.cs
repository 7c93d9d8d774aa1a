/*
 * Wraps an ActiveX preview control as a Windows Forms control by subclassing AxHost with a fixed
 * CLSID. AxHost calls AttachInterfaces to capture the live COM object into ocx, and calls
 * CreateSink and DetachSink to connect and release event delivery through a multicaster.
 * FullFileName and AboutBox forward to ocx and throw InvalidActiveXStateException while it is
 * unset.
 */
namespace AxPreviewCADLib {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///Represents the Windows Forms control for the ActiveX control PreviewCAD Control.
    ///</summary>
    [AxHost.ClsidAttribute("{c27f0b79-35cc-4900-b373-3aebc6e20082}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxPreviewCAD : AxHost {
    	
    	private PreviewCADLib._DPreviewCAD ocx;
    	
    	private AxPreviewCADEventMulticaster eventMulticaster;
    	
    	private AxHost.ConnectionPointCookie cookie;
    	
    	public AxPreviewCAD() : 
    			base("c27f0b79-35cc-4900-b373-3aebc6e20082") {
    		// Registers AboutBox so the About command reaches the COM object.
    		this.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
    	}
    	
    	[DispIdAttribute(1)]
    	[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    	public virtual string FullFileName {
    		get {
    			if ((this.ocx == null)) {
    				throw new AxHost.InvalidActiveXStateException("FullFileName", AxHost.ActiveXInvokeKind.PropertyGet);
    			}
    			return this.ocx.FullFileName;
    		}
    		set {
    			if ((this.ocx == null)) {
    				throw new AxHost.InvalidActiveXStateException("FullFileName", AxHost.ActiveXInvokeKind.PropertySet);
    			}
    			this.ocx.FullFileName = value;
    		}
    	}
    	
    	public virtual void AboutBox() {
    		if ((this.ocx == null)) {
    			throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
    		}
    		this.ocx.AboutBox();
    	}
    	
    	protected override void CreateSink() {
    		try {
    			this.eventMulticaster = new AxPreviewCADEventMulticaster(this);
    			// The cookie records the link from the multicaster to the control's event
    			// interface, and DetachSink needs it to disconnect.
    			this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(PreviewCADLib._DPreviewCADEvents));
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
    			// If GetOcx returns null or the cast fails, ocx stays null and every member call
    			// throws InvalidActiveXStateException.
    			this.ocx = ((PreviewCADLib._DPreviewCAD)(this.GetOcx()));
    		}
    		catch (System.Exception ) {
    		}
    	}
    }
}
