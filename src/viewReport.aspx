<%@ Page Language="C#" AutoEventWireup="true" Inherits="RemittanceAdvice.viewReport" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<!DOCTYPE html>
<html>
<head>
    <title>Remittance Advice</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <%-- images/blank.png is a blank placeholder for the print buttons' art --%>
        <table>
            <tr>
                <td><asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/images/blank.png" AlternateText="Print Remittance Advice" OnClick="PrintRemittanceAdvice" /></td>
                <td>Remittance Advice</td>
            </tr>
            <tr id="tableRowTaxInvoice" runat="server">
                <td><asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="~/images/blank.png" AlternateText="Print Tax Invoice" OnClick="PrintTaxInvoice" /></td>
                <td>Tax Invoice</td>
            </tr>
            <tr id="tableRowCreditNote" runat="server">
                <td><asp:ImageButton ID="ImageButton3" runat="server" ImageUrl="~/images/blank.png" AlternateText="Print Credit Note" OnClick="PrintCreditNote" /></td>
                <td>Credit Note</td>
            </tr>
        </table>
        <rsweb:ReportViewer ID="ReportViewer1" runat="server" />
    </form>
</body>
</html>
