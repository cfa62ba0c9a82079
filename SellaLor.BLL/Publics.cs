/*
 * Truncates a string longer than length to its first length characters plus "...", so ("abcdefgh",
 * 5) gives "abcde...".
 */
namespace SellaLor.BLL
{
	/// <summary>
	/// Publics 的摘要说明。
	/// </summary>
	public class Publics
	{
		public Publics()
		{

		}

		public static string ShortString(string str,int length)
		{
			string result="";
			if (str.Length>length)
				result=str.Substring(0,length)+"...";
			else
				result=str;
			return result;
		}
	}
}
