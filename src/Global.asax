<%@ Application Inherits="Ch10_UsingValidationControls.Global" Language="C#" %>
