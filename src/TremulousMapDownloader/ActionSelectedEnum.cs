/*
 * Lists selectable actions: None is zero, then two delete actions.
 */
namespace TremulousMapDownloader
{
	public enum ActionSelectedEnum
	{
		None = 0,
		DeletePK0,
		DeletePK1,
	};
}
