namespace YmExeKicker.Tests;

using Xunit;

public class ArgQuoterTests
{
	[Fact]
	public void JoinArgumentsQuotesOnlyPathsWithBlanks()
		=> Assert.Equal(@"C:\a.txt ""C:\My Files\b.txt"" ""C:\x y\c.txt""",
			ArgQuoter.JoinArguments(@"C:\a.txt", @"C:\My Files\b.txt", @"""C:\x y\c.txt"""));

	[Fact]
	public void QuoteFilePathRules()
	{
		Assert.Equal("", ArgQuoter.QuoteFilePath(null));
		Assert.Equal("", ArgQuoter.QuoteFilePath(""));
		Assert.Equal("\"a\tb\"", ArgQuoter.QuoteFilePath("a\tb"));
		Assert.Equal("\"a b\"", ArgQuoter.QuoteFilePath("\"a b\""));
		Assert.Equal(@"C:\a.txt", ArgQuoter.QuoteFilePath(@"C:\a.txt"));
		Assert.Equal("", ArgQuoter.JoinArguments(null));
	}
}
