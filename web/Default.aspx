<%@ Page Language="C#" %>
<script runat="server">
    protected void Page_Init(object sender, EventArgs e)
    {
        Controls.Add(LoadControl("~/addons/calendar/UserControls/SidePanel.ascx"));
        Controls.Add(LoadControl("~/addons/calendar/UserControls/CalendarControl.ascx"));
        Controls.Add(LoadControl("~/addons/mail/Controls/DocumentsPopup/DocumentsPopup.ascx"));
    }
</script>
