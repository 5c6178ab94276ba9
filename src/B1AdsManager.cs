/// <summary>
/// Nests the three outcomes a rewarded ad's result callback receives.
/// </summary>
public class B1AdsManager
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}
}
