/*
 * Holds the code-behind for a page whose controls include text boxes, labels, a CompareValidator
 * and a RangeValidator, each exposed as a protected virtual property backed by a private field.
 * Each setter stores the new control reference in its field. The setters are marked synchronized
 * and the getters are not. Page_Init calls InitializeComponent, and Page_Load runs later in the
 * page life cycle. Both InitializeComponent and Page_Load have empty bodies, so the class itself
 * reads and writes no control values.
 */
namespace Ch10_UsingValidationControls {
	using System;

	// <summary>
	//    WebForm1 serves as the Code-Behind class for WebForm1.aspx.  It
	//    demonstrates the compare and range validation controls
	// </summary>
	public partial class WebForm1 : System.Web.UI.Page {
		/// <summary>
		/// Virtual, so a derived page can override which control is returned; the getter reads the
		/// backing field without taking any lock.
		/// </summary>
		protected virtual System.Web.UI.WebControls.TextBox TextBox1 {
			get {
				return _TextBox1;
			}

			// MethodImplOptions.Synchronized makes this setter hold a lock on the page instance
			// while it runs, so only one thread at a time executes any synchronized setter on the
			// same page.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_TextBox1 != null) {
				}

				// Assignment replaces the previous reference outright; passing null is accepted
				// and leaves the field null, so later reads of TextBox1 return null.
				_TextBox1 = value;
				if (_TextBox1 != null) {
				}
			}
		}

		protected virtual System.Web.UI.WebControls.Label Label1 {
			get {
				return _Label1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_Label1 != null) {
				}

				_Label1 = value;
				if (_Label1 != null) {
				}
			}
		}

		/// <summary>
		/// Here the setter is declared before the getter; the order of accessors in a property has
		/// no effect on behavior.
		/// </summary>
		protected virtual System.Web.UI.WebControls.Label Label2 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_Label2 != null) {
				}

				_Label2 = value;
				if (_Label2 != null) {
				}
			}

			get {
				return _Label2;
			}
		}

		protected virtual System.Web.UI.WebControls.TextBox Address {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_Address != null) {
				}

				_Address = value;
				if (_Address != null) {
				}
			}

			get {
				return _Address;
			}
		}

		protected virtual System.Web.UI.WebControls.Label Label3 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_Label3 != null) {
				}

				_Label3 = value;
				if (_Label3 != null) {
				}
			}

			get {
				return _Label3;
			}
		}

		protected virtual System.Web.UI.WebControls.TextBox Age {
			get {
				return _Age;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_Age != null) {
				}

				_Age = value;
				if (_Age != null) {
				}
			}
		}

		protected virtual System.Web.UI.WebControls.TextBox Name {
			get {
				return _Name;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_Name != null) {
				}

				_Name = value;
				if (_Name != null) {
				}
			}
		}

		protected virtual System.Web.UI.WebControls.TextBox TextBox5 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_TextBox5 != null) {
				}

				_TextBox5 = value;
				if (_TextBox5 != null) {
				}
			}

			get {
				return _TextBox5;
			}
		}

		protected virtual System.Web.UI.WebControls.Label Label4 {
			get {
				return _Label4;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_Label4 != null) {
				}

				_Label4 = value;
				if (_Label4 != null) {
				}
			}
		}

		protected virtual System.Web.UI.WebControls.Label Label5 {
			get {
				return _Label5;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_Label5 != null) {
				}

				_Label5 = value;
				if (_Label5 != null) {
				}
			}
		}

		/// <summary>
		/// PW and PW2 share the same lock as every other synchronized setter, because all of them
		/// lock the same page instance; a thread setting PW blocks a thread setting PW2 on that
		/// page.
		/// </summary>
		protected virtual System.Web.UI.WebControls.TextBox PW {
			get {
				return _PW;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_PW != null) {
				}

				_PW = value;
				if (_PW != null) {
				}
			}
		}

		protected virtual System.Web.UI.WebControls.TextBox PW2 {
			get {
				return _PW2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_PW2 != null) {
				}

				_PW2 = value;
				if (_PW2 != null) {
				}
			}
		}

		protected virtual System.Web.UI.WebControls.Label Label6 {
			get {
				return _Label6;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_Label6 != null) {
				}

				_Label6 = value;
				if (_Label6 != null) {
				}
			}
		}

		/// <summary>
		/// Only stores and returns the CompareValidator reference; no control to validate,
		/// comparison target or operator is set in this class.
		/// </summary>
		protected virtual System.Web.UI.WebControls.CompareValidator CompareValidator1 {
			get {
				return _CompareValidator1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_CompareValidator1 != null) {
				}

				_CompareValidator1 = value;
				if (_CompareValidator1 != null) {
				}
			}
		}

		/// <summary>
		/// The range bounds and data type for RangeValidator1 are not assigned anywhere in this
		/// class; the property only holds the control.
		/// </summary>
		protected virtual System.Web.UI.WebControls.RangeValidator RangeValidator1 {
			get {
				return _RangeValidator1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				if (_RangeValidator1 != null) {
				}

				_RangeValidator1 = value;
				if (_RangeValidator1 != null) {
				}
			}
		}

		/// <summary>
		/// Called from Page_Init; it has no statements, so the call changes no state.
		/// </summary>
		private void InitializeComponent() {
		}

		/// <summary>
		/// Runs during page initialization, before Page_Load, when the framework binds handlers by
		/// name; its only step is the InitializeComponent call.
		/// </summary>
		private void Page_Init(object sender, EventArgs e) {
			InitializeComponent();
		}

		/// <summary>
		/// Empty, so nothing is read from or written to the controls on a first load or a postback,
		/// and Page.IsValid is never checked here.
		/// </summary>
		private void Page_Load(object sender, EventArgs e) {
		}
	}
}
