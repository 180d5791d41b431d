internal class Module
{
	/// <summary>
	/// Module start-up entry point; it does nothing here.
	/// </summary>
	private static void Initialize()
	{
	}
}
