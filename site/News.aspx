<%@ Page Language="C#" %>
<script runat="server">
	// 添加查询字符串中的新闻（有title时），再把新闻列表绑定到GridView
	protected void Page_Load(object sender, EventArgs e)
	{
		SellaLor.BLL.News news = new SellaLor.BLL.News();
		string title = Request.QueryString["title"];
		if (!string.IsNullOrEmpty(title))
		{
			SellaLor.Model.News model = new SellaLor.Model.News();
			model.NewsTitle = title;
			model.NewsContent = Request.QueryString["content"];
			model.Author = Request.QueryString["author"];
			model.AddTime = DateTime.Now.ToString();
			news.Add(model);
		}
		news.BindAll(NewsGrid);
	}
</script>
<html>
<body>
<form runat="server">
<asp:GridView ID="NewsGrid" runat="server" />
</form>
</body>
</html>
