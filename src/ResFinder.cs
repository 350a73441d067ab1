/// <summary>
/// Holds a default namespace name as a constant; the constructor does nothing.
/// </summary>
internal class ResFinder
{
	public const string DefaultNamespace = "BusyBar";
	public ResFinder()
	{
	}
}
