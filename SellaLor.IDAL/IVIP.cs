using System.Data;
namespace SellaLor.IDAL
{
	/// <summary>
	/// 接口层:VIP，会员
	/// </summary>
	public interface IVIP
	{
		/// <summary>
		/// 检索某个会员的基本信息
		/// </summary>
		SellaLor.Model.VIP GetModel(int id);
		/// <summary>
		/// 新增加一个会员
		/// </summary>
		int Add(SellaLor.Model.VIP model);
		/// <summary>
		/// 根据指定的起始和截至ID检索会员的信息
		/// </summary>
		DataTable GetList(int id1, int id2);
		/// <summary>
		/// 更新会员的基本信息
		/// </summary>
		int Update(SellaLor.Model.VIP model);
		/// <summary>
		/// 按指定的ID删除资料
		/// </summary>
		int Delete(int id);
		/// <summary>
		/// 检索全部会员的信息
		/// </summary>
		DataTable GetAll();
		/// <summary>
		/// 用户名和密码是否存在；存在时把找到的ID写回model
		/// </summary>
		bool IsExist(ref SellaLor.Model.VIP model);
		/// <summary>
		/// 用户名是否存在
		/// </summary>
		bool IsExist(string userName);
		/// <summary>
		/// 用户名和邮箱是否存在
		/// </summary>
		bool IsExist(string userName, string email);
		/// <summary>
		/// 用户名、邮箱和密码提示答案是否存在
		/// </summary>
		bool IsExist(string userName, string email, string pwdKey);
		/// <summary>
		/// 直接修改用户的密码
		/// </summary>
		int ChangePwd(int UserID, string NewPwd);
		/// <summary>
		/// 修改会员的密码，返回OK则表示成功，如果为NoOldPwd则表示输入的旧密码不对
		/// </summary>
		string ChangePwd(string UserName, string NewPwd, string OldPwd);
		/// <summary>
		/// 根据用户名取得用户ID
		/// </summary>
		int GetUserIDByUserName(string UserName);
	}
}
