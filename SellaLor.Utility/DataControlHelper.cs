/*
 * Sets a data source on a web control and binds it in one call.
 */
using System.Web.UI.WebControls;

namespace SellaLor.Utility
{
	/// <summary>
	/// 数据绑定控件的绑定
	/// </summary>
	public class DataControlHelper
	{
		/// <summary>
		/// 给数据绑定控件（GridView、DataGrid、DataList、DropDownList等）设置数据源并绑定
		/// </summary>
		public static void Bind(WebControl wc, object dataSource)
		{
			// Controls outside both base classes get no DataSource but are still bound with
			// whatever they already hold.
			if (wc is BaseDataBoundControl)
				((BaseDataBoundControl)wc).DataSource = dataSource;
			else if (wc is BaseDataList)
				((BaseDataList)wc).DataSource = dataSource;
			wc.DataBind();
		}
	}
}
