<%@ Page Language="C#" AutoEventWireup="true" Inherits="Ch10_UsingValidationControls.WebForm1" %>
<!DOCTYPE html>
<html>
<head>
	<title>Compare and range validation</title>
</head>
<body>
	<form id="Form1" method="post" runat="server">
		<p><asp:Label ID="Label1" runat="server" Text="Name:" /> <asp:TextBox ID="Name" runat="server" /></p>
		<p><asp:Label ID="Label2" runat="server" Text="Address:" /> <asp:TextBox ID="Address" runat="server" /></p>
		<p><asp:Label ID="Label3" runat="server" Text="City:" /> <asp:TextBox ID="TextBox1" runat="server" /></p>
		<p><asp:Label ID="Label4" runat="server" Text="Age:" /> <asp:TextBox ID="Age" runat="server" />
			<asp:RangeValidator ID="RangeValidator1" runat="server" ControlToValidate="Age" Type="Integer"
				MinimumValue="1" MaximumValue="120" ErrorMessage="Age must be a whole number from 1 to 120." /></p>
		<p><asp:Label ID="Label5" runat="server" Text="Comments:" /> <asp:TextBox ID="TextBox5" runat="server" /></p>
		<p><asp:Label ID="Label6" runat="server" Text="Password, then again:" />
			<asp:TextBox ID="PW" runat="server" TextMode="Password" />
			<asp:TextBox ID="PW2" runat="server" TextMode="Password" />
			<asp:CompareValidator ID="CompareValidator1" runat="server" ControlToValidate="PW2" ControlToCompare="PW"
				ErrorMessage="The two passwords do not match." /></p>
		<p><asp:Button ID="Submit" runat="server" Text="Submit" /></p>
	</form>
</body>
</html>
