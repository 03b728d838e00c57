namespace Ch10_UsingValidationControls {
	public partial class WebForm1 {
		private System.Web.UI.WebControls.TextBox _TextBox1;
		private System.Web.UI.WebControls.Label _Label1;
		private System.Web.UI.WebControls.Label _Label2;
		private System.Web.UI.WebControls.TextBox _Address;
		private System.Web.UI.WebControls.Label _Label3;
		private System.Web.UI.WebControls.TextBox _Age;
		private System.Web.UI.WebControls.TextBox _Name;
		private System.Web.UI.WebControls.TextBox _TextBox5;
		private System.Web.UI.WebControls.Label _Label4;
		private System.Web.UI.WebControls.Label _Label5;
		private System.Web.UI.WebControls.TextBox _PW;
		private System.Web.UI.WebControls.TextBox _PW2;
		private System.Web.UI.WebControls.Label _Label6;
		private System.Web.UI.WebControls.CompareValidator _CompareValidator1;
		private System.Web.UI.WebControls.RangeValidator _RangeValidator1;
	}
}
