<%@ Page Language="C#" CodeFile="refund.aspx.cs" Inherits="Account_Refund" %>
<head runat="server"></head>
<form runat="server">
<asp:Panel ID="pnlRefoundApplication" runat="server">
金额：<asp:TextBox ID="txtMoney" runat="server" />
支付宝账号：<asp:TextBox ID="txtAlipay" runat="server" />
<asp:Button ID="btnReturnMoeny" runat="server" Text="退回" OnClick="btnReturnMoeny_Click" />
</asp:Panel>
<asp:Panel ID="pnlRefundResult" runat="server" Visible="false">
<asp:Label ID="lblMoeny" runat="server" /> 元退回到 <asp:Label ID="lblAlipay" runat="server" />，等待审核。
</asp:Panel>
</form>
