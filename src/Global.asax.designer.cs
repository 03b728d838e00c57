namespace Ch10_UsingValidationControls {
	public partial class Global {
		private System.ComponentModel.IContainer components;
	}
}
