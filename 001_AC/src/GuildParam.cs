/// <summary>
/// Value type grouping four guild strings; a default instance holds null in each.
/// </summary>
public struct GuildParam
{
	public string name;

	public string description;

	public string master;

	public string emblem;
}
