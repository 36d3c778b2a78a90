namespace YmExeKicker;

using System;
using System.Linq;

/// <summary>
/// ダブルクォーテーション調整担当クラス。
/// </summary>
public static class ArgQuoter
{
	/// <summary>
	/// 指定ファイルパスをダブルクォーテーションで括ります。
	/// </summary>
	/// <param name="fullFilePath">ファイルパス</param>
	/// <returns>ダブルクォートで括られたファイルパス</returns>
	public static string QuoteFilePath(string fullFilePath)
	{
		if(fullFilePath == null || !fullFilePath.Any())
		{
			return string.Empty;
		}

		// すでに括られているなら、2重に括らない。
		if(IsWrappedInDoubleQuotes(fullFilePath))
		{
			return fullFilePath;
		}

		if(fullFilePath.IndexOfAny(new[] { ' ', '\t' }) >= 0)
		{
			return $"\"{fullFilePath}\"";
		}

		return fullFilePath;
	}

	/// <summary>
	/// 指定のファイルパスを1ファイルとみなし、コマンドライン引数にする場合の形式に括ります。
	/// </summary>
	/// <param name="fullFilePaths">ファイルのフルパスリスト。1要素1ファイルとみなす。</param>
	/// <returns>成形したファイルパス</returns>
	public static string JoinArguments(params string[] fullFilePaths)
	{
		if(fullFilePaths == null)
		{
			return string.Empty;
		}

		for(var i = 0; i < fullFilePaths.Length; i++)
		{
			fullFilePaths[i] = QuoteFilePath(fullFilePaths[i]);
		}

		return string.Join(" ", fullFilePaths);
	}

	/// <summary>
	/// 指定文字列がダブルクォーテーション文字で括られているか判定します。
	/// </summary>
	/// <param name="s">文字列</param>
	/// <returns>指定文字列がダブルクォーテーション文字で括られている場合、<c>true</c>。</returns>
	private static bool IsWrappedInDoubleQuotes(string s)
		=> s != null && s.Length >= 2 && s.StartsWith("\"", StringComparison.Ordinal) && s.EndsWith("\"", StringComparison.Ordinal);
}
