/*
 * Hashes a password with MD5 over its UTF-8 bytes and returns the 16-byte hash as 32 uppercase hex
 * characters, with BitConverter's dashes removed.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace SellaLor.Utility
{
	/// <summary>
	/// 文本处理
	/// </summary>
	public class Text
	{
		/// <summary>
		/// 密码加密：单向散列（MD5，十六进制大写），登录时对输入做同样的散列再比较
		/// </summary>
		public static string EncryptPwd(string pwd)
		{
			using (MD5 md5 = MD5.Create())
			{
				byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(pwd));
				return BitConverter.ToString(hash).Replace("-", "");
			}
		}
	}
}
