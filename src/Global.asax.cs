namespace Ch10_UsingValidationControls {
	using System;

	public partial class Global : System.Web.HttpApplication {
		/// <summary>
		/// The constructor only builds the component container, and any setup added to
		/// InitializeComponent runs once per application instance rather than once per request.
		/// </summary>
		public Global() => InitializeComponent();

		/// <summary>
		/// This assigns a component container; a field holding it is expected elsewhere in this
		/// partial class.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}

		// <summary>
		//    Application_BeginRequest
		//
		//    This is fired each time a request is made to the application,
		//    whether it is requesting /app/Default.aspx or /app/
		// </summary>
		public void Application_BeginRequest(Object sender, EventArgs e) {
		}

		// <summary>
		//    Application_AuthenticateRequest
		//
		//    If you are using Windows Authentication (see Web.Config), this
		//    is fired once the user has been authenticated, but before this
		//    authorization has been checked. At this point, (if it clears
		//    authentication) the user will be allowed access to any page.
		// </summary>
		public void Application_AuthenticateRequest(Object sender, EventArgs e) {
		}

		// <summary>
		//    Application_Error
		//
		//    If an unhandled exception occurs during the processing of a Web
		//    request, ASP.NET fires this event. If you have created a function
		//    that will handle this event, you can respond to the exception, log
		//    it, or clear it.
		// </summary>
		public void Application_Error(Object sender, EventArgs e) {
		}
	}
}
