/*
 * Holds the COM source of image list events as a connection point container. Init looks up the
 * event connection point and sets up an empty list for event sink helpers. Dispose runs
 * finalization through reflection and then tells the garbage collector not to finalize the object
 * again.
 */
namespace ComctlLib {
	internal sealed partial class ImageListEvents_EventProvider : ImageListEvents_Event, System.IDisposable {
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Init must run before m_ConnectionPoint or m_aEventSinkHelpers is used, because the
		/// constructor leaves both null. FindConnectionPoint on the ComTypes interface returns
		/// void, so a failing HRESULT comes back as an exception and neither field is assigned.
		/// </summary>
		private void Init() {
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			System.Guid eventsGuid;
			byte[] guidBytes = new byte[16];
			guidBytes[0] = 145;
			guidBytes[1] = 141;
			guidBytes[2] = 218;
			guidBytes[3] = 88;
			guidBytes[4] = 106;
			guidBytes[5] = 157;
			guidBytes[6] = 27;
			guidBytes[7] = 16;
			guidBytes[8] = 175;
			guidBytes[9] = 192;
			guidBytes[10] = 66;
			guidBytes[11] = 16;
			guidBytes[12] = 16;
			guidBytes[13] = 42;
			guidBytes[14] = 141;
			guidBytes[15] = 167;
			eventsGuid = new System.Guid(guidBytes);
			this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public ImageListEvents_EventProvider(object source) : base() {
			// The cast throws InvalidCastException when source does not implement
			// IConnectionPointContainer. A null source passes the cast and only fails once Init
			// calls through the field.
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source;
		}

		public void Dispose() {
			// Finalize is invoked through reflection, which dispatches virtually. SuppressFinalize
			// afterwards keeps the collector from running it a second time.
			typeof(object)
				.GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
				.Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}
}
